// Part of the stand-in for Android and the Xamarin.Android runtime (Mono.Android): namespace Android.Locations.
using System;
using Android.Runtime;

namespace Android.Locations
{
	[Register ("android/location/LocationListener", "", "Android.Locations.ILocationListenerInvoker")]
	public interface ILocationListener : IJavaObject, IDisposable
	{
	}

	[Register ("android/location/Location", DoNotGenerateAcw = true)]
	public class Location : Java.Lang.Object
	{
		protected Location () { }
		protected Location (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
