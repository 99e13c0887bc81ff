/*
 * Keeps the app's user settings in the cross-platform settings store and routes analytics events
 * through one shared statistics sender. WhoCallsSettings wraps each stored value in a static
 * property and defers some values, such as EULA and debug state, to the platform tools. Some
 * setters also raise static events or send a statistics event so that other code can react to the
 * change. The static constructor starts a background download that replaces the stored
 * problem-device list. WhoCallsStatSender creates its StatSender lazily on first use and calls
 * AllowStat on it only once the EULA is accepted, either at creation or later through the
 * EulaWasAccepted event.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using Plugin.Settings;
using Plugin.Settings.Abstractions;
using System.Net;
using System.Collections.Generic;
using WhoCalls.Collections.Generic;
using System.Threading.Tasks;
using WhoCalls.PlatformDependent.Droid;
using WhoCalls.PortableLogic.Statistics;
using WhoCalls.PortableLogic;

namespace WhoCalls.PortableLogic
{
    /// <summary>
    /// Static facade over the settings store. Properties whose key comes from nameof change their
    /// storage key if the property is renamed, so stored values would then read back as defaults;
    /// properties with a literal key keep their key across renames.
    /// </summary>
    public static class WhoCallsSettings
    {
        /// <summary>
        /// Raised only from the EulaAccepted setter, with a null sender. WhoCallsStatSender
        /// subscribes here to call AllowStat on its sender after a late acceptance.
        /// </summary>
        public static event EventHandler EulaWasAccepted;

        /// <summary>
        /// Runs on the first touch of any member, including the EulaAccepted read inside
        /// WhoCallsStatSender.Sender. It starts the download and returns at once, because
        /// UpdateProblemDevicesList is async void and is not awaited.
        /// </summary>
        static WhoCallsSettings()
        {
            UpdateProblemDevicesList();
        }
        

        /// <summary>
        /// Backed by the platform tools rather than the settings store, so the value lives wherever
        /// the platform keeps it.
        /// </summary>
        public static bool EulaAccepted
        {
            get { return DroidServiceProvider.Instance.PlatformTools.IsEulaAccepted(); }
            // Assigning false does nothing, so acceptance cannot be withdrawn through this
            // property. Assigning true calls AcceptEula and raises EulaWasAccepted every time,
            // even if the EULA was already accepted.
            set
            {
                if (value)
                {
                    DroidServiceProvider.Instance.PlatformTools.AcceptEula();
                    EulaWasAccepted?.Invoke(null, EventArgs.Empty);
                }
            }
        }

        public static bool DebugModeEnabled
        {
            get { return DroidServiceProvider.Instance.PlatformTools.IsDebugModeRunning(); }
            set
            {
                // Reads the current platform state first and calls SetDebugModeState only when the
                // requested state differs, so repeated assignments of the same value cause no
                // platform calls.
                if (DebugModeEnabled != value)
                {
                    DroidServiceProvider.Instance.PlatformTools.SetDebugModeState(value);
                }
            }
        }

        public static bool ShowDebugToasts
        {
            get { return AppSettings.GetValueOrDefault(nameof(ShowDebugToasts), false); }
            set
            {
                // Skips the write when the stored value already matches. The getter defaults to
                // false, so assigning false when nothing is stored also writes nothing.
                if (ShowDebugToasts != value)
                {
                    AppSettings.AddOrUpdateValue(nameof(ShowDebugToasts), value);                   
                }
            }
        }
        
        /// <summary>
        /// Created lazily and kept for good. The first read finds Guid.Empty, makes a new Guid and
        /// stores it through the setter, and every later read returns that stored Guid. Assigning
        /// Guid.Empty makes the next read generate a new one.
        /// </summary>
        public static Guid InstallationID
        {
            get
            {
                var _installationID = AppSettings.GetValueOrDefault(nameof(InstallationID), Guid.Empty);
                if (_installationID == Guid.Empty)
                {
                    _installationID = Guid.NewGuid();
                    // Writes through the setter so the generated id is saved before it is
                    // returned. Without this write, each read would return a different Guid.
                    InstallationID = _installationID;
                }
                return _installationID;
            }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(InstallationID), value);
            }
        }

        public static int PartnerNumber
        {
            get { return AppSettings.GetValueOrDefault(nameof(PartnerNumber), 0); }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(PartnerNumber), value);
            }
        }

        public static bool IsDeviceRecommendationRead
        {
            get { return AppSettings.GetValueOrDefault(nameof(IsDeviceRecommendationRead), false); }
            set { AppSettings.AddOrUpdateValue(nameof(IsDeviceRecommendationRead), value); }
        }

        public static bool IsDeviceRecommendationAlertViewed
        {
            get { return AppSettings.GetValueOrDefault(nameof(IsDeviceRecommendationAlertViewed), false); }
            set { AppSettings.AddOrUpdateValue(nameof(IsDeviceRecommendationAlertViewed), value); }
        }

        /// <summary>
        /// Read-only here and defaulting to true. Nothing in this class writes this key.
        /// </summary>
        public static bool IsShowServiceNotification => AppSettings.GetValueOrDefault(nameof(IsShowServiceNotification), true);

        /// <summary>
        /// Holds a JSON text kept under the literal key "Spammers", not the property name, with
        /// "[]" as the empty default. Both the getter and the setter write debug log messages, and
        /// the setter logs the full new value.
        /// </summary>
        internal static string BlackListJson
        {
            get
            {
                Log.Message("BlackListJson getter", Severity.Debug);
                return AppSettings.GetValueOrDefault("Spammers", "[]");
            }
            set
            {
                Log.Message("Spam list changed: " + value, Severity.Debug);
                AppSettings.AddOrUpdateValue("Spammers", value);
            }
        }

        /// <summary>
        /// Stored under the literal key "WhiteList" and defaults to "[]". Only the setter logs, and
        /// it includes the whole value in the log message.
        /// </summary>
        internal static string WhiteListJson
        {
            get { return AppSettings.GetValueOrDefault("WhiteList", "[]"); }
            set
            {
                Log.Message("White list changed: " + value, Severity.Debug);
                AppSettings.AddOrUpdateValue("WhiteList", value);
            }
        }

        /// <summary>
        /// Stored as a raw JSON string under a literal key. No parsing happens here, so callers
        /// must serialize and deserialize it themselves.
        /// </summary>
        internal static string SpammerPoolBlackListJson
        {
            get { return AppSettings.GetValueOrDefault("SpammerPoolBlackList", "[]"); }
            set { AppSettings.AddOrUpdateValue("SpammerPoolBlackList", value); }
        }

        internal static string SpammerPoolWhiteListJson
        {
            get { return AppSettings.GetValueOrDefault("SpammerPoolWhiteList", "[]"); }
            set { AppSettings.AddOrUpdateValue("SpammerPoolWhiteList", value); }
        }

        /// <summary>
        /// DateTime.MinValue is the default and so marks a time that was never recorded.
        /// </summary>
        public static DateTime LastCytazoConfigsUpdateTime
        {
            get { return AppSettings.GetValueOrDefault(nameof(LastCytazoConfigsUpdateTime), DateTime.MinValue); }
            set { AppSettings.AddOrUpdateValue(nameof(LastCytazoConfigsUpdateTime), value); }
        }

        /// <summary>
        /// A plain stored counter. Any increment or limit check is left to the caller.
        /// </summary>
        public static int ShowPopupMoveHintCounter
        {
            get { return AppSettings.GetValueOrDefault(nameof(ShowPopupMoveHintCounter), 0); }
            set { AppSettings.AddOrUpdateValue(nameof(ShowPopupMoveHintCounter), value); }
        }

        public static bool IgnoreServiceNotificationPermission
        {
            get { return AppSettings.GetValueOrDefault(nameof(IgnoreServiceNotificationPermission), false); }
            set { AppSettings.AddOrUpdateValue(nameof(IgnoreServiceNotificationPermission), value); }
        }

        /// <summary>
        /// Read-only. It uses the literal key "KEY_PERMISSION_CONTACT", so whatever writes this
        /// flag must use that exact key.
        /// </summary>
        public static bool IgnoreContactsPermission => AppSettings.GetValueOrDefault("KEY_PERMISSION_CONTACT", false);

        /// <summary>
        /// Read-only, under the literal key "KEY_PERMISSION_PROBLEM_DEVICE", and defaults to false.
        /// </summary>
        public static bool IgnoreProblemDevicesInfo => AppSettings.GetValueOrDefault("KEY_PERMISSION_PROBLEM_DEVICE", false);

        public static bool PhonePermissionWasGranted
        {
            get { return AppSettings.GetValueOrDefault(nameof(PhonePermissionWasGranted), false); }
            set { AppSettings.AddOrUpdateValue(nameof(PhonePermissionWasGranted), value); }
        }

        public static bool ReadContactsPermissionWasGranted
        {
            get { return AppSettings.GetValueOrDefault(nameof(ReadContactsPermissionWasGranted), false); }
            set { AppSettings.AddOrUpdateValue(nameof(ReadContactsPermissionWasGranted), value); }
        }

        public static bool BatterySavePermissionWasGranted
        {
            get { return AppSettings.GetValueOrDefault(nameof(BatterySavePermissionWasGranted), false); }
            set { AppSettings.AddOrUpdateValue(nameof(BatterySavePermissionWasGranted), value); }
        }

        /// <summary>
        /// Stored as its int value. Reordering or inserting members would change how existing
        /// stored numbers map back to settings.
        /// </summary>
        public enum PopupSetting
        {
            ShowAlways,
            ShowForUnknown,
            DoNotShow
        }

        /// <summary>
        /// Raised by the FirstPopupShowCondition setter with a null sender.
        /// </summary>
        public static event EventHandler IncomingCallPopupSettingsChanged;

        /// <summary>
        /// Kept under the literal key "IncomingCallInfoEnabled" as an int. The default is
        /// ShowForUnknown, which is 1. A stored int outside 0 to 2 is cast as is, without any range
        /// check.
        /// </summary>
        public static PopupSetting FirstPopupShowCondition
        {
            get { return (PopupSetting)(AppSettings.GetValueOrDefault("IncomingCallInfoEnabled", (int)PopupSetting.ShowForUnknown)); }
            set
            {
                // Saves before raising the event so handlers that read the property see the new
                // value. The event fires even when the value did not change.
                AppSettings.AddOrUpdateValue("IncomingCallInfoEnabled", (int)value);
                IncomingCallPopupSettingsChanged?.Invoke(null, EventArgs.Empty);
            }
        }

        public static event EventHandler AfterCallPopupSettingsChanged;

        /// <summary>
        /// Same int storage as FirstPopupShowCondition but under "CallFinishInfoRequestEnabled".
        /// Setting it saves the value and then raises AfterCallPopupSettingsChanged.
        /// </summary>
        public static PopupSetting SecondPopupShowCondition
        {
            get { return (PopupSetting)(AppSettings.GetValueOrDefault("CallFinishInfoRequestEnabled", (int)PopupSetting.ShowForUnknown)); }
            set
            {
                AppSettings.AddOrUpdateValue("CallFinishInfoRequestEnabled", (int)value);
                AfterCallPopupSettingsChanged?.Invoke(null, EventArgs.Empty);
            }
        }

        public static event EventHandler PhoneBlockingSettingChanged;

        /// <summary>
        /// The setter saves the value, then sends a statistics event, then raises
        /// PhoneBlockingSettingChanged. All three steps happen on every assignment, even one that
        /// repeats the current value.
        /// </summary>
        public static bool PhoneBlockingAllowed
        {
            get { return AppSettings.GetValueOrDefault(nameof(PhoneBlockingAllowed), false); }
            set
            {
                AppSettings.AddOrUpdateValue(nameof(PhoneBlockingAllowed), value);
                // Reaching WhoCallsStatSender here may create its sender for the first time. That
                // sender reads EulaAccepted when it is created.
                WhoCallsStatSender.BlockSettingChangedEvent(value);
                PhoneBlockingSettingChanged?.Invoke(null, EventArgs.Empty);
            }
        }

        public static int NotificationWidgetYPosition
        {
            get { return AppSettings.GetValueOrDefault(nameof(NotificationWidgetYPosition), 0); }
            set { AppSettings.AddOrUpdateValue(nameof(NotificationWidgetYPosition), value); }
        }


        public static int CallerInfoWidgetYPosition
        {
            get { return AppSettings.GetValueOrDefault(nameof(CallerInfoWidgetYPosition), 0); }
            set { AppSettings.AddOrUpdateValue(nameof(CallerInfoWidgetYPosition), value); }
        }

        /// <summary>
        /// A JSON array kept as text with "[]" as default. Because the key comes from nameof,
        /// renaming this property would lose the stored list.
        /// </summary>
        public static string ForeverBlockedPermissionsJson
        {
            get { return AppSettings.GetValueOrDefault(nameof(ForeverBlockedPermissionsJson), "[]"); }
            set { AppSettings.AddOrUpdateValue(nameof(ForeverBlockedPermissionsJson), value); }
        }


        /// <summary>
        /// The inline default applies until Load stores a downloaded list under "ProblemDevices".
        /// The default is a single-quoted array, and its last entry contains regex escapes, so
        /// whatever reads it must parse that form.
        /// </summary>
        internal static string ProblemDevicesJson
        {
            get { return AppSettings.GetValueOrDefault("ProblemDevices", "['MIUI', 'ASUS_Z', 'EVA-L', 'ALE-L', 'BLADE V7', 'MX4', 'HUAWEI', 'H60-L4', 'T220', 'NX523J', 'PB2-650M', 'NX529J', 'SM-A9100', 'Android 6\\.\\d+\\.\\d+; PRO 6 Plus Build\\/MMB29T\\)']"); }
            set { AppSettings.AddOrUpdateValue("ProblemDevices", value); }
        }

        /// <summary>
        /// Every property reads and writes through CrossSettings.Current on each access. Nothing is
        /// cached in this class.
        /// </summary>
        static ISettings AppSettings
        {
            get
            {
                return CrossSettings.Current;
            }
        }

        /// <summary>
        /// async void, so the static constructor cannot await it and any exception leaving Load
        /// would not reach the caller. Load catches its own errors.
        /// </summary>
        private static async void UpdateProblemDevicesList()
        {
            await Load();
        }

        /// <summary>
        /// Downloads a text file and stores each of its lines as one string element. The list is
        /// serialized with JsonConvert into ProblemDevicesJson, so a response of three lines
        /// becomes a JSON array of three strings. An empty response stores "[]".
        /// </summary>
        private static async Task Load()
        {
            var mergedList = new List<string>();
            try
            {
                Uri url = new Uri("http://devbuilds.example/Fast/WhoCalls/Android/ProblemDevicesList.json");
                WebRequest request = WebRequest.Create(url);
                var response = await request.GetResponseAsync();
                var stream = response.GetResponseStream();
                StreamReader sr = new StreamReader(stream);

                string text ="";
                // ReadLine returns null at end of stream, which ends the loop. Empty lines are
                // still added as empty strings.
                while ((text = sr.ReadLine()) != null)
                {
                    mergedList.Add(text);
                }
            }
            catch (Exception ex)
            {
                Log.Message(ex.ToString(), Severity.Debug);
                return;
            }

            ProblemDevicesJson = JsonConvert.SerializeObject(mergedList);
        }
    }

    /// <summary>
    /// Maps app actions to named statistics events on one shared StatSender. Each method picks a
    /// category and action, optional label values and a StatRecievers target.
    /// </summary>
    public static class WhoCallsStatSender
    {
        /// <summary>
        /// Guards the lazy creation in Sender so that concurrent first calls create only one
        /// StatSender.
        /// </summary>
        static object _senderLocker = new object();
        static StatSender _sender = null;

        /// <summary>
        /// The first access creates the sender. If the EULA is already accepted it calls AllowStat
        /// right away; otherwise it subscribes OnEulaAccepted so that AllowStat is called once
        /// acceptance happens. Later accesses return the same instance from inside the lock.
        /// </summary>
        static StatSender Sender
        {
            get
            {
                lock (_senderLocker)
                {
                    if (_sender == null)
                    {
                        _sender = new StatSender();
                        if (WhoCallsSettings.EulaAccepted)
                            _sender.AllowStat();
                        else
                        {
                            // The subscription is made once, because this branch runs only while
                            // _sender is null. The handler is never removed, so each later
                            // EulaWasAccepted raise calls AllowStat again.
                            WhoCallsSettings.EulaWasAccepted += OnEulaAccepted;
                        }
                    }
                    return _sender;
                }
            }
        }

        /// <summary>
        /// Uses the existing _sender and does not go through Sender, so it never creates a sender.
        /// The null check covers a raise before any sender exists.
        /// </summary>
        private static void OnEulaAccepted(object sender, EventArgs e)
        {
            _sender?.AllowStat();
        }

        /// <summary>
        /// Screen-view reports send a fixed screen name through SendScreen. Each method differs
        /// only in that name.
        /// </summary>
        public static void OnCallLogScreen()
        {
            Sender.SendScreen("CallLog", StatRecievers.Firebase);
        }

        public static void OnContactDetailsScreen()
        {
            Sender.SendScreen("ContactDetails", StatRecievers.Firebase);
        }

        public static void OnWhoCallsScreen()
        {
            Sender.SendScreen("CheckWhoCalls", StatRecievers.Firebase);
        }

        public static void OnSpamListScreen()
        {
            Sender.SendScreen("MySpam", StatRecievers.Firebase);
        }

        public static void OnSettingsScreen()
        {
            Sender.SendScreen("Settings", StatRecievers.Firebase);
        }

        public static void OnAboutScreen()
        {
            Sender.SendScreen("About", StatRecievers.Firebase);
        }

        public static void OnFirstRunEulaScreen()
        {
            Sender.SendScreen("FirstRunWizardLicenseAgreement", StatRecievers.Firebase);
        }

        public static void OnFirstRunScreen()
        {
            Sender.SendScreen("FirstRunWizardWelcomeScreen", StatRecievers.Firebase);
        }

        public static void OnWhoCallsResultScreen()
        {
            Sender.SendScreen("ResultsWhoCalls", StatRecievers.Firebase);
        }

        public static void OnIncomingCallWidget()
        {
            Sender.SendScreen("IncomingCall", StatRecievers.Firebase);
        }

        public static void OnCallEndWidget()
        {
            Sender.SendScreen("CallEnd", StatRecievers.Firebase);
        }

        public static void KeepAlive()
        {
            // A diagnostic event with no label values, sent each time the method is called.
            Sender.SendEvent("Diagnostic", "ServiceAlive", null, StatRecievers.Firebase);
        }

        public static void BlockSettingChangedEvent(bool on)
        {
            // The label is "ON" for true and "Off" for false. This is called from
            // WhoCallsSettings.PhoneBlockingAllowed on every assignment.
            Sender.SendEvent("Databases", "TurnBlockON", new DictionaryEx<string, string>
            {
                {"labelId", on ? "ON" : "Off"}
            }, StatRecievers.WithoutAppsFlyer);
        }

        public static void ProtectFriendTappedEvent()
        {
            Sender.SendEvent("UserActions", "ProtectYourFriends", new DictionaryEx<string, string>
            {
                {"labelId", "ProtectYourFriendsInSettings"}
            }, StatRecievers.WithoutAppsFlyer);
        }

        public static void MarkAsSpamFromPopupEvent()
        {
            // The label value ends with a space, so reports group it apart from a label without
            // that space.
            Sender.SendEvent("SpamActions", "AddSpam", new DictionaryEx<string, string>
            {
                {"labelId", "AddSpamerFromPopup " }
            }, StatRecievers.WithoutAppsFlyer);
        }

        public static void CheckNumberEvent()
        {
            Sender.SendEvent("UserActions", "CheckNumber", null, StatRecievers.WithoutAppsFlyer);
        }

        public static void SendAppStartEvent()
        {
            Sender.SendEvent("UserActions", "OpenAppScreen", null, StatRecievers.WithoutAppsFlyer);
        }

        public static void CheckedNumberNoInfoEvent()
        {
            Sender.SendEvent("CheckNumber", "CheckedNumberNoInfo", null, StatRecievers.WithoutAppsFlyer);
        }

        public static void CheckedNumberKnownEvent()
        {
            Sender.SendEvent("CheckNumber", "CheckedNumberYellowDB_Cloud", null, StatRecievers.WithoutAppsFlyer);
        }

        public static void CheckedNumberIsSpamEvent()
        {
            Sender.SendEvent("CheckNumber", "CheckedNumberBlackDB_Cloud", null, StatRecievers.WithoutAppsFlyer);
        }

        public static void AddSpamerEvent()
        {
            Sender.SendEvent("SpamActions", "AddSpam", new DictionaryEx<string, string>
            {
                {"labelId", "AddSpamer"}
            }, StatRecievers.WithoutAppsFlyer);
        }

        /// <summary>
        /// Sends two events for one tap: a categorized "Ads/Banners" event carrying the tapped
        /// banner as its label, and a second event named after bannerTapped itself through the
        /// name-only SendEvent overload. A null or empty bannerTapped is passed on as is in both.
        /// </summary>
        public static void CarouselBannerTapped(string bannerTapped)
        {
            Sender.SendEvent("Ads", "Banners", new DictionaryEx<string, string>
            {
                {"labelId", bannerTapped }
            }, StatRecievers.WithoutAppsFlyer);
            Sender.SendEvent(bannerTapped, null, StatRecievers.AppsFlyer);
        }

        /// <summary>
        /// The same two-event pattern as CarouselBannerTapped, with a fixed banner name used both
        /// as the label and as the event name.
        /// </summary>
        public static void PopupBannerTapped()
        {
            Sender.SendEvent("Ads", "Banners", new DictionaryEx<string, string>
            {
                {"labelId", "android_banner_call_log_action_click" }
            }, StatRecievers.WithoutAppsFlyer);
            Sender.SendEvent("android_banner_call_log_action_click", null, StatRecievers.AppsFlyer);
        }

        public static void PopupOpened()
        {
            Sender.SendEvent("Ads", "Banners", new DictionaryEx<string, string>
            {
                {"labelId", "android_banner_call_log_click" }
            }, StatRecievers.WithoutAppsFlyer);
            Sender.SendEvent("android_banner_call_log_click", null, StatRecievers.AppsFlyer);
        }

        /// <summary>
        /// The label is "On" or "Off", cased differently from BlockSettingChangedEvent's "ON".
        /// </summary>
        internal static void SendServiceNotificationChangeEvent(bool value)
        {
            Sender.SendEvent("UserActions", "ServiceNotificationChange", new DictionaryEx<string, string>
            {
                {"labelId", value ? "On" : "Off"}
            }, StatRecievers.WithoutAppsFlyer);
        }

        public static void SpamerSavedEvent()
        {
            Sender.SendEvent("SpamActions", "AddSpam", new DictionaryEx<string, string>
            {
                {"labelId", "AddSpamerOk"}
            }, StatRecievers.WithoutAppsFlyer);
        }

        public static void SpamerSavedWithDescriptionEvent()
        {
            Sender.SendEvent("SpamActions", "AddSpam", new DictionaryEx<string, string>
            {
                {"labelId", "AddSpamerOkDescription"}
            }, StatRecievers.WithoutAppsFlyer);
        }

        public static void SpamerSavedWithCategoryEvent()
        {
            Sender.SendEvent("SpamActions", "AddSpam", new DictionaryEx<string, string>
            {
                { "labelId", "AddSpamerOkCategory"}
            }, StatRecievers.WithoutAppsFlyer);
        }

        public static void RemoveFromSpamListEvent()
        {
            Sender.SendEvent("SpamActions", "RemoveSpam", new DictionaryEx<string, string>
            {
                { "labelId", "RemoveMySpamer" }
            }, StatRecievers.WithoutAppsFlyer);
        }

        public static void RemoveFromGlobalSpamListEvent()
        {
            Sender.SendEvent("SpamActions", "RemoveSpam", new DictionaryEx<string, string>
            {
                { "labelId", "RemoveFromBlack" }
            }, StatRecievers.WithoutAppsFlyer);
        }

        public static void YellowPageMarkedAsSpammerEvent()
        {
            Sender.SendEvent("SpamActions", "AddSpam", new DictionaryEx<string, string>
            {
                {"labelId", "AddYellowSpamer" }
            }, StatRecievers.WithoutAppsFlyer);
        }

        public static void CallEndWidgetClosedForKnownEvent()
        {
            Sender.SendEvent("CallEnd", "CallEndCloseKnown", null, StatRecievers.WithoutAppsFlyer);
        }

        public static void CallEndWidgetClosedForUnknownEvent()
        {
            Sender.SendEvent("CallEnd", "CallEndCloseUnknown", null, StatRecievers.WithoutAppsFlyer);
        }

        public static void CallEndWidgetInfoForKnownEvent()
        {
            Sender.SendEvent("CallEnd", "CallEndKnownSpam", null, StatRecievers.WithoutAppsFlyer);
        }

        public static void CallEndWidgetSpamInfoForUnknownEvent()
        {
            Sender.SendEvent("CallEnd", "CallEndUnknownSpam", null, StatRecievers.WithoutAppsFlyer);
        }

        public static void CallEndSaveContact()
        {
            Sender.SendEvent("CallEnd", "CallEndSaveContact", null, StatRecievers.WithoutAppsFlyer);
        }

        public static void SendCytazoErrorEvent(int errorCode)
        {
            Sender.SendEvent("Diagnostic", "CYTAZOServiceGetInfoErrors", new DictionaryEx<string, string>
            {
                {"labelId", errorCode.ToString()}
            }, StatRecievers.WithoutAppsFlyer);
        }

        public static void SendCytazoServiceLocatorNotReadyEvent()
        {
            Sender.SendEvent("Diagnostic", "CYTAZOServiceLocatorNotReady", null, StatRecievers.WithoutAppsFlyer);
        }

        /// <summary>
        /// Converts bytes to whole megabytes with integer division, rounding down. For example
        /// 157286400 bytes gives 150, and anything under 1048576 bytes gives 0. Negative byte
        /// counts would give a negative or zero result.
        /// </summary>
        public static void AnrMemoryEvent(long bytes, int collectionCount)
        {
            Sender.SendEvent("Diagnostic", "AnrMemory", new DictionaryEx<string, string>
            {
                {"MBytes", (bytes / 1024 / 1024).ToString()},
                {"CollectionCount", collectionCount.ToString() }
            }, StatRecievers.MicrosoftAppCenter);
        }

        /// <summary>
        /// Sends the report lines as numbered values next to a fixed labelId. A null array throws
        /// at the foreach before anything is sent.
        /// </summary>
        public static void AnrEvent(string[] reportLines)
        {
            var values = new DictionaryEx<string, string>
            {
                {"labelId", "ANR"}
            };

            int i = 0;
            foreach(var line in reportLines)
            {
                // Keys are the zero-padded line index, so three lines give "0000", "0001" and
                // "0002" and sort in line order as text. Beyond 9999 the keys grow to five digits
                // and text order no longer matches line order.
                values.Add(i.ToString("D4"), line);
                i++;
            }

            Sender.SendEvent("Diagnostic", "ANR", values, StatRecievers.MicrosoftAppCenter);
        }

        /// <summary>
        /// Name-only events sent to a single receiver, with no category or label values.
        /// </summary>
        public static void FirstRunWizardCompleted()
        {
            Sender.SendEvent("first_run_wizard_completed", null, StatRecievers.AppsFlyer);
        }

        public static void FirstOpenApp()
        {
            Sender.SendEvent("first_open_app", null, StatRecievers.AppsFlyer);
        }

        public static void UnknownNumberRecognized()
        {
            Sender.SendEvent("unknown_number_recognized", null, StatRecievers.AppsFlyer);
        }

        public static void AddNumberToSpam()
        {
            Sender.SendEvent("add_number_to_spam", null, StatRecievers.AppsFlyer);
        }

        public static void IdentifyIncomingCall()
        {
            Sender.SendEvent("identify_incoming_call", null, StatRecievers.AppsFlyer);
        }

        public static void OpenAppScreenLongEvent()
        {
            Sender.SendEvent("UserActions", "OpenAppScreenLong", null, StatRecievers.Firebase);
        }

        public static void CallNumberInBlackIntervalEvent()
        {
            Sender.SendEvent("CheckNumber", "CallNumberInBlackInterval", null, StatRecievers.Firebase);
        }

        /// <summary>
        /// Always sends the base "AddIntervalOk" event, then one more for each flag that is set.
        /// With both flags true three events go out, and with both false only one.
        /// </summary>
        public static void AddSpammerIntervalEvent(bool isWithDesc, bool isWithCategories)
        {
            Sender.SendEvent("SpamActions", "AddSpam", new DictionaryEx<string, string>
            {
                {"labelId", "AddIntervalOk"}
            }, StatRecievers.Firebase);

            if (isWithDesc)
            {
                 Sender.SendEvent("SpamActions", "AddSpam", new DictionaryEx<string, string>
                {
                    {"labelId", "AddIntervalOkDescription"}
                }, StatRecievers.Firebase);
            }

            if (isWithCategories)
            {
                Sender.SendEvent("SpamActions", "AddSpam", new DictionaryEx<string, string>
                {
                    {"labelId", "AddIntervalOkCategory"}
                }, StatRecievers.Firebase);
            }
        }

        public static void RemoveSpammerIntervalEvent()
        {
            Sender.SendEvent("SpamActions", "RemoveSpam", new DictionaryEx<string, string>
            {
                {"labelId", "RemoveMyInterval"}
            }, StatRecievers.Firebase);
        }

        /// <summary>
        /// Banner display events use the "Ads/Banners" category and put the banner identifier in
        /// labelId.
        /// </summary>
        public static void CallLogBannerShowedMinimizedEvent()
        {
            Sender.SendEvent("Ads", "Banners", new DictionaryEx<string, string>
            {
                {"labelId", "android_banner_call_log_show_minimized"}
            }, StatRecievers.Firebase);
        }

        public static void CarouselFirstBannerShowEvent()
        {
            Sender.SendEvent("Ads", "Banners", new DictionaryEx<string, string>
            {
                {"labelId", "android_banner_carousel_1_show"}
            }, StatRecievers.Firebase);
        }

        public static void CarouselSecondBannerShowEvent()
        {
            Sender.SendEvent("Ads", "Banners", new DictionaryEx<string, string>
            {
                {"labelId", "android_banner_carousel_2_show"}
            }, StatRecievers.Firebase);
        }

        /// <summary>
        /// The error code becomes the label text, so each distinct code is reported as its own
        /// label value.
        /// </summary>
        public static void CYTAZOServiceGetInfoFromCallErrorsEvent(int errorCode)
        {
            Sender.SendEvent("Diagnostic", "CYTAZOServiceGetInfoFromCallErrors", new DictionaryEx<string, string>
            {
                {"labelId", errorCode.ToString()}
            }, StatRecievers.Firebase);
        }

        public static void AppColdStartEvent()
        {
            Sender.SendEvent("Diagnostic", "AppColdStart", null, StatRecievers.Firebase);
        }

        /// <summary>
        /// Permission events carry no label values. Each method sends one fixed action under the
        /// "Permissions" category.
        /// </summary>
        public static void NoPhonePermissionEvent()
        {
            Sender.SendEvent("Permissions", "NoPhonePermission", null, StatRecievers.Firebase);
        }

        public static void NoContactsPermissionEvent()
        {
            Sender.SendEvent("Permissions", "NoContactsPermission", null, StatRecievers.Firebase);
        }

        public static void PermissionsAlertClickEvent()
        {
            Sender.SendEvent("Permissions", "PermissionsAlertClick", null, StatRecievers.Firebase);
        }

        public static void NoBatteryPermissionEvent()
        {
            Sender.SendEvent("Permissions", "NoBatteryPermission", null, StatRecievers.Firebase);
        }

        public static void YesBatteryPermissionEvent()
        {
            Sender.SendEvent("Permissions", "YesBatteryPermission", null, StatRecievers.Firebase);
        }

        public static void NoForegroundPermissionEvent()
        {
            Sender.SendEvent("Permissions", "NoForegroundPermission", null, StatRecievers.Firebase);
        }

        public static void NoPupUpPermissionEvent()
        {
            Sender.SendEvent("Permissions", "NoPupUpPermission", null, StatRecievers.Firebase);
        }
    }
}
