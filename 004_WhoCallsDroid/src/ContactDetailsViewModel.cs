/*
 * Builds the bindable data for one contact's detail screen from an IContact, merging phone-book,
 * user-provided, cloud and black-pool data. ReloadData fills every property from static Make* and
 * ContactHelpers calls, all of which read cloud data with the same request case. The constructor
 * subscribes a ContactChangeListener keyed by the E.164 number. When a change is reported for that
 * number, the contact is fetched again and ReloadData runs a second time, so every property raises
 * its notification again. Commands hand actions to ViewLauncher, CrossMessaging and PlatformTools,
 * using the current PhoneNumber, E164Number, DisplayNumber, Address, WebAddress or EMail.
 */
using Android.Runtime;
using Com.Daldario.Whocalls;
using MobileSdk.WhoCalls;
using Newtonsoft.Json;
using Plugin.Messaging;
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Windows.Input;
using WhoCalls.Droid;
using WhoCalls.Droid.Localization;
using WhoCalls.Droid.SdkContactHelpers;
using WhoCalls.PlatformDependent.Droid;
using WhoCalls.PortableLogic;
using WhoCalls.PortableLogic.Tools;
using Xamarin.Forms;

namespace WhoCalls
{
    public sealed class ContactDetailsViewModel : NotificationObject
    {
        private string _contactName = string.Empty;
        private string _displayNumber = string.Empty;
        private ImmutableArray<string> _categories = ImmutableArray.Create<string>();
        private string _phoneNumber = string.Empty;
        private ContactImageKind _contactImageKind = ContactImageKind.Undefined;
        private string _address = string.Empty;
        private string _webAddress = string.Empty;
        private string _email = string.Empty;
        private string _markAsSpamText = string.Empty;
        private string _contactActionText = string.Empty;
        private string _e164Number = string.Empty;
        private bool _detectedByWhoCalls;
        private bool _isNumberVisible;
        private ImageSource _imageSource;
        private bool _hasPhoto;
        private bool _isNotLocalSpam;
        private bool _hasCallLog;
        private bool _isSpam;
        private bool _isWebSearchVisible;
        private string _initials;
        /// <summary>
        /// Kept as a field so the ContactChanged subscription stays attached for the lifetime of
        /// this view model.
        /// </summary>
        private readonly global::WhoCalls.Droid.SdkContactHelpers.ContactChangeListener _listener;

        /// <summary>
        /// Every GetCloudInfo call and the initials lookup in this class pass this request case, so
        /// all cloud fields come from the same query.
        /// </summary>
        private static readonly CloudInfoRequestCase ContextRequestCase = CloudInfoRequestCase.PhoneNumberCheck;

        public string ContactName
        {
            get => _contactName;
            internal set
            {
                _contactName = value;
                NotifyPropertyChanged(nameof(ContactName));
            }
        }

        public string DisplayNumber
        {
            get => _displayNumber;
            internal set
            {
                _displayNumber = value;
                NotifyPropertyChanged(nameof(DisplayNumber));
            }
        }

        public bool DetectedByWhoCalls
        {
            get => _detectedByWhoCalls;
            internal set
            {
                _detectedByWhoCalls = value;
                NotifyPropertyChanged(nameof(DetectedByWhoCalls));
            }
        }


        public bool IsNumberVisible
        {
            get => _isNumberVisible;
            internal set
            {
                _isNumberVisible = value;
                NotifyPropertyChanged(nameof(IsNumberVisible));
            }
        }

        public ImmutableArray<string> Categories
        {
            get => _categories;
            internal set
            {
                _categories = value;
                NotifyPropertyChanged(nameof(Categories));
            }
        }

        public string PhoneNumber
        {
            get => _phoneNumber;
            internal set
            {
                _phoneNumber = value;
                NotifyPropertyChanged(nameof(PhoneNumber));
            }
        }

        /// <summary>
        /// Raises "Photo" rather than its own name because the bound Photo value is computed from
        /// this image together with ContactPhotoKind.
        /// </summary>
        public ImageSource PhotoOpt
        {
            get => _imageSource;
            internal set
            {
                _imageSource = value;
                NotifyPropertyChanged("Photo");
            }
        }

