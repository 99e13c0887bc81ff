/*
 * Binds a Java service interface that starts and stops listening. StartListening takes int
 * settings, an Android LocationListener and an IStageListener, and reports a boolean;
 * StopListening takes nothing.
 */
#pragma warning disable 1591

namespace Com.Daldario.Components.Gps {

	/// <java-name>
	/// com/daldario/components/gps/GpsService
	/// </java-name>
	[global::Android.Runtime.Register ("com/daldario/components/gps/GpsService", "", "Com.Daldario.Components.Gps.IGpsServiceInvoker")]
	public interface IGpsService : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// Per the signature (I, LocationListener, I, I, StageListener) returning Z, the ints
		/// arrive as p0, p2 and p3 in that order, and the result is a Java boolean.
		/// </summary>
		[global::Android.Runtime.Register ("startListening", "(ILandroid/location/LocationListener;IILcom/daldario/components/gps/StageListener;)Z", "GetStartListening_ILandroid_location_LocationListener_IILcom_daldario_components_gps_StageListener_Handler:Com.Daldario.Components.Gps.IGpsServiceInvoker, SdkBase")]
		bool StartListening (int p0, global::Android.Locations.ILocationListener p1, int p2, int p3, global::Com.Daldario.Components.Gps.IStageListener p4);

		[global::Android.Runtime.Register ("stopListening", "()V", "GetStopListeningHandler:Com.Daldario.Components.Gps.IGpsServiceInvoker, SdkBase")]
		void StopListening ();

	}
}
