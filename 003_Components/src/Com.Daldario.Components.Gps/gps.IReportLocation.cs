/*
 * Binds a Java callback interface with two outcomes: ReportSuccess receives an Android Location,
 * and ReportError receives a string.
 */
#pragma warning disable 1591

namespace Com.Daldario.Components.Gps {

	/// <java-name>
	/// com/daldario/components/gps/ReportLocation
	/// </java-name>
	[global::Android.Runtime.Register ("com/daldario/components/gps/ReportLocation", "", "Com.Daldario.Components.Gps.IReportLocationInvoker")]
	public interface IReportLocation : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// Both methods return void in their JNI signatures, so the reporter gets nothing back from
		/// either call.
		/// </summary>
		[global::Android.Runtime.Register ("reportError", "(Ljava/lang/String;)V", "GetReportError_Ljava_lang_String_Handler:Com.Daldario.Components.Gps.IReportLocationInvoker, SdkBase")]
		void ReportError (string p0);

		[global::Android.Runtime.Register ("reportSuccess", "(Landroid/location/Location;)V", "GetReportSuccess_Landroid_location_Location_Handler:Com.Daldario.Components.Gps.IReportLocationInvoker, SdkBase")]
		void ReportSuccess (global::Android.Locations.Location p0);

	}
}
