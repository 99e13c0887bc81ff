/*
 * Binds a Java interface with a boolean VerifySignature check and a Close method that returns
 * nothing.
 */
#pragma warning disable 1591

namespace Com.Daldario.Components.Interfaces {

	/// <java-name>
	/// com/daldario/components/interfaces/SignatureCheckerInterface
	/// </java-name>
	[global::Android.Runtime.Register ("com/daldario/components/interfaces/SignatureCheckerInterface", "", "Com.Daldario.Components.Interfaces.ISignatureCheckerInterfaceInvoker")]
	public interface ISignatureCheckerInterface : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler:Com.Daldario.Components.Interfaces.ISignatureCheckerInterfaceInvoker, SdkBase")]
		void Close ();

		/// <summary>
		/// (Ljava/lang/String;[B)Z means a string and a Java byte array go in, and a boolean comes
		/// out.
		/// </summary>
		[global::Android.Runtime.Register ("verifySignature", "(Ljava/lang/String;[B)Z", "GetVerifySignature_Ljava_lang_String_arrayBHandler:Com.Daldario.Components.Interfaces.ISignatureCheckerInterfaceInvoker, SdkBase")]
		bool VerifySignature (string p0, byte[] p1);

	}
}
