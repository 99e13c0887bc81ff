/*
 * Binds a Java manager that takes ResourceLocalizerManagerResourceObserver instances through
 * Subscribe and Unsubscribe, and each call answers with a boolean.
 */
#pragma warning disable 1591

namespace Com.Daldario.Components.Utils {

	/// <java-name>
	/// com/daldario/components/utils/ResourceLocalizerManager
	/// </java-name>
	[global::Android.Runtime.Register ("com/daldario/components/utils/ResourceLocalizerManager", "", "Com.Daldario.Components.Utils.IResourceLocalizerManagerInvoker")]
	public interface IResourceLocalizerManager : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// The parameter type is the managed name of the nested Java type
		/// ResourceLocalizerManager$ResourceObserver, with the $ removed. The boolean comes
		/// straight from the Java method, per the trailing Z.
		/// </summary>
		[global::Android.Runtime.Register ("subscribe", "(Lcom/daldario/components/utils/ResourceLocalizerManager$ResourceObserver;)Z", "GetSubscribe_Lcom_daldario_components_utils_ResourceLocalizerManager_ResourceObserver_Handler:Com.Daldario.Components.Utils.IResourceLocalizerManagerInvoker, SdkBase")]
		bool Subscribe (global::Com.Daldario.Components.Utils.ResourceLocalizerManagerResourceObserver p0);

		[global::Android.Runtime.Register ("unsubscribe", "(Lcom/daldario/components/utils/ResourceLocalizerManager$ResourceObserver;)Z", "GetUnsubscribe_Lcom_daldario_components_utils_ResourceLocalizerManager_ResourceObserver_Handler:Com.Daldario.Components.Utils.IResourceLocalizerManagerInvoker, SdkBase")]
		bool Unsubscribe (global::Com.Daldario.Components.Utils.ResourceLocalizerManagerResourceObserver p0);

	}
}
