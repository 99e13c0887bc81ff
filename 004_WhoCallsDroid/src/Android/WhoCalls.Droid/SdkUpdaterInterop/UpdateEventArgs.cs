using System;

namespace WhoCalls.Droid.SdkUpdaterInterop
{
    public class UpdateEventArgs
    {
        public int EventType { get; }
        public int Result { get; }
        public DateTime Date { get; }

        public UpdateEventArgs(int eventType, int result)
        {
            EventType = eventType;
            Result = result;
            Date = DateTime.Now;
        }
    }
}
