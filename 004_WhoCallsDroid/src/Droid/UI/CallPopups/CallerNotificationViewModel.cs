/*
 * Turns an IContact into what the caller popup shows: a title, a description, a photo and up to
 * three category hints. The shared state is the contact together with its cached cloud info and
 * user-provided info. The constructor fills this state, and OnContactChanged refreshes it after
 * SubscribeToUpdates, then raises ContactChanged so the view can read the properties again. The
 * title and description come from fixed priority chains over the phone book, user data, black pool
 * ranges and cloud data. Categories rebuilds its list and recounts it on every read, and the same
 * limit of three also caps how often the move hint appears.
 */
namespace WhoCalls.Droid.UI.CallPopups
{
    using System.Linq;
    using System.Collections.Generic;
    using System;
    using Newtonsoft.Json;
    using Android.Runtime;
    using Com.Daldario.Whocalls;
    using Com.Daldario.Whocalls.Core.Network;
    using MobileSdk.WhoCalls;
    using PlatformDependent.Droid;
    using global::WhoCalls.Droid.SdkContactHelpers;
    using Localization;
    using PortableLogic;

    public class CallerNotificationViewModel : IDisposable
    {
        /// <summary>
        /// Protected so the subclass can read it; OnContactChanged replaces it with a freshly
        /// loaded contact.
        /// </summary>
        protected IContact _contact;
        /// <summary>
        /// International-format number, or the raw E.164 number when formatting returns empty; it
        /// serves as the title fallback and is matched against change notifications.
        /// </summary>
        private readonly string _phoneNumber;
        /// <summary>
        /// Shared cap: the most category hints that are counted, and the number of times the move
        /// hint is shown.
        /// </summary>
        private const int _showHintLimit = 3;
        private ICloudInfo _contactCloudInfo;
        private IUserProvidedInfo _userProvidedInfo;
        private ContactImageKind _imageKind;
        private ContactChangeListener _changeListener;
        /// <summary>
        /// Set only as a side effect of the Categories getter, so CategoriesCount is meaningful
        /// only after Categories has been read.
        /// </summary>
        private int _totalCategoriesCount;

        public event EventHandler ContactChanged;
        
        public string PhoneNumber => this._phoneNumber;

        public string Initials => this._contact.GetInitials(CloudInfoRequestCase.IncomingCall);

        /// <summary>
        /// Relies on enum order: any image kind above Undefined counts as a photo.
        /// </summary>
        public bool HasPhoto => this._imageKind > ContactImageKind.Undefined;

        private bool IsConnected => AndroidFacade.NetworkStateManager.NetworkState != NetworkStateManagerState.Disconnected;

        /// <summary>
        /// Detection is in progress only for a non-private number whose cloud info status is
        /// NotLoaded while the network is not disconnected.
        /// </summary>
        public bool IsDetectionInProgress => !this._contact.IsPrivateNumber && this._contactCloudInfo?.Status == CloudInfoStatus.NotLoaded && this.IsConnected;

        public string ContactTitle
        {
            get
            {
                // Priority order: the number while detecting, hidden-number text, the phone book
                // name when not spam, the user comment, the first black pool range comment, the
                // user name, the number for global spammers, the cloud name, and finally the
                // number.
                if (this.IsDetectionInProgress)
                {
                    return this.PhoneNumber;
                }

                if (this._contact.IsPrivateNumber)
                {
                    return Localization.HiddenNumber;
                }

                if (!this.IsSpam
                    && this._contact.PhoneBookInfo.Status == PhoneBookInfoStatus.Loaded
                    && !string.IsNullOrEmpty(this._contact.PhoneBookInfo.Name))
                {
                    return this._contact.PhoneBookInfo.Name;
                }

                // Looked up here but used only once the user comment turns out to be empty.
                ICollection<IBlackPoolRange> userBlackRanges = DroidServiceProvider.Instance.BlackPoolManager.GetIntersectedEntries(this._contact.E164PhoneNumber);
                if (!string.IsNullOrEmpty(this._userProvidedInfo.Comment))
                {
                    return this._userProvidedInfo.Comment;
                }

                if (userBlackRanges != null && userBlackRanges.Any() && !string.IsNullOrEmpty(userBlackRanges.First().Comment))
                {
                    return userBlackRanges.First().Comment;
                }

                if (!string.IsNullOrEmpty(this._userProvidedInfo.Name))
                {
                    return this._userProvidedInfo.Name;
                }

                // Global spammers show their number even when the cloud has a name for them.
                if (this._contact.IsGlobalSpammer)
                {
                    return this.PhoneNumber;
                }

                if (this._contactCloudInfo?.Status.IsLoaded == true && !string.IsNullOrEmpty(this._contactCloudInfo.Name))
                {
                    return this._contactCloudInfo.Name;
                }

                return this.PhoneNumber;
            }
        }

