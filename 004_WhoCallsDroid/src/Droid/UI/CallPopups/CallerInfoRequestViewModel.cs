/*
 * A view model for the after-call popup, built on the base caller notification model with the
 * call's type, time and duration added. The call type picks the status text and icon, and the spam
 * flags combine contact spam data with the local blacklist state. Each command sends statistics
 * events and then does one of four things: hands the contact to the phone book, starts
 * MainActivity with the E.164 number as an intent extra, writes a whitelist state, or dials the
 * number. SendStatIfNeeded reports popup-close events from the contact's spam, phone book and
 * cloud info state.
 */
namespace WhoCalls.Droid.UI.CallPopups
{
    using System;
    using System.Windows.Input;
    using Android.App;
    using Android.Content;
    using Android.Runtime;
    using Com.Daldario.Whocalls.Core.Network;
    using MobileSdk.WhoCalls;
    using Plugin.Messaging;
    using global::WhoCalls.Droid.SdkContactHelpers;
    using global::WhoCalls.PlatformDependent.Droid;
    using global::WhoCalls.PortableLogic;
    using Xamarin.Forms;
    using Application = Android.App.Application;

    public class CallerInfoRequestViewModel : CallerNotificationViewModel
    {
        private DateTime _incomingCallTime;
        private CallType _callType;
        private TimeSpan _duration;

        public string AddToContactsText
        {
            get
            {
                // A Loaded phone book status means the number is already a contact, so the button
                // offers editing instead of creating.
                if (this._contact.PhoneBookInfo.Status == PhoneBookInfoStatus.Loaded)
                {
                    return Localization.Localization.Popup_EditContact.ToUpper();
                }
                else
                {
                    return Localization.Localization.Popup_NewContact.ToUpper();
                }
            }
        }

        /// <summary>
        /// The local blacklist takes precedence, so this and IsLocalSpam are never both true; for
        /// example, a spam contact with IsLocallyBlack set gives IsGlobalSpam false and IsLocalSpam
        /// true.
        /// </summary>
        public bool IsGlobalSpam => this._contact.IsSpam() && !this._contact.UserProvidedInfo.IsLocallyBlack;

        public bool IsYellowPage => this._contact.IsYellowPage;

        public bool IsLocalSpam => this._contact.UserProvidedInfo.IsLocallyBlack;

        public bool IsCytazoError()
        {
            // Blocks on the incoming-call cloud info task; a null result after JavaCast counts as
            // no error.
            var cachedCloudInfo = this._contact.GetCloudInfo(CloudInfoRequestCase.IncomingCall).Result.JavaCast<ICloudInfo>();
            return cachedCloudInfo != null && cachedCloudInfo.Status == CloudInfoStatus.Error;
        }

        public bool IsCallMissed => this._callType == CallType.Missed || this._callType == CallType.Rejected;

        public string CallStateInfo
        {
            get
            {
                // Only Missed and Rejected get the missed-call text; Incoming, Outgoing and any
                // other type fall through to the completed-call text.
                if (this._callType == CallType.Incoming)
                {
                    return Localization.Localization.CallPopup_CompletedCall;
                }
                else if (this._callType == CallType.Rejected || this._callType == CallType.Missed)
                {
                    return Localization.Localization.CallPopup_MissedCall;
                }
                else if (this._callType == CallType.Outgoing)
                {
                    return Localization.Localization.CallPopup_CompletedCall;
                }

                return Localization.Localization.CallPopup_CompletedCall;
            }
        }

        public int CallStatusIconId
        {
            get
            {
                // Rejected and Missed get separate icons; every other type, Outgoing included,
                // uses the incoming icon.
                if (this._callType == CallType.Incoming)
                {
                    return Resource.Drawable.phone_incoming_small;
                }
                else if (this._callType == CallType.Rejected)
                {
                    return Resource.Drawable.phone_missed_rejected_small;
                }
                else if (this._callType == CallType.Missed)
                {
                    return Resource.Drawable.phone_missed_small;
                }
                else if (this._callType == CallType.Outgoing)
                {
                    return Resource.Drawable.phone_incoming_small;
                }

                return Resource.Drawable.phone_incoming_small;
            }
        }

        /// <summary>
        /// Each read of this property builds a new Command; the statistics event is sent before the
        /// contact is handed to the phone book.
        /// </summary>
        public ICommand AddToContacts => new Command(() =>
        {
            WhoCallsStatSender.CallEndSaveContact();
            DroidServiceProvider.Instance.PlatformTools.AddContactToPhoneBook(this._contact);
        });

