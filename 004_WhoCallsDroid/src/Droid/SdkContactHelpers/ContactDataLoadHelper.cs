/*
 * Polls the ContactManager until a contact's cloud info and phone book info for one number have
 * loaded, then raises ContactDataLoaded with the last contact it fetched. StartLoad hands the
 * polling to Utils.RunAsync, so the handler runs on whatever thread DoLoad runs on, not on the
 * caller's thread.
 */
using System;
using System.Threading;
using Java.Interop;
using MobileSdk.WhoCalls;
using WhoCalls.PlatformDependent.Droid;

namespace WhoCalls.Droid.SdkContactHelpers
{
    public sealed class ContactDataLoadHelper
    {
        private readonly string _phoneNumber;
        public event EventHandler<IContact> ContactDataLoaded;

        public ContactDataLoadHelper(string phoneNumber)
        {
            _phoneNumber = phoneNumber;
        }

        public void StartLoad(CloudInfoRequestCase requestCase)
        {
            Utils.RunAsync(() => DoLoad(requestCase));
        }

        private void DoLoad(CloudInfoRequestCase requestCase)
        {
            // While polling, a ContactChangeListener for this number stays registered with the
            // ContactManager, and the using block unregisters it when DoLoad ends.
            using (var listener = new ContactChangeListener(_phoneNumber))
            {
                var contact = DroidServiceProvider.Instance.ContactManager.GetContact(_phoneNumber);
                const int secondsToWaitTimeout = 5;
                const int wakeUpIntervalMs = 100;
                int count = 0;
                var cloudInfo = contact.GetCloudInfo(requestCase).Result?.JavaCast<ICloudInfo>();

                // The loop keeps going while the cloud info is missing, or the cloud status is
                // NotLoaded, or the phone book status is NotLoaded.
                while (cloudInfo == null || cloudInfo.Status == CloudInfoStatus.NotLoaded
                       || contact.PhoneBookInfo.Status == PhoneBookInfoStatus.NotLoaded)
                {
                    Thread.Sleep(wakeUpIntervalMs);
                    contact = DroidServiceProvider.Instance.ContactManager.GetContact(_phoneNumber);
                    cloudInfo = contact.GetCloudInfo(requestCase).Result?.JavaCast<ICloudInfo>();
                    count++;
                    // The limit is 5 × (1000 / 100) = 50 retries, or about five seconds of sleep
                    // plus fetch time. After that the event fires anyway, and the contact it
                    // carries may still be incomplete.
                    if (count >= secondsToWaitTimeout * (1000 / wakeUpIntervalMs))
                    {
                        break;
                    }
                }

                ContactDataLoaded?.Invoke(this, contact);
            }
        }
    }
}