        public string ContactDescription
        {
            get
            {
                if (this.IsDetectionInProgress)
                {
                    return Localization.DetectingPhone;
                }

                if (this.IsPrivateNumber)
                {
                    return Localization.CallPopup_BeCarefull;
                }

                // User name, then user comment, then black pool comment are shown here only when
                // the cloud info is loaded with a non-empty name.
                if (this._contactCloudInfo?.Status.IsLoaded == true && !string.IsNullOrEmpty(this._contactCloudInfo.Name))
                {
                    ICollection<IBlackPoolRange> userBlackRanges = DroidServiceProvider.Instance.BlackPoolManager.GetIntersectedEntries(_contact.E164PhoneNumber);
                    if (!string.IsNullOrEmpty(this._userProvidedInfo.Name))
                    {
                        return this._userProvidedInfo.Name;
                    }

                    if (!string.IsNullOrEmpty(this._userProvidedInfo.Comment))
                    {
                        return this._userProvidedInfo.Comment;
                    }
                    
                    if (userBlackRanges != null && userBlackRanges.Any() && !string.IsNullOrEmpty(userBlackRanges.First().Comment))
                    {
                        return userBlackRanges.First().Comment;
                    }
                }

                // The detection-failure text is shown only to non-premium users when the cloud
                // lookup errored or is not loaded and the number is neither a phone book contact
                // nor black or white listed; otherwise there is no description.
                CloudInfoStatus status = this._contactCloudInfo?.Status;
                if ((status == CloudInfoStatus.Error || status == CloudInfoStatus.NotLoaded)
                    && !AndroidFacade.IsPremium
                    && this._contact.PhoneBookInfo.Status != PhoneBookInfoStatus.Loaded
                    && this._userProvidedInfo.BlackWhiteState == BlackWhiteState.None)
                {
                    return Localization.CytazoDetectFailure;
                }

                return null;
            }
        }

        public Xamarin.Forms.ImageSource Photo
        {
            get
            {
                // Any kind not listed, Undefined included, gets the generic avatar.
                switch (this._imageKind)
                {
                    case ContactImageKind.Spamer:
                        return UiUtils.AvatarRed;
                    case ContactImageKind.ContactImage:
                        return this._contact.GetImage();

                    case ContactImageKind.Private:
                        return UiUtils.AvatarAnonim;
                    default:
                        return UiUtils.AvatarUndefined;
                }
            }
        }

        public int CategoriesCount => this._totalCategoriesCount;

