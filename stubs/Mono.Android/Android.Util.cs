// Part of the stand-in for Android and the Xamarin.Android runtime (Mono.Android): namespace Android.Util.
using System;
using Android.Runtime;

namespace Android.Util
{
	// The attributes of a layout element (the inflater passes them to a view's (Context, IAttributeSet) constructor).
	[Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public interface IAttributeSet : IJavaObject, IDisposable
	{
		int AttributeCount { get; }
		string GetAttributeName (int index);
		string GetAttributeValue (int index);
		string GetAttributeValue (string namespaceUri, string name);
	}

	[Register ("android/util/Printer", "", "Android.Util.IPrinterInvoker")]
	public interface IPrinter : IJavaObject, IDisposable
	{
		void Println (string x);
	}

	// Android's log; here it goes to standard error.
	[Register ("android/util/Log", DoNotGenerateAcw = true)]
	public sealed class Log : Java.Lang.Object
	{
		Log () { }

		static int Write (char level, string tag, string msg)
		{
			Console.Error.WriteLine ($"{level}/{tag}: {msg}");
			return msg?.Length ?? 0;
		}

		public static int Debug (string tag, string msg) => Write ('D', tag, msg);
		public static int Info (string tag, string msg) => Write ('I', tag, msg);
		public static int Warn (string tag, string msg) => Write ('W', tag, msg);
		public static int Error (string tag, string msg) => Write ('E', tag, msg);
	}

	// The screen: 1080 x 1920 pixels at density 3 (360 x 640 dp). The fields can be changed, as on Android.
	[Register ("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
	public class DisplayMetrics : Java.Lang.Object
	{
		public DisplayMetrics () => SetToDefaults ();

		public float Density { get; set; }
		public float ScaledDensity { get; set; }
		public int WidthPixels { get; set; }
		public int HeightPixels { get; set; }

		public void SetToDefaults ()
		{
			Density = ScaledDensity = 3f;
			WidthPixels = 1080;
			HeightPixels = 1920;
		}
	}

	[Register ("android/util/AndroidException", DoNotGenerateAcw = true)]
	public class AndroidException : Java.Lang.Exception
	{
		public AndroidException () { }
		public AndroidException (string message) : base (message) { }
	}

	[Register ("android/util/AndroidRuntimeException", DoNotGenerateAcw = true)]
	public class AndroidRuntimeException : Java.Lang.RuntimeException
	{
		public AndroidRuntimeException () { }
		public AndroidRuntimeException (string message) : base (message) { }
		public AndroidRuntimeException (string message, System.Exception innerException) : base (message, innerException) { }
	}
}
