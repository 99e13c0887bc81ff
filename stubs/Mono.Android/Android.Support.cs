// Part of the stand-in for Android and the Xamarin.Android runtime (Mono.Android): the support libraries,
// namespaces Android.Support.V4.App, Android.Support.V7.App and Android.Arch.Lifecycle.
using System;
using Android.Runtime;

namespace Android.Support.V4.App
{
	[Register ("android/support/v4/app/FragmentActivity", DoNotGenerateAcw = true)]
	public class FragmentActivity : Android.App.Activity
	{
		public FragmentActivity () { }
		protected FragmentActivity (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Support.V7.App
{
	[Register ("android/support/v7/app/AppCompatActivity", DoNotGenerateAcw = true)]
	public class AppCompatActivity : Android.Support.V4.App.FragmentActivity
	{
		public AppCompatActivity () { }
		protected AppCompatActivity (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Android.Arch.Lifecycle
{
	[Register ("android/arch/lifecycle/LifecycleObserver", "", "Android.Arch.Lifecycle.ILifecycleObserverInvoker")]
	public interface ILifecycleObserver : IJavaObject, IDisposable
	{
	}
}
