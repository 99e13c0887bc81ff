/*
 * Holds UI helpers shared by Android activities: starting Xamarin.Forms, posting work to the main
 * thread with or without a delay, and reading a snapshot of the main looper's pending messages for
 * diagnostics.
 */
using Android.Content;
using Android.Runtime;
using Android.OS;
using Android.Runtime;
using Android.Util;
using System;
using System.Collections.Generic;
using WhoCalls.Diagnostics;
using WhoCalls.PortableLogic;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace WhoCalls.Droid
{
    internal static class DroidUiUtils
    {
        public static void TryInitForms(Context activity, Bundle bundle)
        {
            // Xamarin.Forms reads flags only during Init, so SetFlags has to come first.
            global::Xamarin.Forms.Forms.SetFlags(new[] {"FastRenderers_Experimental"});
            global::Xamarin.Forms.Forms.Init(activity, bundle);
            global::WhoCalls.PortableLogic.Log.Message("Forms.Init", Severity.Debug);
        }

        /// <summary>
        /// The handler is bound to the main looper, so everything posted through it runs on the UI
        /// thread, whatever thread posts it.
        /// </summary>
        private static Handler _handler = new Handler(Looper.MainLooper);

        public static void BeginInvokeOnMainThread(Action action, long delayMillis = 0)
        {

            // Zero or negative delays post for the next loop turn instead of scheduling a delay.
            if (delayMillis <= 0)
                _handler.Post(action);
            else
                _handler.PostDelayed(action, delayMillis);
        }

        public static IReadOnlyCollection<string> MainLooperMessagesDump()
        {
            var printer = new MainLooperLogger.MsgPrinter();
            // Dump writes each queued main-looper message to the printer, with a four-space
            // prefix; the printer collects the lines for return.
            _handler.Dump(printer, "    ");

            return printer.Messages;
        }
    }
}
