using MobileSdk.WhoCalls;

namespace WhoCalls.PortableLogic
{
    public abstract class MessageBroker
    {
        public abstract void SendContactChanged(IContact contact);
        public abstract void SendContactChanged(string contactPhoneNumber);
        public abstract void SendSomeContactsChanged();
        public abstract void SendCallLogChanged(int millisecondsDelay = 0, string forNumber = null);

        /// <summary>
        /// The constructor is protected, so only subclasses can create a broker and set
        /// InstanceOpt.
        /// </summary>
        protected MessageBroker() { }

        /// <summary> Instance of MessageBroker if the one created and registered within IoC. </summary>
        public static MessageBroker InstanceOpt { get; protected set; }
    }
}
