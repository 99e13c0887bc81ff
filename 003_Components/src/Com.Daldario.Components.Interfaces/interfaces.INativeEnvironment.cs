/*
 * Binds a Java interface that takes two strings through AddEnvironmentVariable and exposes a
 * 64-bit value through the get-only NativePointer property.
 */
#pragma warning disable 1591

namespace Com.Daldario.Components.Interfaces {

	/// <java-name>
	/// com/daldario/components/interfaces/NativeEnvironment
	/// </java-name>
	[global::Android.Runtime.Register ("com/daldario/components/interfaces/NativeEnvironment", "", "Com.Daldario.Components.Interfaces.INativeEnvironmentInvoker")]
	public interface INativeEnvironment : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		[global::Android.Runtime.Register ("addEnvironmentVariable", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAddEnvironmentVariable_Ljava_lang_String_Ljava_lang_String_Handler:Com.Daldario.Components.Interfaces.INativeEnvironmentInvoker, SdkBase")]
		void AddEnvironmentVariable (string p0, string p1);

		/// <summary>
		/// JNI type J is a Java long, surfaced as a C# long. The binding does not convert it to an
		/// IntPtr.
		/// </summary>
		long NativePointer {
			[global::Android.Runtime.Register ("getNativePointer", "()J", "GetGetNativePointerHandler:Com.Daldario.Components.Interfaces.INativeEnvironmentInvoker, SdkBase")]
			get;
		}

	}
}
