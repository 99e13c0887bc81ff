/*
 * Turns an SDK call-log entry into display-ready values.
 */
using MobileSdk.WhoCalls;
using System;

namespace WhoCalls.Droid.ContactDetails.ViewModel
{
    public class ContactCallLogItemViewModel
    {
        public DateTime Time { get; }
        public TimeSpan Duration { get; }
        public CallType CallItemType { get; }

        public ContactCallLogItemViewModel(ICallLogItem callLogItem)
        {
            CallItemType = callLogItem.CallType;
            // Duration counts whole seconds: 90 becomes 900,000,000 ticks, or 1:30.
            Duration = new TimeSpan(callLogItem.Duration * TimeSpan.TicksPerSecond);
            // Unix milliseconds pass through file time, giving a local-time DateTime.
            Time = DateTime.FromFileTime(DateTimeOffset.FromUnixTimeMilliseconds(callLogItem.Time).ToFileTime());
        }
    }
}
