/*
 * Binds a Java factory with one no-argument Create method that returns an
 * ISignatureCheckerInterface.
 */
#pragma warning disable 1591

namespace Com.Daldario.Components.Interfaces {

	/// <java-name>
	/// com/daldario/components/interfaces/SignatureCheckerFactory
	/// </java-name>
	[global::Android.Runtime.Register ("com/daldario/components/interfaces/SignatureCheckerFactory", "", "Com.Daldario.Components.Interfaces.ISignatureCheckerFactoryInvoker")]
	public interface ISignatureCheckerFactory : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// The return type in the JNI signature is the Java SignatureCheckerInterface, which the
		/// runtime wraps as the managed interface.
		/// </summary>
		[global::Android.Runtime.Register ("create", "()Lcom/daldario/components/interfaces/SignatureCheckerInterface;", "GetCreateHandler:Com.Daldario.Components.Interfaces.ISignatureCheckerFactoryInvoker, SdkBase")]
		global::Com.Daldario.Components.Interfaces.ISignatureCheckerInterface Create ();

	}
}