        public bool HasPhoto
        {
            get => _hasPhoto;
            internal set
            {
                _hasPhoto = value;
                NotifyPropertyChanged(nameof(HasPhoto));
            }
        }

        /// <summary>
        /// Also raises "Photo", so a change to either input makes bindings read Photo again.
        /// </summary>
        public ContactImageKind ContactPhotoKind
        {
            get => _contactImageKind;
            internal set
            {
                _contactImageKind = value;
                NotifyPropertyChanged("Photo");
            }
        }

        public string Address
        {
            get => _address;
            internal set
            {
                _address = value;
                NotifyPropertyChanged("Address");
            }
        }

        public string WebAddress
        {
            get => _webAddress;
            internal set
            {
                _webAddress = value;
                NotifyPropertyChanged("WebAddress");
            }
        }

        public string EMail
        {
            get => _email;
            internal set
            {
                _email = value;
                NotifyPropertyChanged("EMail");
            }
        }

        /// <summary>
        /// Recomputed on each read from PhotoOpt and ContactPhotoKind, with no stored value.
        /// </summary>
        public ImageSource Photo => UiUtils.GetPhoto(PhotoOpt, ContactPhotoKind);

        public bool IsNotLocalSpam
        {
            get => _isNotLocalSpam;
            internal set
            {
                _isNotLocalSpam = value;
                NotifyPropertyChanged(nameof(IsNotLocalSpam));
            }
        }

        public string MarkAsSpamText
        {
            get => _markAsSpamText;
            internal set
            {
                _markAsSpamText = value;
                NotifyPropertyChanged(nameof(MarkAsSpamText));
            }
        }

        public bool HasCallLog
        {
            get => _hasCallLog;
            internal set
            {
                _hasCallLog = value;
                NotifyPropertyChanged(nameof(HasCallLog));
            }
        }

        public bool IsSpam
        {
            get => _isSpam;
            internal set
            {
                _isSpam = value;
                NotifyPropertyChanged(nameof(IsSpam));
            }
        }

        public string ContactActionText
        {
            get => _contactActionText;
            internal set
            {
                _contactActionText = value;
                NotifyPropertyChanged(nameof(ContactActionText));
            }
        }

        public bool IsWebSearchVisible
        {
            get => _isWebSearchVisible;
            internal set
            {
                _isWebSearchVisible = value;
                NotifyPropertyChanged(nameof(IsWebSearchVisible));
            }
        }

        public ICommand CallCommand { get; internal set; }

        public ICommand MarkAsSpamCommand { get; internal set; }
        public ICommand NewContactCommand { get; internal set; }

        public ICommand DeleteFromSpamCommand { get; internal set; }
        public ICommand SendSmsCommand { get; internal set; }
        public ICommand Back { get; internal set; }
        public ICommand ViewMapCommand { get; internal set; }
        public ICommand OpenWebSiteCommand { get; internal set; }
        public ICommand OpenEmailCommand { get; internal set; }
        public ICommand ViewCallLogCommand { get; internal set; }
        public ICommand WebSearchCommand { get; internal set; }

        public string E164Number
        {
            get => _e164Number;
            internal set
            {
                _e164Number = value;
                NotifyPropertyChanged(nameof(E164Number));
            }
        }

        public string Initials
        {
            get => _initials;
            internal set
            {
                _initials = value;
                NotifyPropertyChanged(nameof(Initials));
            }
        }

        private IContact Contact { get; set; }

