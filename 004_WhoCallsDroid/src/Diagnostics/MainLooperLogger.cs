/*
 * Gives the main looper a printer to dump into. Each printed line is appended, in order, to an
 * in-memory list that Messages exposes read-only.
 */
using System.Collections.Generic;
using Android.Util;

namespace WhoCalls.Diagnostics
{
    /// <summary>
    /// Collects what the main looper dumps (DroidUiUtils.MainLooperMessagesDump).
    /// </summary>
    internal static class MainLooperLogger
    {
        internal sealed class MsgPrinter : Java.Lang.Object, IPrinter
        {
            readonly List<string> _messages = new List<string>();

            public IReadOnlyCollection<string> Messages => _messages;

            public void Println(string x) => _messages.Add(x);
        }
    }
}
