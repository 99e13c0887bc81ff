/*
 * Binds the nested Java Listener interface, whose single callback receives a
 * NetworkStateNotifierInterfaceNetworkState. INetworkStateNotifierInterface.AddListener and
 * RemoveListener take instances of this type.
 */
#pragma warning disable 1591

namespace Com.Daldario.Components.Interfaces {

	/// <java-name>
	/// com/daldario/components/interfaces/NetworkStateNotifierInterface$Listener
	/// </java-name>
	[global::Android.Runtime.Register ("com/daldario/components/interfaces/NetworkStateNotifierInterface$Listener", "", "Com.Daldario.Components.Interfaces.INetworkStateNotifierInterfaceListenerInvoker")]
	public interface INetworkStateNotifierInterfaceListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// The callback returns void, per (...)V, so the listener sends nothing back to the
		/// notifier.
		/// </summary>
		[global::Android.Runtime.Register ("onConnectionStateChanged", "(Lcom/daldario/components/interfaces/NetworkStateNotifierInterface$NetworkState;)V", "GetOnConnectionStateChanged_Lcom_daldario_components_interfaces_NetworkStateNotifierInterface_NetworkState_Handler:Com.Daldario.Components.Interfaces.INetworkStateNotifierInterfaceListenerInvoker, SdkBase")]
		void OnConnectionStateChanged (global::Com.Daldario.Components.Interfaces.NetworkStateNotifierInterfaceNetworkState p0);

	}
}
