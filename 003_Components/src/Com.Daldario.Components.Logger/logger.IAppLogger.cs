/*
 * Binds a Java logger with five methods, Debug, Error, Info, Verbose and Warning, each taking two
 * strings, plus a Dispose mapped to the Java dispose method.
 */
#pragma warning disable 1591

namespace Com.Daldario.Components.Logger {

	/// <java-name>
	/// com/daldario/components/logger/AppLogger
	/// </java-name>
	[global::Android.Runtime.Register ("com/daldario/components/logger/AppLogger", "", "Com.Daldario.Components.Logger.IAppLoggerInvoker")]
	public interface IAppLogger : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// Each method matches (Ljava/lang/String;Ljava/lang/String;)V. Unlike ILogger, none has a
		/// Throwable overload.
		/// </summary>
		[global::Android.Runtime.Register ("debug", "(Ljava/lang/String;Ljava/lang/String;)V", "GetDebug_Ljava_lang_String_Ljava_lang_String_Handler:Com.Daldario.Components.Logger.IAppLoggerInvoker, SdkBase")]
		void Debug (string p0, string p1);

		[global::Android.Runtime.Register ("error", "(Ljava/lang/String;Ljava/lang/String;)V", "GetError_Ljava_lang_String_Ljava_lang_String_Handler:Com.Daldario.Components.Logger.IAppLoggerInvoker, SdkBase")]
		void Error (string p0, string p1);

		[global::Android.Runtime.Register ("info", "(Ljava/lang/String;Ljava/lang/String;)V", "GetInfo_Ljava_lang_String_Ljava_lang_String_Handler:Com.Daldario.Components.Logger.IAppLoggerInvoker, SdkBase")]
		void Info (string p0, string p1);

		[global::Android.Runtime.Register ("verbose", "(Ljava/lang/String;Ljava/lang/String;)V", "GetVerbose_Ljava_lang_String_Ljava_lang_String_Handler:Com.Daldario.Components.Logger.IAppLoggerInvoker, SdkBase")]
		void Verbose (string p0, string p1);

		[global::Android.Runtime.Register ("warning", "(Ljava/lang/String;Ljava/lang/String;)V", "GetWarning_Ljava_lang_String_Ljava_lang_String_Handler:Com.Daldario.Components.Logger.IAppLoggerInvoker, SdkBase")]
		void Warning (string p0, string p1);

		/// <summary>
		/// This redeclares Dispose() even though the interface already inherits System.IDisposable.
		/// Register ties it to the Java dispose method, so one public Dispose() in an implementing
		/// class satisfies both.
		/// </summary>
		[global::Android.Runtime.Register ("dispose", "()V", "GetDisposeHandler:Com.Daldario.Components.Logger.IAppLoggerInvoker, SdkBase")]
		void Dispose ();

	}
}
