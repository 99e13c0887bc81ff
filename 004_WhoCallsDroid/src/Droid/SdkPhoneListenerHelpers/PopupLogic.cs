using MobileSdk.WhoCalls;
using WhoCalls.Droid.SdkContactHelpers;
using WhoCalls.PortableLogic;
using PopupSetting = WhoCalls.PortableLogic.WhoCallsSettings.PopupSetting;

namespace WhoCalls.Droid.SdkPhoneListenerHelpers
{
    /// <summary>
    /// Whether the caller-ID popup shows while the phone rings (<see cref="WhoCallsSettings.FirstPopupShowCondition"/>).
    /// </summary>
    internal static class FirstPopupLogic
    {
        /// <summary>
        /// handsetIsUp takes no part. Only the ringing flag and FirstPopupShowCondition decide.
        /// </summary>
        public static bool IsNeedShowPopup(ContactType contactType, bool handsetIsUp, bool isRinging)
        {
            return isRinging && PopupLogic.IsAllowed(WhoCallsSettings.FirstPopupShowCondition, contactType);
        }
    }

    /// <summary>
    /// Whether the after-call popup shows for a completed call (<see cref="WhoCallsSettings.SecondPopupShowCondition"/>):
    /// not while another call rings or goes on.
    /// </summary>
    internal static class SecondPopupLogic
    {
        /// <summary>
        /// All three must hold: handset down, nothing ringing, and the setting allows this contact
        /// type.
        /// </summary>
        public static bool IsNeedShowPopup(ContactType contactType, bool handsetIsUp, bool isRinging)
        {
            return !handsetIsUp && !isRinging && PopupLogic.IsAllowed(WhoCallsSettings.SecondPopupShowCondition, contactType);
        }
    }

    /// <summary>
    /// Whether a ringing call is a spam call to end (<see cref="WhoCallsSettings.PhoneBlockingAllowed"/>).
    /// </summary>
    internal static class EndCallLogic
    {
        /// <summary>
        /// All four must hold: blocking is enabled in settings, the call still rings, it is not
        /// answered, and the contact is spam.
        /// </summary>
        public static bool IsNeedEndCall(IContact contact, bool isRinging, bool handsetIsUp)
        {
            return WhoCallsSettings.PhoneBlockingAllowed && isRinging && !handsetIsUp && contact.IsSpam();
        }
    }

    static class PopupLogic
    {
        // "Unknown" numbers are the ones not in the phone book.
        public static bool IsAllowed(PopupSetting setting, ContactType contactType)
        {
            // Any setting other than the two below never allows a popup.
            switch (setting)
            {
                case PopupSetting.ShowAlways:
                    return true;
                case PopupSetting.ShowForUnknown:
                    // Bit test: allowed only when C is clear, whatever other flags are set.
                    return (contactType & ContactType.C) == 0;
                default:
                    return false;
            }
        }
    }
}
