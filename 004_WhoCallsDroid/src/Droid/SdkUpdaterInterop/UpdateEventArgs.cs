/*
 * Carries one updater callback as managed data: the event type, the result code and the local time
 * it was created. The nested classes copy the Updater constants, so callers can compare codes
 * without referring to the SDK class.
 */
using System;
using MobileSdk.SdkUpdater;

namespace WhoCalls.Droid.SdkUpdaterInterop
{
    public class UpdateEventArgs
    {
        /// <summary>What the updater reports (the event type of OnUpdateEvent).</summary>
        public static class EventTypes
        {
            public const int Started = Updater.EventStarted;
            public const int WritingBases = Updater.EventWritingBases;
            public const int Finished = Updater.EventFinished;
        }

        /// <summary>How an update ended (the result of the Finished event).</summary>
        public static class ResultTypes
        {
            public const int Success = Updater.ResultSuccess;
            public const int NoNewFiles = Updater.ResultNoNewFiles;
            public const int BasesCorupted = Updater.ResultBasesCorupted;
            public const int NoConnection = Updater.ResultNoConnection;
            public const int Cancelled = Updater.ResultCancelled;
            public const int SupressibleCancelled = Updater.ResultSupressibleCancelled;
        }

        public int EventType { get; }
        public int Result { get; }
        public DateTime Date { get; }

        public UpdateEventArgs(int eventType, int result)
        {
            EventType = eventType;
            Result = result;
            // The time is taken when the argument object is built, not when the updater produced
            // the event.
            Date = DateTime.Now;
        }
    }
}
