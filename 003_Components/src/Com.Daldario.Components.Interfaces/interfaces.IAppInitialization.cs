/*
 * Binds a Java interface with an Init action and an IsInited flag.
 */
#pragma warning disable 1591

namespace Com.Daldario.Components.Interfaces {

	/// <java-name>
	/// com/daldario/components/interfaces/AppInitialization
	/// </java-name>
	[global::Android.Runtime.Register ("com/daldario/components/interfaces/AppInitialization", "", "Com.Daldario.Components.Interfaces.IAppInitializationInvoker")]
	public interface IAppInitialization : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		[global::Android.Runtime.Register ("init", "()V", "GetInitHandler:Com.Daldario.Components.Interfaces.IAppInitializationInvoker, SdkBase")]
		void Init ();

		/// <summary>
		/// Because isInited is a no-argument boolean getter, per ()Z, the binding exposes it as a
		/// get-only property rather than a method.
		/// </summary>
		bool IsInited {
			[global::Android.Runtime.Register ("isInited", "()Z", "GetIsInitedHandler:Com.Daldario.Components.Interfaces.IAppInitializationInvoker, SdkBase")]
			get;
		}

	}
}
