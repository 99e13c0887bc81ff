/*
 * Turns the SDK's black pool range callbacks into .NET events. Building an instance registers it
 * with the BlackPoolManager at once. Each OnAdd, OnRemove or OnUpdate call then raises Added,
 * Removed or Updated with the range it was given, and disposing removes the registration. A
 * callback that arrives before any handler is attached does nothing, because the events are null
 * until then.
 */
using System;
using Java.Lang;
using MobileSdk.WhoCalls;
using WhoCalls.Droid.SdkContactHelpers;
using WhoCalls.PlatformDependent.Droid;

// ReSharper disable once CheckNamespace
namespace WhoCalls.Droid.SdkContactHelpers
{
    public class BlackPoolChangeListener : Java.Lang.Object, IBlackPoolRangeListener
    {
        public event EventHandler<IBlackPoolRange> Added;
        public event EventHandler<IBlackPoolRange> Removed;
        public event EventHandler<IBlackPoolRange> Updated;

        public BlackPoolChangeListener()
        {
            // Registration happens in the constructor, so the instance can receive callbacks
            // before its creator has attached any handler.
            DroidServiceProvider.Instance.BlackPoolManager.AddListener(this);
        }

        public void OnAdd(IBlackPoolRange range)
        {
            Added?.Invoke(this, range);
        }

        public void OnRemove(IBlackPoolRange range)
        {
            Removed?.Invoke(this, range);
        }

        public void OnUpdate(IBlackPoolRange updatedRange)
        {
            Updated?.Invoke(this, updatedRange);
        }

        /// <summary>
        /// Only an explicit Dispose unregisters from the BlackPoolManager, because disposing is
        /// false when finalization runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                DroidServiceProvider.Instance.BlackPoolManager.RemoveListener(this);
            }

            base.Dispose(disposing);
        }
    }
}