        /// <summary>
        /// E164Number is assigned before the listener is created and before ReloadData runs,
        /// because both depend on it. Commands are created only after the first data load. Contacts
        /// that are global spammers or yellow-page entries are reported to AndroidFacade once per
        /// construction.
        /// </summary>
        public ContactDetailsViewModel(IContact contact)
        {
            var e164 = contact.E164PhoneNumber;
            E164Number = e164;
            Contact = contact;
            _listener = new ContactChangeListener(E164Number);
            _listener.ContactChanged += OnContactChanged;
            ReloadData(contact);
            CallCommand = new Command(OnCall);
            MarkAsSpamCommand = new Command(OnMarkAsSpam);
            DeleteFromSpamCommand = new Command(OnDeleteContactFromSpam);
            NewContactCommand = new Command(OnAddToContacts);
            SendSmsCommand = new Command(OnSendSMS);
            Back = new Command(ViewLauncher.Instance.NavigateBack);
            ViewMapCommand = new Command(OnViewMap);
            OpenEmailCommand = new Command(OnOpenEmail);
            OpenWebSiteCommand = new Command(OnOpenWebSite);
            ViewCallLogCommand = new Command(OnViewCallLog);
            WebSearchCommand = new Command(OnWebSearch);
            if (contact.IsGlobalSpammer || contact.IsYellowPage)
                AndroidFacade.OnYellowOrSpamContactCardShow(e164);
        }
        /// <summary>
        /// Order matters here. DisplayNumber comes before ContactName, which falls back to it.
        /// Initials comes before ContactPhotoKind, which takes it as input. ContactPhotoKind comes
        /// before HasPhoto. For a private number, PhoneNumber holds the localized hidden-number
        /// text instead of the E.164 number.
        /// </summary>
        private void ReloadData(IContact contact)
        {
            DisplayNumber = MakeDisplayNumber(contact);
            ContactName = MakeContactName(contact, DisplayNumber);
            DetectedByWhoCalls = ContactHelpers.IsDetectedByWhoCalls(contact);
            IsNumberVisible = !contact.IsPrivateNumber;
            PhotoOpt = ContactHelpers.GetImage(contact);
            Initials = ContactHelpers.GetInitials(contact, ContextRequestCase);
            ContactPhotoKind = ContactHelpers.GetImageKind(contact, Initials);
            PhoneNumber = contact.IsPrivateNumber ? Localization.HiddenNumber : E164Number;
            // True only for enum values ordered after LocalContactImage.
            HasPhoto = ContactPhotoKind > ContactImageKind.LocalContactImage;
            Categories = MakeCategories(contact);
            Address = MakeAddress(contact);
            // If the cloud query has no result, the null-conditional chain yields a null
            // WebAddress instead of throwing.
            WebAddress = contact.GetCloudInfo(ContextRequestCase).Result?.JavaCast<ICloudInfo>().Website;
            EMail = MakeEMail(contact);
            IsNotLocalSpam = contact.UserProvidedInfo.BlackWhiteState != BlackWhiteState.InBlackList;
            MarkAsSpamText = MakeMarkAsSpamText(contact);
            HasCallLog = GetHasCallLog(E164Number);
            IsSpam = ContactHelpers.IsSpam(contact);
            // Offers an edit action when the phone-book data has loaded, and a new-contact action
            // otherwise.
            ContactActionText = contact.PhoneBookInfo.Status == PhoneBookInfoStatus.Loaded ? Localization.EditContact.ToUpper() : Localization.NewContact.ToUpper();
            var type = ContactHelpers.GetTypeFlags(contact);
            // Web search is offered only for the N and G type flags.
            IsWebSearchVisible = type == ContactType.N || type == ContactType.G;
        }

        /// <summary>
        /// The listener can report numbers other than this one, so those events are ignored. For a
        /// matching number, the contact is fetched fresh from ContactManager instead of reusing the
        /// old IContact.
        /// </summary>
        private void OnContactChanged(object sender, string number)
        {
            if (number != E164Number)
                return;
            Contact = DroidServiceProvider.Instance.ContactManager.GetContact(number);
            ReloadData(Contact);
            Log.Message("ContactDetailsViewModel contact updated, number = " + number, Severity.Debug);
        }

        /// <summary>
        /// True when the call log for the number yields at least one entry.
        /// </summary>
        static bool GetHasCallLog(string e164Number) =>
            DroidServiceProvider.Instance.CallLogManager.GetCallLog(e164Number).HasNext;

