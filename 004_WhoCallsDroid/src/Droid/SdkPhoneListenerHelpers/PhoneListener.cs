/*
 * Handles phone state callbacks from the SDK and drives the caller popups. On ringing it hides any
 * current popup, starts a background contact load, and may show a first popup. Going off hook
 * hides the popup. When calls complete it collects the calls that need a second popup. All view
 * work goes through Utils.BeginInvokeOnMainThread, so _notificationView is read and replaced only
 * on the main thread. Once the contact load finishes, OnContactDataLoaded sends statistics and may
 * end the call.
 */
using System.Collections.Immutable;
using System.Linq;
using Java.Interop;
using Java.Lang;
using MobileSdk.WhoCalls;
using MobileSdk.WhoCalls.Managers;
using WhoCalls.Collections.Generic;
using WhoCalls.Droid.SdkContactHelpers;
using WhoCalls.Droid.UI.CallPopups;
using WhoCalls.PlatformDependent.Droid;
using WhoCalls.PortableLogic;

namespace WhoCalls.Droid.SdkPhoneListenerHelpers
{
    class PhoneListener : Object, IPhoneListener
    {
        /// <summary>
        /// This is the popup currently shown, or null. TryShowPopup replaces it, and only on the UI
        /// thread.
        /// </summary>
        private CallerNotification _notificationView;

        private CallerNotification NotificationView => _notificationView;

        public void OnRinging(bool handsetIsUp, string phoneNumber, int simSlot)
        {
            // hiding view if it's shown
            Utils.BeginInvokeOnMainThread(() => HideView(false));

            var contact = DroidServiceProvider.Instance.ContactManager.GetContact(phoneNumber);
            // The first popup decision uses the flags as they stand now, before the background
            // load has completed.
            var contactFlags = contact.GetTypeFlags();

            ContactDataLoadHelper contactDataLoadHelper = new ContactDataLoadHelper(phoneNumber);
            // The handler detaches itself when it fires, so each helper reports once.
            contactDataLoadHelper.ContactDataLoaded += OnContactDataLoaded;
            contactDataLoadHelper.StartLoad(CloudInfoRequestCase.IncomingCall);

            if (FirstPopupLogic.IsNeedShowPopup(contactFlags, handsetIsUp, true))
            {
                Utils.BeginInvokeOnMainThread(() => TryShowPopup(false,
                    new CallerNotification(contact)));
            }
        }

        public void OnOffhook(string phoneNumber, int simSlot)
        {
            Utils.BeginInvokeOnMainThread(() => HideView(false));
        }

        public void OnIdle(bool wasRinging, bool handsetWasUp, int simSlot)
        {
        }

        public void OnCallsCompleted(ICallLogItem[] calls)
        {
            Utils.BeginInvokeOnMainThread(() => HideView(true));

            IPhoneManager phoneManager = DroidServiceProvider.Instance.PhoneManager;
            var uniqueCallsToShow = new DictionaryEx<string, ICallLogItem>();

            foreach (var call in calls)
            {
                // For each phone number only the call with the latest EndTime is kept, and a later
                // call replaces an earlier one. For example, two calls from one number ending at
                // 10 and 20 leave only the one ending at 20.
                if (SecondPopupLogic.IsNeedShowPopup(call.Contact.GetTypeFlags(), phoneManager.IsHandsetUp,
                    phoneManager.IsRinging))
                {
                    if (uniqueCallsToShow.TryGetValue(call.PhoneNumber, out var alreadyConsidered))
                    {
                        if (call.EndTime <= alreadyConsidered.EndTime)
                            continue; // this is more early call than already in popup request
                    }

                    uniqueCallsToShow[call.PhoneNumber] = call;
                }
            }

            if (uniqueCallsToShow.Values.Count > 0)
            {
                // The kept calls are handed over newest first.
                Utils.BeginInvokeOnMainThread(()
                   => TryShowPopup(true, new CallerInfoRequest(uniqueCallsToShow.Values.OrderByDescending(c => c.EndTime).ToImmutableArray())));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DroidServiceProvider.Instance.PhoneManager.RemoveListener(this);
                // The hide is queued to the main thread, so it can run after this object has been
                // disposed.
                Utils.BeginInvokeOnMainThread(() => HideView(false));
            }

            base.Dispose(disposing);
        }

        private void HideView(bool hideOnlyFirstPopup)
        {
            var notificationView = NotificationView;
            
            // With hideOnlyFirstPopup set, a popup of type Finish stays on screen and any other
            // popup is hidden.
            if (notificationView == null || hideOnlyFirstPopup && notificationView.Type == PopupType.Finish)
                return;

            notificationView?.HideView();
        }

        private void TryShowPopup(bool isSecondPoupup, CallerNotification popup)
        {
            Utils.AssertUiThread("TryShowPopup");
            // Any current popup is hidden before the new one is shown.
            _notificationView?.HideView();

            popup?.ShowView();
            // A popup that ends up hidden right after ShowView is disposed, and null is stored
            // instead.
            if (popup != null && popup.IsHidden)
            {
                popup.Dispose();
                popup = null;
            }

            _notificationView = popup;
        }

        /// <summary>
        /// Runs on the thread that raised ContactDataLoaded, not necessarily the main thread.
        /// </summary>
        private void OnContactDataLoaded(object sender, IContact contact)
        {
            ContactDataLoadHelper contactDataLoadHelper = (ContactDataLoadHelper)sender;
            contactDataLoadHelper.ContactDataLoaded -= OnContactDataLoaded;
            
            var userProvidedInfo = contact.UserProvidedInfo;
            var requestCase = CloudInfoRequestCase.IncomingCall;
            var cloudInfo = contact.GetCloudInfo(requestCase);

            // The recognized-number statistic is sent only when the cloud status reports loaded.
            var cloudInfoObject = cloudInfo.Result.JavaCast<ICloudInfo>();
            if (cloudInfoObject?.Status.IsLoaded == true)
            {
                WhoCallsStatSender.UnknownNumberRecognized();
            }

            var ranges = DroidServiceProvider.Instance.BlackPoolManager.GetIntersectedEntries(contact.E164PhoneNumber);

            if (ranges.Any())
            {
                // Отправляем статистику о входящем сообщении
                // из черного пула
                WhoCallsStatSender.CallNumberInBlackIntervalEvent();
            }

            if (cloudInfoObject?.Status == CloudInfoStatus.Error)
            {
                WhoCallsStatSender.CYTAZOServiceGetInfoFromCallErrorsEvent(cloudInfo.ErrorCode);
            }

            IPhoneManager phoneManager = DroidServiceProvider.Instance.PhoneManager;

            // EndCallLogic decides whether to end the call, based on the contact and the current
            // ringing and handset state.
            if (EndCallLogic.IsNeedEndCall(contact, phoneManager.IsRinging, phoneManager.IsHandsetUp))
            {
                DroidServiceProvider.Instance.PhoneManager.TryEndCall();
            }
        }
    }
}
