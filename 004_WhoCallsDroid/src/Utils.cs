/*
 * Android helpers for telling threads apart, showing toasts from any thread, reading power-save
 * mode, starting background tasks and masking bits. The managed thread checks compare against
 * UiDotNetThreadId, which stays 0 until SetMainThreadId is called on the UI thread, and a wrong
 * thread is only logged, never thrown.
 */
using Android.OS;
using Android.Widget;
using WhoCalls.Droid;
using WhoCalls.PortableLogic;
using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace WhoCalls
{
    public static class Utils
    {
        public static long ManagedThreadId
        {
            get { return System.Threading.Thread.CurrentThread.ManagedThreadId; }
        }

        public static bool IsUiThread
        {
            // Compares Java threads through the main Looper, so it does not depend on
            // SetMainThreadId.
            get { return Looper.MainLooper.Thread == Java.Lang.Thread.CurrentThread(); }
        }

        public static int UiDotNetThreadId { get; private set; }

        /// <summary>
        /// functionName is filled in with the caller's name by the compiler but is not included in
        /// the log message.
        /// </summary>
        public static void AssertUiThread([CallerMemberName] string functionName = "")
        {
            if (System.Threading.Thread.CurrentThread.ManagedThreadId != UiDotNetThreadId)
                Log.Message("WRONG THREAD", Severity.Debug);
        }

        public static void AssertWorkingThread([CallerMemberName] string functionName = "")
        {
			if (System.Threading.Thread.CurrentThread.ManagedThreadId == UiDotNetThreadId)
				Log.Message("WRONG THREAD", Severity.Debug);
        }

        public static void ShowDebugToast(string text)
        {
            if (WhoCallsSettings.ShowDebugToasts)
                ShowToast(text);
        }

		public static bool IsPowerSaveMode
		{
			get { return ((PowerManager)Android.App.Application.Context.GetSystemService(Android.Content.Context.PowerService)).IsPowerSaveMode; }
		}

		public static void ShowToast(string text)
        {
			// Toasts are created on the main thread, which lets callers on any thread use this.
			BeginInvokeOnMainThread(() => { Toast.MakeText(Android.App.Application.Context, text, ToastLength.Long).Show(); });
        }

        /// <summary>
        /// Starts the action on the thread pool and returns at once; nothing waits on the task or
        /// observes its exceptions.
        /// </summary>
        public static void RunAsync(Action action)
        {
            var task = new Task(action);
            task.ConfigureAwait(false);
            task.Start();
        }

        internal static void SetMainThreadId()
        {
            UiDotNetThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId;
        }

        public static void BeginInvokeOnMainThread(Action action, long delayMillis = 0)
        {
            DroidUiUtils.BeginInvokeOnMainThread(action, delayMillis);
        }

        /// <summary>
        /// For example, ClearBits(0b1011, 0b0010) gives 0b1001, and SetBits(0b1001, 0b0100) gives
        /// 0b1101.
        /// </summary>
        public static int ClearBits(int value, int mask)
        {
            return value & ~mask;
        }

        public static int SetBits(int value, int mask)
        {
            return value | mask;
        }
    }
}
