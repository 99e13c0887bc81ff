/*
 * Forwards each updater callback to the managed UpdateEvent, wrapped in an UpdateEventArgs.
 */
using Java.Lang;
using SdkUpdater = MobileSdk.SdkUpdater;
using System;

namespace WhoCalls.Droid.SdkUpdaterInterop
{
    internal class UpdaterEventListenerProxy : Java.Lang.Object, SdkUpdater.IUpdateEventListener
    {
        public bool OnUpdateEvent(int eventType, int result)
        {
            UpdateEvent?.Invoke(this, new UpdateEventArgs(eventType, result));
            // The method returns false every time, whether or not any handler is attached.
            return false;
        }

        public event EventHandler<UpdateEventArgs> UpdateEvent;
    }
}
