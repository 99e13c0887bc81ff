/*
 * Binds a Java notifier that keeps listeners and reports a current state. AddListener and
 * RemoveListener take INetworkStateNotifierInterfaceListener instances, and the NetworkState
 * getter returns a NetworkStateNotifierInterfaceNetworkState. The nested Java types Listener and
 * NetworkState appear in signatures after a $, and their managed names join the outer and inner
 * names.
 */
#pragma warning disable 1591

namespace Com.Daldario.Components.Interfaces {

	/// <java-name>
	/// com/daldario/components/interfaces/NetworkStateNotifierInterface
	/// </java-name>
	[global::Android.Runtime.Register ("com/daldario/components/interfaces/NetworkStateNotifierInterface", "", "Com.Daldario.Components.Interfaces.INetworkStateNotifierInterfaceInvoker")]
	public interface INetworkStateNotifierInterface : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		[global::Android.Runtime.Register ("addListener", "(Lcom/daldario/components/interfaces/NetworkStateNotifierInterface$Listener;)V", "GetAddListener_Lcom_daldario_components_interfaces_NetworkStateNotifierInterface_Listener_Handler:Com.Daldario.Components.Interfaces.INetworkStateNotifierInterfaceInvoker, SdkBase")]
		void AddListener (global::Com.Daldario.Components.Interfaces.INetworkStateNotifierInterfaceListener p0);

		/// <summary>
		/// NetworkState is get-only here, so this interface offers no way to set the state, only to
		/// read it.
		/// </summary>
		global::Com.Daldario.Components.Interfaces.NetworkStateNotifierInterfaceNetworkState NetworkState {
			[global::Android.Runtime.Register ("getNetworkState", "()Lcom/daldario/components/interfaces/NetworkStateNotifierInterface$NetworkState;", "GetGetNetworkStateHandler:Com.Daldario.Components.Interfaces.INetworkStateNotifierInterfaceInvoker, SdkBase")]
			get;
		}

		/// <summary>
		/// It takes the same parameter type as AddListener, so the two calls form a pair.
		/// </summary>
		[global::Android.Runtime.Register ("removeListener", "(Lcom/daldario/components/interfaces/NetworkStateNotifierInterface$Listener;)V", "GetRemoveListener_Lcom_daldario_components_interfaces_NetworkStateNotifierInterface_Listener_Handler:Com.Daldario.Components.Interfaces.INetworkStateNotifierInterfaceInvoker, SdkBase")]
		void RemoveListener (global::Com.Daldario.Components.Interfaces.INetworkStateNotifierInterfaceListener p0);

	}
}
