/*
 * Forwards broker notifications to the call log worker singleton as queued requests. The static
 * constructor stores this broker as InstanceOpt.
 */
using WhoCalls.CallLog.Workers;
using WhoCalls.PlatformDependent.Droid;
using WhoCalls.PortableLogic;

namespace WhoCalls.Workers
{
    public class WhoCallsMessageBroker : MessageBroker
    {
        static WhoCallsMessageBroker()
        {
            InstanceOpt = new WhoCallsMessageBroker();
        }

        public static void TryStartCallLogWorker()
        {
            // Asks for a call log load with a zero argument, the same value SendCallLogChanged
            // passes as its default delay.
            CallLogWorker.Instance.SendRequest(new StartLoadCallLogRequest(0));
        }

        public static void TryStart()
        {
            // Calling this static method is what runs the static constructor, so the instance is
            // in place afterwards.
            var _ = InstanceOpt;
        }

        public override void SendContactChanged(string contactPhoneNumber)
        {
            // Resolves the number to a contact before queuing, so the worker gets the same request
            // type as the overload below.
            var contact = DroidServiceProvider.Instance.ContactManager.GetContact(contactPhoneNumber);
            CallLogWorker.Instance.SendRequest(new ContactChangedRequest.ContactInstance(contact));
        }

        public override void SendContactChanged(MobileSdk.WhoCalls.IContact contact)
        {
            CallLogWorker.Instance.SendRequest(new ContactChangedRequest.ContactInstance(contact));
        }


        public override void SendSomeContactsChanged()
        {
            // Any change to several contacts leads to a full reload request.
            CallLogWorker.Instance.SendRequest(new StartLoadCallLogRequest(0));
        }


        public override void SendCallLogChanged(int millisecondsDelay = 0, string forNumber = null)
        {
            Log.EnterMethod("SendCallLogChanged");
            CallLogWorker.Instance.SendRequest(new StartLoadCallLogRequest(millisecondsDelay, forNumber));
        }
    }
}
