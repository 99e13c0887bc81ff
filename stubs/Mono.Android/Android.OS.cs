// Part of the stand-in for Android and the Xamarin.Android runtime (Mono.Android): namespace Android.OS.
using System;
using Android.Runtime;

namespace Android.OS
{
	[Register ("android/os/IBinder", "", "Android.OS.IBinderInvoker")]
	public interface IBinder : IJavaObject, IDisposable
	{
	}

	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object
	{
		public Bundle () { }
		internal Bundle (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/os/PowerManager", DoNotGenerateAcw = true)]
	public sealed class PowerManager : Java.Lang.Object
	{
		internal PowerManager () { }
		internal PowerManager (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		[Register ("android/os/PowerManager$WakeLock", DoNotGenerateAcw = true)]
		public sealed class WakeLock : Java.Lang.Object
		{
			internal WakeLock () { }
			internal WakeLock (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		}
	}
}