        /// <summary>
        /// The name comes from the phone book, or from user-provided data when the phone-book name
        /// is empty. The comment comes from the user's own black-list entry, or else from the first
        /// black pool. With names "Home" and "Shop" and a spam contact without comments, the result
        /// is "{Spam} Home (Shop)". With no names and no comment, it is just the spam description.
        /// When nothing applies, the display number is returned.
        /// </summary>
        static string MakeContactName(IContact contact, string displayNumber)
        {
            var phoneBookName = (string)null;
            var cloudName = (string)null;
            var userComment = (string)null;
            var phoneBookInfo = contact.PhoneBookInfo;
            if (phoneBookInfo != null)
                phoneBookName = phoneBookInfo.Name;
            var userProvidedInfo = contact.UserProvidedInfo;
            if (string.IsNullOrEmpty(phoneBookName) && userProvidedInfo != null)
                phoneBookName = userProvidedInfo.Name;
            var cloudInfo = contact.GetCloudInfo(ContextRequestCase).Result.JavaCast<ICloudInfo>();
            if (cloudInfo != null)
                cloudName = cloudInfo.Name;
            if (userProvidedInfo.IsLocallyBlack)
                userComment = userProvidedInfo.Comment;
            var blackListSpammerPools = contact.GetBlackPool();
            if (string.IsNullOrEmpty(userComment) && blackListSpammerPools.Count() > 0)
                userComment = blackListSpammerPools[0].Comment;
            string finalResult = null;
            if (!string.IsNullOrEmpty(phoneBookName) && !string.IsNullOrEmpty(cloudName))
                finalResult = phoneBookName + " (" + cloudName + ")";
            else if (!string.IsNullOrEmpty(phoneBookName))
                finalResult = phoneBookName;
            else if (!string.IsNullOrEmpty(cloudName))
                finalResult = cloudName;
            if (ContactHelpers.IsSpam(contact))
            {
                var spam = Localization.SpamDesription;
                if (!string.IsNullOrEmpty(userComment))
                    spam = $"{Localization.Spam} {userComment}";
                else
                {
                    // Once a name is present, the short spam label replaces the longer
                    // description, because the name follows it.
                    if (!string.IsNullOrEmpty(finalResult))
                        spam = $"{(Localization.Spam ?? "")}";
                }
                if (!string.IsNullOrEmpty(finalResult))
                    finalResult = $"{spam} {finalResult}";
                else
                    finalResult = $"{spam}";
            }
            return (string.IsNullOrEmpty(finalResult)) ? displayNumber : finalResult;
        }

        /// <summary>
        /// Private numbers show the localized hidden text. Otherwise the international format is
        /// used, falling back to the raw E.164 string when the formatter returns empty.
        /// </summary>
        static string MakeDisplayNumber(IContact contact)
        {
            if (contact.IsPrivateNumber)
                return Localization.HiddenNumber;
            var rawNumver = contact.E164PhoneNumber;
            var formattedNumber = PhoneNumberFormatServices.GetInternationalFormat(rawNumver);
            return string.IsNullOrEmpty(formattedNumber) ? rawNumver : formattedNumber;
        }

        /// <summary>
        /// Entries are padded with a space on each side, and later duplicate checks depend on that
        /// form. The order is a phone-book or unknown-number label first, then black-list
        /// categories, then cloud categories. The unknown-number label appears only for numbers
        /// outside the phone book that have cloud info and are not spam, private or yellow-page.
        /// </summary>
        static ImmutableArray<string> MakeCategories(IContact contact)
        {
            var result = ImmutableArray.CreateBuilder<string>();
            var cloudInfo = contact.GetCloudInfo(ContextRequestCase).Result.JavaCast<ICloudInfo>();
            var userProvidedInfo = contact.UserProvidedInfo;
            var blackListSpammerPools = contact.GetBlackPool();
            if (contact.PhoneBookInfo.Status == PhoneBookInfoStatus.Loaded)
                result.Add($" {Localization.FromPhoneBook} ");
            else if (ContactHelpers.IsCytazoInfoObtained(contact) && !ContactHelpers.IsSpam(contact) &&
                     !contact.IsPrivateNumber && !contact.IsYellowPage)
                result.Add($" {Localization.UnknownNumber} ");
            AddBlackListCategories(result, userProvidedInfo, blackListSpammerPools);
            AddCytazoCategories(result, userProvidedInfo, cloudInfo);
            return result.ToImmutable();
        }

