/*
 * Binds a Java listener with three callbacks, the type IGpsService.StartListening takes as its
 * last argument. OnAfterSubscribe takes no arguments, OnBestLocation receives an Android Location,
 * and OnFinish answers with a boolean.
 */
#pragma warning disable 1591

namespace Com.Daldario.Components.Gps {

	/// <java-name>
	/// com/daldario/components/gps/StageListener
	/// </java-name>
	[global::Android.Runtime.Register ("com/daldario/components/gps/StageListener", "", "Com.Daldario.Components.Gps.IStageListenerInvoker")]
	public interface IStageListener : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		[global::Android.Runtime.Register ("onAfterSubscribe", "()V", "GetOnAfterSubscribeHandler:Com.Daldario.Components.Gps.IStageListenerInvoker, SdkBase")]
		void OnAfterSubscribe ();

		[global::Android.Runtime.Register ("onBestLocation", "(Landroid/location/Location;)V", "GetOnBestLocation_Landroid_location_Location_Handler:Com.Daldario.Components.Gps.IStageListenerInvoker, SdkBase")]
		void OnBestLocation (global::Android.Locations.Location p0);

		/// <summary>
		/// Unlike the other two callbacks, OnFinish returns a Java boolean, per ()Z, to its caller.
		/// </summary>
		[global::Android.Runtime.Register ("onFinish", "()Z", "GetOnFinishHandler:Com.Daldario.Components.Gps.IStageListenerInvoker, SdkBase")]
		bool OnFinish ();

	}
}