        public IEnumerable<string> Categories
        {
            get
            {
                // Reset on every read, because the getter both rebuilds the list and recounts it.
                this._totalCategoriesCount = 0;
                List<string> displayStrings = new List<string>();
                // Cloud data counts as present when it is loaded or reports NoData.
                bool existCategories = this._contactCloudInfo?.Status.IsLoaded == true || this._contactCloudInfo?.Status == CloudInfoStatus.NoData;
                // The first hint is either the spam reason, which differs for locally blacklisted
                // numbers, or the no-complaints note.
                if (this._contact.IsSpam())
                {
                    string spamDescription = this._userProvidedInfo.IsLocallyBlack ? Localization.CallPopup_SpamFromMySpamList : Localization.CallPopup_SpamComplaints;
                    displayStrings.Add(spamDescription);
                    this._totalCategoriesCount++;
                }
                else if ((existCategories && !this._contact.IsDetectedByWhoCalls() && !this.IsFromPhoneBook && !this.IsPrivateNumber)
                         || this.IsFromWhiteList)
                {
                    displayStrings.Add(Localization.CallPopup_NoComplaintsAboutSpam);
                    this._totalCategoriesCount++;
                }

                // A phone book contact uses up a slot now, although its text is added at the end,
                // past the limit checks.
                if (this.IsFromPhoneBook)
                {
                    this._totalCategoriesCount++;
                }

                // Whitelisted numbers skip all three category sources below.
                bool isFromWhiteList = this._userProvidedInfo.BlackWhiteState == BlackWhiteState.InWhiteList;
                if (!isFromWhiteList && !string.IsNullOrEmpty(this._userProvidedInfo.UserData))
                {
                    // UserData is a JSON array of category ids; ids missing from the dictionary
                    // are skipped, and repeated text is neither added nor counted. For example,
                    // spam plus phone book gives a count of 2, so only one category fits.
                    foreach (var cat in JsonConvert.DeserializeObject<List<int>>(this._userProvidedInfo.UserData))
                    {
                        if (this._totalCategoriesCount >= _showHintLimit)
                        {
                            break;
                        }


                        if (SpammerInfo.LocalCategoriesDictionary.ContainsKey(cat))
                        {
                            string catDescr = SpammerInfo.LocalCategoriesDictionary[cat];
                            if (!displayStrings.Contains(catDescr))
                            {
                                displayStrings.Add(catDescr);
                                this._totalCategoriesCount++;
                            }
                        }
                    }
                }

                // The second source is the UserData of the first intersecting black pool range,
                // with the same limit and dedup rules.
                ICollection<IBlackPoolRange> userBlackRanges = DroidServiceProvider.Instance.BlackPoolManager.GetIntersectedEntries(_contact.E164PhoneNumber);
                if (userBlackRanges != null && userBlackRanges.Any() && !string.IsNullOrEmpty(userBlackRanges.First().UserData) && !isFromWhiteList)
                {
                    foreach (var cat in JsonConvert.DeserializeObject<List<int>>(userBlackRanges.First().UserData))
                    {
                        if (this._totalCategoriesCount >= _showHintLimit)
                        {
                            break;
                        }

                        if (SpammerInfo.LocalCategoriesDictionary.ContainsKey(cat))
                        {
                            string catDescr = SpammerInfo.LocalCategoriesDictionary[cat];
                            if (!displayStrings.Contains(catDescr))
                            {
                                displayStrings.Add(catDescr);
                                this._totalCategoriesCount++;
                            }
                        }
                    }
                }

                string[] cloudInfoCategirues = null;
                // Blocks on the task; cloud category names are added without dedup, and empty
                // names are skipped.
                var task = CloudInfoCategoriesManager.GetCategoriesNamesTask(this._contactCloudInfo);
                task.Wait();
                cloudInfoCategirues = task.Result;
                if (this._contactCloudInfo != null && cloudInfoCategirues != null && !isFromWhiteList)
                {
                    foreach (var categoryName in cloudInfoCategirues)
                    {
                        if (this._totalCategoriesCount >= _showHintLimit)
                        {
                            break;
                        }

                        if (!string.IsNullOrEmpty(categoryName))
                        {
                            displayStrings.Add(categoryName);
                            this._totalCategoriesCount++;
                        }
                    }
                }

                // The phone book line is added regardless of the limit; it includes the contact
                // name only when the number is spam or detected.
                if (this._contact.PhoneBookInfo.Status == PhoneBookInfoStatus.Loaded)
                {
                    string phoneBookName = null;
                    if (ContactHelpers.IsSpam(this._contact) || ContactHelpers.IsDetectedByWhoCalls(this._contact))
                    {
                        phoneBookName = Localization.CallPopup_InContacts + this._contact.PhoneBookInfo.Name;
                    }
                    else
                    {
                        phoneBookName = Localization.FromPhoneBook;
                    }

                    displayStrings.Add(phoneBookName);
                }

                CloudInfoStatus status = this._contactCloudInfo?.Status;
                bool statusHasError = status == CloudInfoStatus.Error || status == CloudInfoStatus.NotLoaded;
                // Premium users see the no-complaints note instead of an empty list when the cloud
                // lookup errored or is not loaded.
                if (!displayStrings.Any()
                    & statusHasError
                    && AndroidFacade.IsPremium)
                {
                    displayStrings.Add(Localization.CallPopup_NoComplaintsAboutSpam);
                    this._totalCategoriesCount++;
                }

                return displayStrings;
            }
        }