        /// <summary>
        /// Cloud categories are skipped entirely unless the cloud status is loaded, and also when
        /// the user has white-listed the number. Empty names and names already present are dropped.
        /// </summary>
        private static void AddCytazoCategories(ImmutableArray<string>.Builder result,
            IUserProvidedInfo userProvidedInfo,
            ICloudInfo cloudInfo)
        {
            if (cloudInfo?.Status.IsLoaded != true ||
                userProvidedInfo.BlackWhiteState == BlackWhiteState.InWhiteList)
                return;
            foreach (var e in CytazoCategoriesHelper.getCytazoCategoresList(cloudInfo))
            {
                // The duplicate check ignores case and padding, so a cloud "fraud" is dropped when
                // " Fraud " was already added from the black list.
                if (string.IsNullOrEmpty(e) || IsCategoryInResult(result, e))
                    continue;
                result.Add($" {e} ");
            }
        }

        /// <summary>
        /// UserData holds a JSON array of integer category ids, so "[3,7]" looks up ids 3 and 7.
        /// The user's own ids are used only when the number is locally black-listed. Only the first
        /// black pool's ids are read.
        /// </summary>
        private static void AddBlackListCategories(ImmutableArray<string>.Builder result,
            IUserProvidedInfo userProvidedInfo,
            IBlackPoolRange[] blackListSpammerPools)
        {
            if (userProvidedInfo != null)
                if (userProvidedInfo.IsLocallyBlack &&
                    !string.IsNullOrEmpty(userProvidedInfo.UserData))
                {
                    var userCategoryIds = JsonConvert.DeserializeObject<List<int>>(userProvidedInfo.UserData);
                    foreach (var categoryId in userCategoryIds)
                        TryAddLocalCategory(result, categoryId);
                }

            if (blackListSpammerPools != null && blackListSpammerPools.Any())
            {
                var poolCategoryIds =
                    JsonConvert.DeserializeObject<List<int>>(blackListSpammerPools.First().UserData);
                foreach (var categoryId in poolCategoryIds)
                    TryAddLocalCategory(result, categoryId);
            }
        }

