/*
 * Wraps a Stopwatch to log the time elapsed since the previous LogTime call, or since start.
 */
using System;
using System.Diagnostics;

namespace WhoCalls.PortableLogic.Tools
{
    public struct PerformanceLogger
    {
        public static PerformanceLogger StartNew()
        {
            return new PerformanceLogger(Stopwatch.StartNew());
        }

        private PerformanceLogger(Stopwatch timer)
        {
            _timer = timer;
            _prev = _timer.Elapsed;
        }

        public void LogTime(string msg)
        {
            var curr = _timer.Elapsed;

            // Log.Message is conditional on TRACE, so without that symbol the whole call,
            // including building the message, is removed.
            Log.Message(msg + (curr - _prev), Severity.Debug);

            // Restarting the interval after logging keeps the logging cost out of the next
            // measured span.
            _prev = _timer.Elapsed;
        }

        public TimeSpan Elapsed { get { return _timer.Elapsed; } }

        private Stopwatch _timer;
        private TimeSpan _prev;
    }
}
