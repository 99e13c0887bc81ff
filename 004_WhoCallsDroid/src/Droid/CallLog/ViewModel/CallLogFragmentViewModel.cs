/*
 * Call-log click handlers for the Java view: tapping an item looks up the number's contact and
 * shows its details; tapping the alert opens settings.
 */
using Com.Daldario.Whocalls.Feature.Calllog.View;
using Com.Daldario.Whocalls.Feature.Calllog.View.Listener;

using global::WhoCalls.PlatformDependent.Droid;

using MobileSdk.WhoCalls;

namespace WhoCalls.Droid.CallLog.ViewModel
{
    /// <summary>
    /// Java.Lang.Object base lets the bound Java view call this listener.
    /// </summary>
    internal class CallLogClickListener : Java.Lang.Object, ICallLogItemClickListener
    {
        public void OnClick(string phoneNumber) 
        {
            IContact contact = DroidServiceProvider.Instance.ContactManager.GetContact(phoneNumber);
            ViewLauncher.Instance.ShowContactDetails(contact);
        }
    }
    internal class CallLogAlertClickListener : Java.Lang.Object, ICallLogAlertClickListener
    {
        public void OnClick()
        {
            ViewLauncher.Instance.ShowSettingsPage();
        }
    }
}