        /// <summary>
        /// Compares lower-cased, trimmed text, so the surrounding padding added to stored entries
        /// does not affect the match.
        /// </summary>
        private static bool IsCategoryInResult(ImmutableArray<string>.Builder result, string categoryName)
        {
            var normalized = categoryName.ToLower().Trim();
            foreach (var addedCategory in result)
            {
                if (string.Equals(normalized, addedCategory.ToLower().Trim()))
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Uses the first phone-book address when phone-book data has loaded, and the cloud address
        /// otherwise. The result is null when neither gives a value.
        /// </summary>
        static string MakeAddress(IContact contact)
        {
            string address = null;

            if (contact.PhoneBookInfo.Status == PhoneBookInfoStatus.Loaded)
            {
                var addresses = contact.PhoneBookInfo.GetAddresses();
                if (addresses.Any())
                    address = ContactHelpers.GetAddressString(addresses[0]);
            }
            if (string.IsNullOrEmpty(address))
            {
                var cloudInfo = contact.GetCloudInfo(ContextRequestCase).Result?.JavaCast<ICloudInfo>();
                address = cloudInfo == null ? null : ContactHelpers.GetAddressString(cloudInfo.Address);
            }
            return address;
        }

        /// <summary>
        /// Uses the first phone-book e-mail, or the cloud e-mail when that is empty or missing. The
        /// result can be null.
        /// </summary>
        static string MakeEMail(IContact contact)
        {
            string address = null;

            if (contact.PhoneBookInfo.Status == PhoneBookInfoStatus.Loaded)
                address = contact.PhoneBookInfo.GetEmails().FirstOrDefault();
            if (string.IsNullOrEmpty(address))
                address = contact.GetCloudInfo(ContextRequestCase).Result?.JavaCast<ICloudInfo>().Email;
            return address;
        }

        /// <summary>
        /// Asks the user to confirm when other sources already flag the number as spam but the user
        /// has not black-listed it locally. Otherwise it offers a plain mark-as-spam action.
        /// </summary>
        static string MakeMarkAsSpamText(IContact contact)
        {
            if (ContactHelpers.IsSpam(contact) && !contact.UserProvidedInfo.IsLocallyBlack)
            {
                return Localization.ConfirmSpammer.ToUpper();
            }
            return Localization.MarkAsSpam.ToUpper();
        }

        /// <summary>
        /// Ids missing from LocalCategoriesDictionary are ignored. Because the padded form is
        /// compared exactly, the same id appearing in both the user data and the pool is added
        /// once.
        /// </summary>
        static void TryAddLocalCategory(ImmutableArray<string>.Builder categories, int category)
        {
            string localResName;
            if (SpammerInfo.LocalCategoriesDictionary.TryGetValue(category, out localResName))
            {
                var categoryForUi = $" {localResName} ";
                if (!categories.Contains(categoryForUi))
                    categories.Add(categoryForUi);
            }
        }

        #region commands

        void OnCall()
        {
            CrossMessaging.Current.PhoneDialer.MakePhoneCall(PhoneNumber);
        }

        /// <summary>
        /// Hidden numbers cannot be reported, so the command does nothing for them.
        /// </summary>
        void OnMarkAsSpam()
        {
            if (!IsNumberVisible)
                return;
            ViewLauncher.Instance.ShowSpamerPage(PhoneNumber);
        }

        /// <summary>
        /// Nothing changes unless the user confirms the dialog. The contact is then fetched again
        /// by E.164 number and moved to the white list. The save is started without being awaited.
        /// </summary>
        async void OnDeleteContactFromSpam()
        {
            var result = await ViewLauncher.Instance.DisplayAlertAsync(
                Localization.DeleteConfirmationTitle,
                Localization.DeleteConfirmationDescription,
                Localization.Ok,
                Localization.Cancel);
            if (!result)
                return;
            var changer =
                DroidServiceProvider.Instance.ContactManager.GetContact(E164Number).UserProvidedInfo.Change();
            changer.SetBlackOrWhiteState(BlackWhiteState.InWhiteList, true);
            changer.SaveAsync();
        }

        /// <summary>
        /// Passes a freshly fetched contact to the phone-book action rather than the stored
        /// Contact.
        /// </summary>
        void OnAddToContacts()
        {
            var contact = DroidServiceProvider.Instance.ContactManager.GetContact(E164Number);
            DroidServiceProvider.Instance.PlatformTools.AddContactToPhoneBook(contact);
        }

        void OnSendSMS()
        {
            CrossMessaging.Current.SmsMessenger.SendSms(PhoneNumber);
        }

        void OnOpenWebSite()
        {
            var address = WebAddress;
            if (!address.StartsWith("http://", StringComparison.OrdinalIgnoreCase) &&
                !address.StartsWith("https://", StringComparison.OrdinalIgnoreCase))
                address = "http://" + address;
            DroidServiceProvider.Instance.PlatformTools.OpenUrl(address);
        }

        /// <summary>
        /// Does nothing when no address is known.
        /// </summary>
        void OnViewMap()
        {
            if (string.IsNullOrEmpty(Address))
                return;
            DroidServiceProvider.Instance.PlatformTools.OpenMap(Address);
        }

        /// <summary>
        /// Builds a mailto URI from the current EMail value.
        /// </summary>
        void OnOpenEmail()
        {
            DroidServiceProvider.Instance.PlatformTools.OpenUrl("mailto:" + EMail);
        }

        void OnViewCallLog()
        {
            ViewLauncher.Instance.ShowContactDetailsCallLog(E164Number);
        }

        /// <summary>
        /// Searches with the formatted DisplayNumber, not the E.164 string.
        /// </summary>
        void OnWebSearch()
        {
            DroidServiceProvider.Instance.PlatformTools.SearchInWeb(DisplayNumber);
        }
        #endregion
    }
}
