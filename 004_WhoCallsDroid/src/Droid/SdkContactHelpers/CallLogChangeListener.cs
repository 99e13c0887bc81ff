/*
 * Turns the SDK's call log change callback into the CallLogChanged event, registering with the
 * CallLogManager on construction and unregistering on an explicit Dispose.
 */
using System;
using Java.Lang;
using MobileSdk.WhoCalls;
using WhoCalls.PlatformDependent.Droid;

namespace WhoCalls.Droid.SdkContactHelpers
{
    class CallLogChangeListener : Java.Lang.Object, ICallLogChangeListener
    {
        public event EventHandler CallLogChanged;
        public CallLogChangeListener()
        {
            DroidServiceProvider.Instance.CallLogManager.AddListener(this);
        }

        public void OnCallLogChanged()
        {
            // The callback carries no details, so handlers must read the call log again
            // themselves.
            CallLogChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DroidServiceProvider.Instance.CallLogManager.RemoveListener(this);
            }

            base.Dispose(disposing);
        }
    }
}
