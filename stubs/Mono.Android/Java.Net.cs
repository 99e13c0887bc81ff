// Part of the stand-in for Android and the Xamarin.Android runtime (Mono.Android): namespace Java.Net.
using System;
using Android.Runtime;

namespace Java.Net
{
	[Register ("java/net/Socket", DoNotGenerateAcw = true)]
	public class Socket : Java.Lang.Object, Java.IO.ICloseable
	{
		public Socket () { }
		protected Socket (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/net/ServerSocket", DoNotGenerateAcw = true)]
	public class ServerSocket : Java.Lang.Object, Java.IO.ICloseable
	{
		protected ServerSocket () { }
		protected ServerSocket (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