        public bool IsPrivateNumber => this._contact.IsPrivateNumber;

        public bool IsUndefined => this._imageKind == ContactImageKind.Undefined;

        public bool IsFromPhoneBook => this._contact.PhoneBookInfo.Status == PhoneBookInfoStatus.Loaded;

        public bool IsFromWhiteList => this._userProvidedInfo.BlackWhiteState == BlackWhiteState.InWhiteList;
        
        public bool IsSpam => this._contact.IsSpam();

        public bool IsUnknown => this._contact.GetTypeFlags() == ContactType.N;

        public bool IsMoveHintNeed
        {
            get
            {
                // Every read increments the settings counter, so the getter has a side effect:
                // counter values 1 to 3 return true, and the fourth read returns false.
                WhoCallsSettings.ShowPopupMoveHintCounter++;
                return WhoCallsSettings.ShowPopupMoveHintCounter <= _showHintLimit;
            }
        }

        string _e164Number = string.Empty;

        public CallerNotificationViewModel(IContact contact)
        {
            this._contact = contact;
            this._userProvidedInfo = this._contact.UserProvidedInfo;
            this._imageKind = this._contact.GetImageKind("dummy");
            this._e164Number = this._contact.E164PhoneNumber;
            
            if (this._contact.IsPrivateNumber)
            {
                this._phoneNumber = string.Empty;
            }

            // Blocks until the incoming-call cloud info task returns.
            this._contactCloudInfo = this._contact.GetCloudInfo(CloudInfoRequestCase.IncomingCall).Result.JavaCast<ICloudInfo>();
            string formatPhone = PhoneNumberFormatServices.GetInternationalFormat(this._e164Number);
            this._phoneNumber = string.IsNullOrEmpty(formatPhone) ? this._e164Number : formatPhone;
        }

        void OnContactChanged(object sender, string phoneNumber)
        {
            // On a match, the contact is reloaded from ContactManager and its cloud and user info
            // are read again before listeners are notified.
            if (PhoneNumberFormatServices.NumberMatch(phoneNumber, this._phoneNumber))
            {
                this._contact = DroidServiceProvider.Instance.ContactManager.GetContact(phoneNumber);
                this._contactCloudInfo = this._contact.GetCloudInfo(CloudInfoRequestCase.IncomingCall).Result.JavaCast<ICloudInfo>();
                this._userProvidedInfo = this._contact.UserProvidedInfo;
                ContactChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void SubscribeToUpdates()
        {
            // The listener is keyed by the raw E.164 number, while notifications are matched
            // against the formatted number.
            this._changeListener = new ContactChangeListener(this._e164Number);
            this._changeListener.ContactChanged += this.OnContactChanged;
        }

        public void UnsubscribeFromUpdates()
        {
            // SubscribeToUpdates must have been called first; otherwise _changeListener is null.
            this._changeListener.ContactChanged -= this.OnContactChanged;
            this._changeListener.Dispose();
            this._changeListener = null;
        }

        private bool _isDisposed;

        /// <summary>
        /// Only records the disposed flag; the change listener is released by
        /// UnsubscribeFromUpdates, not here.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!this._isDisposed)
            {
                this._isDisposed = true;
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
        }
    }
}
