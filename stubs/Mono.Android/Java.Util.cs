// Part of the stand-in for Android and the Xamarin.Android runtime (Mono.Android): namespaces Java.Util and Java.Util.Zip.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/Calendar", DoNotGenerateAcw = true)]
	public abstract class Calendar : Java.Lang.Object
	{
		protected Calendar () { }
		protected Calendar (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/util/TimeZone", DoNotGenerateAcw = true)]
	public abstract class TimeZone : Java.Lang.Object
	{
		protected TimeZone () { }
		protected TimeZone (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.Util.Zip
{
	[Register ("java/util/zip/ZipFile", DoNotGenerateAcw = true)]
	public class ZipFile : Java.Lang.Object, Java.IO.ICloseable
	{
		protected ZipFile () { }
		protected ZipFile (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
