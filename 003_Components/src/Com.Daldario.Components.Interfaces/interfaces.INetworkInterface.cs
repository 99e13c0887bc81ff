/*
 * Binds a Java interface with one boolean getter. It is exposed as the get-only
 * IsAnyNetworkAvailable property because the Java method takes no arguments, per ()Z.
 */
#pragma warning disable 1591

namespace Com.Daldario.Components.Interfaces {

	/// <java-name>
	/// com/daldario/components/interfaces/NetworkInterface
	/// </java-name>
	[global::Android.Runtime.Register ("com/daldario/components/interfaces/NetworkInterface", "", "Com.Daldario.Components.Interfaces.INetworkInterfaceInvoker")]
	public interface INetworkInterface : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		bool IsAnyNetworkAvailable {
			[global::Android.Runtime.Register ("isAnyNetworkAvailable", "()Z", "GetIsAnyNetworkAvailableHandler:Com.Daldario.Components.Interfaces.INetworkInterfaceInvoker, SdkBase")]
			get;
		}

	}
}
