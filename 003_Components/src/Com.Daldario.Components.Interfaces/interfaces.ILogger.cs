/*
 * Binds a Java interface with five single-letter method names, D, E, I, V and W, each in two
 * overloads, plus PrintStackTrace. Each pair shares one Java name and differs only in its JNI
 * signature, so each overload has its own Register entry and connector. The third parameter is
 * typed Java.Lang.Throwable, so a plain System.Exception cannot be passed there directly.
 */
#pragma warning disable 1591

namespace Com.Daldario.Components.Interfaces {

	/// <java-name>
	/// com/daldario/components/interfaces/Logger
	/// </java-name>
	[global::Android.Runtime.Register ("com/daldario/components/interfaces/Logger", "", "Com.Daldario.Components.Interfaces.ILoggerInvoker")]
	public interface ILogger : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// C# picks an overload by parameter count. On the Java side both share the name d, so the
		/// JNI signature selects the target method.
		/// </summary>
		[global::Android.Runtime.Register ("d", "(Ljava/lang/String;Ljava/lang/String;)V", "GetD_Ljava_lang_String_Ljava_lang_String_Handler:Com.Daldario.Components.Interfaces.ILoggerInvoker, SdkBase")]
		void D (string p0, string p1);

		/// <summary>
		/// The connector name spells out the whole parameter list, which keeps its handler distinct
		/// from the two-argument overload's handler.
		/// </summary>
		[global::Android.Runtime.Register ("d", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetD_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Daldario.Components.Interfaces.ILoggerInvoker, SdkBase")]
		void D (string p0, string p1, global::Java.Lang.Throwable p2);

		/// <summary>
		/// E, I, V and W repeat the same pairing: two strings, or two strings plus a Throwable.
		/// </summary>
		[global::Android.Runtime.Register ("e", "(Ljava/lang/String;Ljava/lang/String;)V", "GetE_Ljava_lang_String_Ljava_lang_String_Handler:Com.Daldario.Components.Interfaces.ILoggerInvoker, SdkBase")]
		void E (string p0, string p1);

		[global::Android.Runtime.Register ("e", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetE_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Daldario.Components.Interfaces.ILoggerInvoker, SdkBase")]
		void E (string p0, string p1, global::Java.Lang.Throwable p2);

		[global::Android.Runtime.Register ("i", "(Ljava/lang/String;Ljava/lang/String;)V", "GetI_Ljava_lang_String_Ljava_lang_String_Handler:Com.Daldario.Components.Interfaces.ILoggerInvoker, SdkBase")]
		void I (string p0, string p1);

		[global::Android.Runtime.Register ("i", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetI_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Daldario.Components.Interfaces.ILoggerInvoker, SdkBase")]
		void I (string p0, string p1, global::Java.Lang.Throwable p2);

		/// <summary>
		/// PrintStackTrace is the only member taking no string, just a Throwable.
		/// </summary>
		[global::Android.Runtime.Register ("printStackTrace", "(Ljava/lang/Throwable;)V", "GetPrintStackTrace_Ljava_lang_Throwable_Handler:Com.Daldario.Components.Interfaces.ILoggerInvoker, SdkBase")]
		void PrintStackTrace (global::Java.Lang.Throwable p0);

		[global::Android.Runtime.Register ("v", "(Ljava/lang/String;Ljava/lang/String;)V", "GetV_Ljava_lang_String_Ljava_lang_String_Handler:Com.Daldario.Components.Interfaces.ILoggerInvoker, SdkBase")]
		void V (string p0, string p1);

		[global::Android.Runtime.Register ("v", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetV_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Daldario.Components.Interfaces.ILoggerInvoker, SdkBase")]
		void V (string p0, string p1, global::Java.Lang.Throwable p2);

		[global::Android.Runtime.Register ("w", "(Ljava/lang/String;Ljava/lang/String;)V", "GetW_Ljava_lang_String_Ljava_lang_String_Handler:Com.Daldario.Components.Interfaces.ILoggerInvoker, SdkBase")]
		void W (string p0, string p1);

		[global::Android.Runtime.Register ("w", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "GetW_Ljava_lang_String_Ljava_lang_String_Ljava_lang_Throwable_Handler:Com.Daldario.Components.Interfaces.ILoggerInvoker, SdkBase")]
		void W (string p0, string p1, global::Java.Lang.Throwable p2);

	}
}
