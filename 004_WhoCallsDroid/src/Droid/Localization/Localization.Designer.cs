namespace WhoCalls.Droid.Localization {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс создан автоматически классом StronglyTypedResourceBuilder
    // с помощью такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Localization {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Localization() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, использованный этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("WhoCalls.Droid.Localization.Localization", typeof(Localization).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string About {
            get {
                return ResourceManager.GetString("About", resourceCulture);
            }
        }
        
        internal static string AboutPageTitle {
            get {
                return ResourceManager.GetString("AboutPageTitle", resourceCulture);
            }
        }
        
        internal static string Accept {
            get {
                return ResourceManager.GetString("Accept", resourceCulture);
            }
        }
        
        internal static string AccessAndModifyPhoneStatePermissionExplanation {
            get {
                return ResourceManager.GetString("AccessAndModifyPhoneStatePermissionExplanation", resourceCulture);
            }
        }
        
        internal static string AccessCallLogPermissionExplanation {
            get {
                return ResourceManager.GetString("AccessCallLogPermissionExplanation", resourceCulture);
            }
        }
        
        internal static string AccessPhonePermissionExplanation {
            get {
                return ResourceManager.GetString("AccessPhonePermissionExplanation", resourceCulture);
            }
        }
        
        internal static string Address {
            get {
                return ResourceManager.GetString("Address", resourceCulture);
            }
        }
        
        internal static string AddSpamerTitile {
            get {
                return ResourceManager.GetString("AddSpamerTitile", resourceCulture);
            }
        }
        
        internal static string AddSpamInfo {
            get {
                return ResourceManager.GetString("AddSpamInfo", resourceCulture);
            }
        }
        
        internal static string AddSpamNumberInvitation {
            get {
                return ResourceManager.GetString("AddSpamNumberInvitation", resourceCulture);
            }
        }
        
        internal static string Advertizing {
            get {
                return ResourceManager.GetString("Advertizing", resourceCulture);
            }
        }
        
        internal static string AllowAcessPhoneStateTitle {
            get {
                return ResourceManager.GetString("AllowAcessPhoneStateTitle", resourceCulture);
            }
        }
        
        internal static string AllowPermission {
            get {
                return ResourceManager.GetString("AllowPermission", resourceCulture);
            }
        }
        
        internal static string AtSpamCalls {
            get {
                return ResourceManager.GetString("AtSpamCalls", resourceCulture);
            }
        }
        
        internal static string Block {
            get {
                return ResourceManager.GetString("Block", resourceCulture);
            }
        }
        
        internal static string CallerID {
            get {
                return ResourceManager.GetString("CallerID", resourceCulture);
            }
        }
        
        internal static string CallHistory {
            get {
                return ResourceManager.GetString("CallHistory", resourceCulture);
            }
        }
        
        internal static string CallLogDescription {
            get {
                return ResourceManager.GetString("CallLogDescription", resourceCulture);
            }
        }
        
        internal static string CallLogDescriptionTitle {
            get {
                return ResourceManager.GetString("CallLogDescriptionTitle", resourceCulture);
            }
        }
        
        internal static string CallLogListAlertFrame_AdditionalPermissionsNeed {
            get {
                return ResourceManager.GetString("CallLogListAlertFrame_AdditionalPermissionsNeed", resourceCulture);
            }
        }
        
        internal static string CallLogProvidePermissionDescription {
            get {
                return ResourceManager.GetString("CallLogProvidePermissionDescription", resourceCulture);
            }
        }
        
        internal static string CallLogProvidePermissionHead {
            get {
                return ResourceManager.GetString("CallLogProvidePermissionHead", resourceCulture);
            }
        }
        
        internal static string CallLogTitle {
            get {
                return ResourceManager.GetString("CallLogTitle", resourceCulture);
            }
        }
        
        internal static string CallPopup_BeCarefull {
            get {
                return ResourceManager.GetString("CallPopup_BeCarefull", resourceCulture);
            }
        }
        
        internal static string CallPopup_CompletedCall {
            get {
                return ResourceManager.GetString("CallPopup_CompletedCall", resourceCulture);
            }
        }
        
        internal static string CallPopup_InContacts {
            get {
                return ResourceManager.GetString("CallPopup_InContacts", resourceCulture);
            }
        }
        
        internal static string CallPopup_MissedCall {
            get {
                return ResourceManager.GetString("CallPopup_MissedCall", resourceCulture);
            }
        }
        
        internal static string CallPopup_NoComplaintsAboutSpam {
            get {
                return ResourceManager.GetString("CallPopup_NoComplaintsAboutSpam", resourceCulture);
            }
        }
        
        internal static string CallPopup_SpamComplaints {
            get {
                return ResourceManager.GetString("CallPopup_SpamComplaints", resourceCulture);
            }
        }
        
        internal static string CallPopup_SpamFromMySpamList {
            get {
                return ResourceManager.GetString("CallPopup_SpamFromMySpamList", resourceCulture);
            }
        }
        
        internal static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        internal static string CancelAttention {
            get {
                return ResourceManager.GetString("CancelAttention", resourceCulture);
            }
        }
        
        internal static string Cars {
            get {
                return ResourceManager.GetString("Cars", resourceCulture);
            }
        }
        
        internal static string Categories {
            get {
                return ResourceManager.GetString("Categories", resourceCulture);
            }
        }
        
        internal static string CheckNumber {
            get {
                return ResourceManager.GetString("CheckNumber", resourceCulture);
            }
        }
        
        internal static string CheckNumber_AddSpamPopupClose {
            get {
                return ResourceManager.GetString("CheckNumber_AddSpamPopupClose", resourceCulture);
            }
        }
        
        internal static string CheckNumbers {
            get {
                return ResourceManager.GetString("CheckNumbers", resourceCulture);
            }
        }
        
        internal static string CheckNumbersDescription {
            get {
                return ResourceManager.GetString("CheckNumbersDescription", resourceCulture);
            }
        }
        
        internal static string Close {
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }
        
        internal static string Comment {
            get {
                return ResourceManager.GetString("Comment", resourceCulture);
            }
        }
        
        internal static string CommentInvitation {
            get {
                return ResourceManager.GetString("CommentInvitation", resourceCulture);
            }
        }
        
        internal static string CompanyNotice {
            get {
                return ResourceManager.GetString("CompanyNotice", resourceCulture);
            }
        }
        
        internal static string ConfirmSpammer {
            get {
                return ResourceManager.GetString("ConfirmSpammer", resourceCulture);
            }
        }
        
        internal static string Continue {
            get {
                return ResourceManager.GetString("Continue", resourceCulture);
            }
        }
        
        internal static string CopyrightMark {
            get {
                return ResourceManager.GetString("CopyrightMark", resourceCulture);
            }
        }
        
        internal static string DataProvision {
            get {
                return ResourceManager.GetString("DataProvision", resourceCulture);
            }
        }
        
        internal static string DebugMode {
            get {
                return ResourceManager.GetString("DebugMode", resourceCulture);
            }
        }
        
        internal static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        
        internal static string DeleteConfirmationDescription {
            get {
                return ResourceManager.GetString("DeleteConfirmationDescription", resourceCulture);
            }
        }
        
        internal static string DeleteConfirmationTitle {
            get {
                return ResourceManager.GetString("DeleteConfirmationTitle", resourceCulture);
            }
        }
        
        internal static string DeletePoolConfirmationDescription {
            get {
                return ResourceManager.GetString("DeletePoolConfirmationDescription", resourceCulture);
            }
        }
        
        internal static string DeleteSpam {
            get {
                return ResourceManager.GetString("DeleteSpam", resourceCulture);
            }
        }
        
        internal static string DetectingPhone {
            get {
                return ResourceManager.GetString("DetectingPhone", resourceCulture);
            }
        }
        
        internal static string DiscardChangesConfirmation {
            get {
                return ResourceManager.GetString("DiscardChangesConfirmation", resourceCulture);
            }
        }
        
        internal static string DoNotShow {
            get {
                return ResourceManager.GetString("DoNotShow", resourceCulture);
            }
        }
        
        internal static string Duration {
            get {
                return ResourceManager.GetString("Duration", resourceCulture);
            }
        }
        
        internal static string Edit {
            get {
                return ResourceManager.GetString("Edit", resourceCulture);
            }
        }
        
        internal static string EditCategories {
            get {
                return ResourceManager.GetString("EditCategories", resourceCulture);
            }
        }
        
        internal static string EditContact {
            get {
                return ResourceManager.GetString("EditContact", resourceCulture);
            }
        }
        
        internal static string EducationAndWork {
            get {
                return ResourceManager.GetString("EducationAndWork", resourceCulture);
            }
        }
        
        internal static string EMail {
            get {
                return ResourceManager.GetString("EMail", resourceCulture);
            }
        }
        
        internal static string EmptyCallLogMessage {
            get {
                return ResourceManager.GetString("EmptyCallLogMessage", resourceCulture);
            }
        }
        
        internal static string Entertainment {
            get {
                return ResourceManager.GetString("Entertainment", resourceCulture);
            }
        }
        
        internal static string EstateServices {
            get {
                return ResourceManager.GetString("EstateServices", resourceCulture);
            }
        }
        
        internal static string EulaAgreementWarning {
            get {
                return ResourceManager.GetString("EulaAgreementWarning", resourceCulture);
            }
        }
        
        internal static string EulaContentHeader {
            get {
                return ResourceManager.GetString("EulaContentHeader", resourceCulture);
            }
        }
        
        internal static string ForPermissions {
            get {
                return ResourceManager.GetString("ForPermissions", resourceCulture);
            }
        }
        
        internal static string Fraud {
            get {
                return ResourceManager.GetString("Fraud", resourceCulture);
            }
        }
        
        internal static string FreemiumPromoButton {
            get {
                return ResourceManager.GetString("FreemiumPromoButton", resourceCulture);
            }
        }
        
        internal static string FreemiumPromoButtonExpired {
            get {
                return ResourceManager.GetString("FreemiumPromoButtonExpired", resourceCulture);
            }
        }
        
        internal static string FreemiumPromoTitle {
            get {
                return ResourceManager.GetString("FreemiumPromoTitle", resourceCulture);
            }
        }
        
        internal static string From {
            get {
                return ResourceManager.GetString("From", resourceCulture);
            }
        }
        
        internal static string FromPhoneBook {
            get {
                return ResourceManager.GetString("FromPhoneBook", resourceCulture);
            }
        }
        
        internal static string GoBackToApp {
            get {
                return ResourceManager.GetString("GoBackToApp", resourceCulture);
            }
        }
        
        internal static string HealthAndBeauty {
            get {
                return ResourceManager.GetString("HealthAndBeauty", resourceCulture);
            }
        }
        
        internal static string HiddenNumber {
            get {
                return ResourceManager.GetString("HiddenNumber", resourceCulture);
            }
        }
        
        internal static string Inform {
            get {
                return ResourceManager.GetString("Inform", resourceCulture);
            }
        }
        
        internal static string InstructionHeader {
            get {
                return ResourceManager.GetString("InstructionHeader", resourceCulture);
            }
        }
        
        internal static string InvalidCountryCode {
            get {
                return ResourceManager.GetString("InvalidCountryCode", resourceCulture);
            }
        }
        
        internal static string InvalidInterval {
            get {
                return ResourceManager.GetString("InvalidInterval", resourceCulture);
            }
        }
        
        internal static string InvalidPhoneNumber {
            get {
                return ResourceManager.GetString("InvalidPhoneNumber", resourceCulture);
            }
        }
        
        internal static string KISAFullBannerGoButtonText {
            get {
                return ResourceManager.GetString("KISAFullBannerGoButtonText", resourceCulture);
            }
        }
        
        internal static string KISAFullBannerHeaderText {
            get {
                return ResourceManager.GetString("KISAFullBannerHeaderText", resourceCulture);
            }
        }
        
        internal static string KISAFullBannerText {
            get {
                return ResourceManager.GetString("KISAFullBannerText", resourceCulture);
            }
        }
        
        internal static string KISAPPBannerGoButtonText {
            get {
                return ResourceManager.GetString("KISAPPBannerGoButtonText", resourceCulture);
            }
        }
        
        internal static string KISAPPBannerHeaderText {
            get {
                return ResourceManager.GetString("KISAPPBannerHeaderText", resourceCulture);
            }
        }
        
        internal static string KISAPPBannerText {
            get {
                return ResourceManager.GetString("KISAPPBannerText", resourceCulture);
            }
        }
        
        internal static string KnowWhoCalls {
            get {
                return ResourceManager.GetString("KnowWhoCalls", resourceCulture);
            }
        }
        
        internal static string KnowWhoCallsDescription {
            get {
                return ResourceManager.GetString("KnowWhoCallsDescription", resourceCulture);
            }
        }
        
        internal static string KPMBannerGoButtonText {
            get {
                return ResourceManager.GetString("KPMBannerGoButtonText", resourceCulture);
            }
        }
        
        internal static string KPMBannerHeaderText {
            get {
                return ResourceManager.GetString("KPMBannerHeaderText", resourceCulture);
            }
        }
        
        internal static string KPMBannerText {
            get {
                return ResourceManager.GetString("KPMBannerText", resourceCulture);
            }
        }
        
        internal static string CytazoDetectFailure {
            get {
                return ResourceManager.GetString("CytazoDetectFailure", resourceCulture);
            }
        }
        
        internal static string CytazoDetectFaliureHeader {
            get {
                return ResourceManager.GetString("CytazoDetectFaliureHeader", resourceCulture);
            }
        }
        
        internal static string LawyersAdv {
            get {
                return ResourceManager.GetString("LawyersAdv", resourceCulture);
            }
        }
        
        internal static string LogFilePathHint {
            get {
                return ResourceManager.GetString("LogFilePathHint", resourceCulture);
            }
        }
        
        internal static string MarkAsSpam {
            get {
                return ResourceManager.GetString("MarkAsSpam", resourceCulture);
            }
        }
        
        internal static string MoneyCollectors {
            get {
                return ResourceManager.GetString("MoneyCollectors", resourceCulture);
            }
        }
        
        internal static string NewContact {
            get {
                return ResourceManager.GetString("NewContact", resourceCulture);
            }
        }
        
        internal static string NoContact {
            get {
                return ResourceManager.GetString("NoContact", resourceCulture);
            }
        }
        
        internal static string Notification_ProvidePermisionHeader {
            get {
                return ResourceManager.GetString("Notification_ProvidePermisionHeader", resourceCulture);
            }
        }
        
        internal static string Notification_ProvidePermissionDescription {
            get {
                return ResourceManager.GetString("Notification_ProvidePermissionDescription", resourceCulture);
            }
        }
        
        internal static string NumberShouldNotBeEmpty {
            get {
                return ResourceManager.GetString("NumberShouldNotBeEmpty", resourceCulture);
            }
        }
        
        internal static string NumberTooLong {
            get {
                return ResourceManager.GetString("NumberTooLong", resourceCulture);
            }
        }
        
        internal static string NumberTooShort {
            get {
                return ResourceManager.GetString("NumberTooShort", resourceCulture);
            }
        }
        
        internal static string Ok {
            get {
                return ResourceManager.GetString("Ok", resourceCulture);
            }
        }
        
        internal static string On {
            get {
                return ResourceManager.GetString("On", resourceCulture);
            }
        }
        
        internal static string Other {
            get {
                return ResourceManager.GetString("Other", resourceCulture);
            }
        }
        
        internal static string OtherProducts {
            get {
                return ResourceManager.GetString("OtherProducts", resourceCulture);
            }
        }
        
        internal static string OverwriteAttention {
            get {
                return ResourceManager.GetString("OverwriteAttention", resourceCulture);
            }
        }
        
        internal static string PermissionThroughSettingsPage_Permissions {
            get {
                return ResourceManager.GetString("PermissionThroughSettingsPage_Permissions", resourceCulture);
            }
        }
        
        internal static string PhoneNumber {
            get {
                return ResourceManager.GetString("PhoneNumber", resourceCulture);
            }
        }
        
        internal static string PhoneNumberFrom {
            get {
                return ResourceManager.GetString("PhoneNumberFrom", resourceCulture);
            }
        }
        
        internal static string PhoneNumberSpammerType {
            get {
                return ResourceManager.GetString("PhoneNumberSpammerType", resourceCulture);
            }
        }
        
        internal static string PhoneNumberTo {
            get {
                return ResourceManager.GetString("PhoneNumberTo", resourceCulture);
            }
        }
        
        internal static string PoolAlreadyExistsAttention {
            get {
                return ResourceManager.GetString("PoolAlreadyExistsAttention", resourceCulture);
            }
        }
        
        internal static string PoolExistenceConfirmation {
            get {
                return ResourceManager.GetString("PoolExistenceConfirmation", resourceCulture);
            }
        }
        
        internal static string PoolSpammerType {
            get {
                return ResourceManager.GetString("PoolSpammerType", resourceCulture);
            }
        }
        
        internal static string Popup_EditContact {
            get {
                return ResourceManager.GetString("Popup_EditContact", resourceCulture);
            }
        }
        
        internal static string Popup_NewContact {
            get {
                return ResourceManager.GetString("Popup_NewContact", resourceCulture);
            }
        }
        
        internal static string PopupSettings_AfterCallPopupSettingsHeader {
            get {
                return ResourceManager.GetString("PopupSettings_AfterCallPopupSettingsHeader", resourceCulture);
            }
        }
        
        internal static string PopupSettings_AfterCallSettingsPageTitle {
            get {
                return ResourceManager.GetString("PopupSettings_AfterCallSettingsPageTitle", resourceCulture);
            }
        }
        
        internal static string PopupSettings_IncomingCallPopupSettingsHeader {
            get {
                return ResourceManager.GetString("PopupSettings_IncomingCallPopupSettingsHeader", resourceCulture);
            }
        }
        
        internal static string PopupSettings_IncomingCallSettingsPageTitle {
            get {
                return ResourceManager.GetString("PopupSettings_IncomingCallSettingsPageTitle", resourceCulture);
            }
        }
        
        internal static string PopupSettings_PopupDescription {
            get {
                return ResourceManager.GetString("PopupSettings_PopupDescription", resourceCulture);
            }
        }
        
        internal static string PopupSettings_PopupName {
            get {
                return ResourceManager.GetString("PopupSettings_PopupName", resourceCulture);
            }
        }
        
        internal static string PopupSettings_Title {
            get {
                return ResourceManager.GetString("PopupSettings_Title", resourceCulture);
            }
        }
        
        internal static string PopupSettingsPage_WhoCallsNotificationPermissions {
            get {
                return ResourceManager.GetString("PopupSettingsPage_WhoCallsNotificationPermissions", resourceCulture);
            }
        }
        
        internal static string Press {
            get {
                return ResourceManager.GetString("Press", resourceCulture);
            }
        }
        
        internal static string PressSettingsExplanation {
            get {
                return ResourceManager.GetString("PressSettingsExplanation", resourceCulture);
            }
        }
        
        internal static string ProblemAndSolution {
            get {
                return ResourceManager.GetString("ProblemAndSolution", resourceCulture);
            }
        }
        
        internal static string ProductFullTitle {
            get {
                return ResourceManager.GetString("ProductFullTitle", resourceCulture);
            }
        }
        
        internal static string ProductName {
            get {
                return ResourceManager.GetString("ProductName", resourceCulture);
            }
        }
        
        internal static string ProtectFriends {
            get {
                return ResourceManager.GetString("ProtectFriends", resourceCulture);
            }
        }
        
        internal static string ProvidePermission {
            get {
                return ResourceManager.GetString("ProvidePermission", resourceCulture);
            }
        }
        
        internal static string Recomendations {
            get {
                return ResourceManager.GetString("Recomendations", resourceCulture);
            }
        }
        
        internal static string ReplaceSpamerConfirmation {
            get {
                return ResourceManager.GetString("ReplaceSpamerConfirmation", resourceCulture);
            }
        }
        
        internal static string RunCallerID {
            get {
                return ResourceManager.GetString("RunCallerID", resourceCulture);
            }
        }
        
        internal static string Save {
            get {
                return ResourceManager.GetString("Save", resourceCulture);
            }
        }
        
        internal static string SelectCategoriesInvitation {
            get {
                return ResourceManager.GetString("SelectCategoriesInvitation", resourceCulture);
            }
        }
        
        internal static string ServiceNotification_AddSpamer {
            get {
                return ResourceManager.GetString("ServiceNotification_AddSpamer", resourceCulture);
            }
        }
        
        internal static string ServiceNotification_ChannelDescription {
            get {
                return ResourceManager.GetString("ServiceNotification_ChannelDescription", resourceCulture);
            }
        }
        
        internal static string ServiceNotification_ChannelName {
            get {
                return ResourceManager.GetString("ServiceNotification_ChannelName", resourceCulture);
            }
        }
        
        internal static string ServiceNotification_CheckNumber {
            get {
                return ResourceManager.GetString("ServiceNotification_CheckNumber", resourceCulture);
            }
        }
        
        internal static string ServiceNotification_Description {
            get {
                return ResourceManager.GetString("ServiceNotification_Description", resourceCulture);
            }
        }
        
        internal static string ServiceNotification_Header {
            get {
                return ResourceManager.GetString("ServiceNotification_Header", resourceCulture);
            }
        }
        
        internal static string Services {
            get {
                return ResourceManager.GetString("Services", resourceCulture);
            }
        }
        
        internal static string Settings {
            get {
                return ResourceManager.GetString("Settings", resourceCulture);
            }
        }
        
        internal static string Settings_AlwaysShowAfterCall {
            get {
                return ResourceManager.GetString("Settings_AlwaysShowAfterCall", resourceCulture);
            }
        }
        
        internal static string Settings_AlwaysShowBothPopups {
            get {
                return ResourceManager.GetString("Settings_AlwaysShowBothPopups", resourceCulture);
            }
        }
        
        internal static string Settings_AlwaysShowForIncomingsShowForUnknownAfterCall {
            get {
                return ResourceManager.GetString("Settings_AlwaysShowForIncomingsShowForUnknownAfterCall", resourceCulture);
            }
        }
        
        internal static string Settings_AlwaysShowOnIncomingCall {
            get {
                return ResourceManager.GetString("Settings_AlwaysShowOnIncomingCall", resourceCulture);
            }
        }
        
        internal static string Settings_PopupPermissionsNeeded {
            get {
                return ResourceManager.GetString("Settings_PopupPermissionsNeeded", resourceCulture);
            }
        }
        
        internal static string Settings_PopupSettings {
            get {
                return ResourceManager.GetString("Settings_PopupSettings", resourceCulture);
            }
        }
        
        internal static string Settings_ShowForUnknownAfterCall {
            get {
                return ResourceManager.GetString("Settings_ShowForUnknownAfterCall", resourceCulture);
            }
        }
        
        internal static string Settings_ShowForUnknownForBothPopups {
            get {
                return ResourceManager.GetString("Settings_ShowForUnknownForBothPopups", resourceCulture);
            }
        }
        
        internal static string Settings_ShowForUnknownIncoming {
            get {
                return ResourceManager.GetString("Settings_ShowForUnknownIncoming", resourceCulture);
            }
        }
        
        internal static string Settings_ShowForUnknownIncomingAlwaysShowAfterCall {
            get {
                return ResourceManager.GetString("Settings_ShowForUnknownIncomingAlwaysShowAfterCall", resourceCulture);
            }
        }
        
        internal static string Settings_ShowNever {
            get {
                return ResourceManager.GetString("Settings_ShowNever", resourceCulture);
            }
        }
        
        internal static string SettingsPage_BatteryOptimizationsIgnored {
            get {
                return ResourceManager.GetString("SettingsPage_BatteryOptimizationsIgnored", resourceCulture);
            }
        }
        
        internal static string SettingsPage_BatteryOptimizationsNeedsActions {
            get {
                return ResourceManager.GetString("SettingsPage_BatteryOptimizationsNeedsActions", resourceCulture);
            }
        }
        
        internal static string SettingsPage_DisplayedNotificationStatus {
            get {
                return ResourceManager.GetString("SettingsPage_DisplayedNotificationStatus", resourceCulture);
            }
        }
        
        internal static string SettingsPage_NotDisplayedNotificationStatus {
            get {
                return ResourceManager.GetString("SettingsPage_NotDisplayedNotificationStatus", resourceCulture);
            }
        }
        
        internal static string SettingsPage_NotificationAboutSpamerDetection {
            get {
                return ResourceManager.GetString("SettingsPage_NotificationAboutSpamerDetection", resourceCulture);
            }
        }
        
        internal static string SettingsTitle {
            get {
                return ResourceManager.GetString("SettingsTitle", resourceCulture);
            }
        }
        
        internal static string ShowAlways {
            get {
                return ResourceManager.GetString("ShowAlways", resourceCulture);
            }
        }
        
        internal static string ShowAlwaysWidgetComment {
            get {
                return ResourceManager.GetString("ShowAlwaysWidgetComment", resourceCulture);
            }
        }
        
        internal static string ShowDebugToasts {
            get {
                return ResourceManager.GetString("ShowDebugToasts", resourceCulture);
            }
        }
        
        internal static string ShowEULA {
            get {
                return ResourceManager.GetString("ShowEULA", resourceCulture);
            }
        }
        
        internal static string ShowForUnknown {
            get {
                return ResourceManager.GetString("ShowForUnknown", resourceCulture);
            }
        }
        
        internal static string ShowForUnknownWidgetComment {
            get {
                return ResourceManager.GetString("ShowForUnknownWidgetComment", resourceCulture);
            }
        }
        
        internal static string Spam {
            get {
                return ResourceManager.GetString("Spam", resourceCulture);
            }
        }
        
        internal static string SpamCallAction {
            get {
                return ResourceManager.GetString("SpamCallAction", resourceCulture);
            }
        }
        
        internal static string SpamDesription {
            get {
                return ResourceManager.GetString("SpamDesription", resourceCulture);
            }
        }
        
        internal static string SpamerBlock {
            get {
                return ResourceManager.GetString("SpamerBlock", resourceCulture);
            }
        }
        
        internal static string SpamerBlockDescription {
            get {
                return ResourceManager.GetString("SpamerBlockDescription", resourceCulture);
            }
        }
        
        internal static string SpamList_AddSpamerInvitation {
            get {
                return ResourceManager.GetString("SpamList_AddSpamerInvitation", resourceCulture);
            }
        }
        
        internal static string SpamList_CloudDescription {
            get {
                return ResourceManager.GetString("SpamList_CloudDescription", resourceCulture);
            }
        }
        
        internal static string SpamList_TransitionGlobalSpamer {
            get {
                return ResourceManager.GetString("SpamList_TransitionGlobalSpamer", resourceCulture);
            }
        }
        
        internal static string SpamListDescriptionTitle {
            get {
                return ResourceManager.GetString("SpamListDescriptionTitle", resourceCulture);
            }
        }
        
        internal static string SpamListTitle {
            get {
                return ResourceManager.GetString("SpamListTitle", resourceCulture);
            }
        }
        
        internal static string Start {
            get {
                return ResourceManager.GetString("Start", resourceCulture);
            }
        }
        
        internal static string StateOrganizations {
            get {
                return ResourceManager.GetString("StateOrganizations", resourceCulture);
            }
        }
        
        internal static string TapToViewCallLog {
            get {
                return ResourceManager.GetString("TapToViewCallLog", resourceCulture);
            }
        }
        
        internal static string ThirdPartyCode {
            get {
                return ResourceManager.GetString("ThirdPartyCode", resourceCulture);
            }
        }
        
        internal static string ThirdPartyCodeHeader {
            get {
                return ResourceManager.GetString("ThirdPartyCodeHeader", resourceCulture);
            }
        }
        
        internal static string To {
            get {
                return ResourceManager.GetString("To", resourceCulture);
            }
        }
        
        internal static string Toast_DeleteFromSpam {
            get {
                return ResourceManager.GetString("Toast_DeleteFromSpam", resourceCulture);
            }
        }
        
        internal static string Today {
            get {
                return ResourceManager.GetString("Today", resourceCulture);
            }
        }
        
        internal static string Tourism {
            get {
                return ResourceManager.GetString("Tourism", resourceCulture);
            }
        }
        
        internal static string Trading {
            get {
                return ResourceManager.GetString("Trading", resourceCulture);
            }
        }
        
        internal static string TurnSwitch {
            get {
                return ResourceManager.GetString("TurnSwitch", resourceCulture);
            }
        }
        
        internal static string UnknownNumber {
            get {
                return ResourceManager.GetString("UnknownNumber", resourceCulture);
            }
        }
        
        internal static string ValidationErrorAttention {
            get {
                return ResourceManager.GetString("ValidationErrorAttention", resourceCulture);
            }
        }
        
        internal static string VersionHolder {
            get {
                return ResourceManager.GetString("VersionHolder", resourceCulture);
            }
        }
        
        internal static string ViewCallHistory {
            get {
                return ResourceManager.GetString("ViewCallHistory", resourceCulture);
            }
        }
        
        internal static string WebSearchLink {
            get {
                return ResourceManager.GetString("WebSearchLink", resourceCulture);
            }
        }
        
        internal static string WebSearchToast_NoSearchApp {
            get {
                return ResourceManager.GetString("WebSearchToast_NoSearchApp", resourceCulture);
            }
        }
        
        internal static string Website {
            get {
                return ResourceManager.GetString("Website", resourceCulture);
            }
        }
        
        internal static string WhoCalls_ExampleShort {
            get {
                return ResourceManager.GetString("WhoCalls_ExampleShort", resourceCulture);
            }
        }
        
        internal static string WhoCallsDetect {
            get {
                return ResourceManager.GetString("WhoCallsDetect", resourceCulture);
            }
        }
        
        internal static string WhoCallsNavBarTitle {
            get {
                return ResourceManager.GetString("WhoCallsNavBarTitle", resourceCulture);
            }
        }
        
        internal static string WhoCallsNotification_ChannelName {
            get {
                return ResourceManager.GetString("WhoCallsNotification_ChannelName", resourceCulture);
            }
        }
        
        internal static string WriteLogFile {
            get {
                return ResourceManager.GetString("WriteLogFile", resourceCulture);
            }
        }
        
        internal static string Yesterday {
            get {
                return ResourceManager.GetString("Yesterday", resourceCulture);
            }
        }
    }
}