        public ICommand MarkAsSpam => new Command(() =>
        {
            // The first event depends on whether the number is already in the phone book;
            // MarkAsSpamFromPopupEvent is sent in both cases.
            if (this._contact.PhoneBookInfo.Status == PhoneBookInfoStatus.Loaded)
            {
                WhoCallsStatSender.CallEndWidgetInfoForKnownEvent();
            }
            else
            {
                WhoCallsStatSender.CallEndWidgetSpamInfoForUnknownEvent();
            }

            WhoCallsStatSender.MarkAsSpamFromPopupEvent();
            Log.Message("StartActivity(SpamNumber=" + this._contact.E164PhoneNumber + ")", Severity.Debug);
            // MainActivity is started from the application context as a launcher intent, and the
            // E.164 number is passed under the SpamNumber extra key.
            var intent = new Intent(Application.Context, typeof(MainActivity));
            IntentUtils.AddMainActivityFags(intent);
            intent.PutExtra("SpamNumber", this._contact.E164PhoneNumber);
            intent.SetAction(Intent.ActionMain);
            intent.AddCategory(Intent.CategoryLauncher);
            Application.Context.StartActivity(intent);
        });

        public ICommand MarkAsNoSpam => new Command(() =>
        {
            // Changes go through a mutator and are stored only by SaveAsync; its task is not
            // awaited, so the command returns before the save completes.
            IContactMutator mutator = this._contact.UserProvidedInfo.Change();
            mutator.SetBlackOrWhiteState(BlackWhiteState.InWhiteList, true);
            mutator.SaveAsync();
        });

        public ICommand OpenContactInfo => new Command(() =>
        {
            Log.Message("StartActivity(ContactInfo=" + this._contact.E164PhoneNumber + ")", Severity.Debug);
            // Same launch pattern as MarkAsSpam, but the number goes under the ContactInfo extra
            // key.
            var intent = new Intent(Application.Context, typeof(MainActivity));
            IntentUtils.AddMainActivityFags(intent);
            intent.PutExtra("ContactInfo", this._contact.E164PhoneNumber);
            intent.SetAction(Intent.ActionMain);
            intent.AddCategory(Intent.CategoryLauncher);
            Application.Context.StartActivity(intent);
        });

        /// <summary>
        /// The can-execute predicate disables dialing for private numbers and whenever the dialer
        /// reports that it cannot place calls.
        /// </summary>
        public ICommand Call => new Command(() => { CrossMessaging.Current.PhoneDialer.MakePhoneCall(this._contact.E164PhoneNumber, null); }, () => !this._contact.IsPrivateNumber && CrossMessaging.Current.PhoneDialer.CanMakePhoneCall);

        /// <summary>
        /// The base constructor loads the contact's cloud info and formatted number before these
        /// call details are stored.
        /// </summary>
        public CallerInfoRequestViewModel(IContact contact, DateTime incomingCallTime, TimeSpan duration, CallType callType) : base(contact)
        {
            this._incomingCallTime = incomingCallTime;
            this._duration = duration;
            this._callType = callType;
        }

        public void SendStatIfNeeded()
        {
            CloudInfoRequestCase requestCase = CloudInfoRequestCase.IncomingCall;
            ICloudInfo cachedCloudInfo = this._contact.GetCloudInfo(requestCase).Result.JavaCast<ICloudInfo>();
            // These checks are independent rather than else-if, so one close can send several
            // events; for example, a spam contact that is in the phone book sends both the
            // known-info and the known-closed events.
            if (this._contact.IsSpam())
            {
                WhoCallsStatSender.CallEndWidgetInfoForKnownEvent();
            }

            if (this._contact.PhoneBookInfo.Status == PhoneBookInfoStatus.Loaded)
            {
                WhoCallsStatSender.CallEndWidgetClosedForKnownEvent();
            }

            // The number counts as unknown while detection is still running, or when there is no
            // cached cloud info, no phone book data and no user-entered info.
            if (this.IsDetectionInProgress || (cachedCloudInfo == null && this._contact.PhoneBookInfo.Status == PhoneBookInfoStatus.NoData && !this._contact.UserProvidedInfo.HasInfo))
            {
                WhoCallsStatSender.CallEndWidgetClosedForUnknownEvent();
            }
        }
    }
}
