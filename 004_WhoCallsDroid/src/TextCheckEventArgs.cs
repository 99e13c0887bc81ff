/*
 * Immutable event arguments that report whether a text check failed and why; `Reason` defaults to
 * an empty string.
 */
using System;

namespace WhoCalls
{
    public class TextCheckEventArgs : EventArgs
    {
        public TextCheckEventArgs(bool failed, string reason = "")
        {
            Failed = failed;
            Reason = reason;
        }

        public bool Failed { get; }
        public string Reason { get; }
    }
}
