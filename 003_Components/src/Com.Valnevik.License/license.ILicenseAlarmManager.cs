/*
 * Binds a Java interface with three methods, each taking an Android Context first. One returns an
 * Intent, one schedules a broadcast with a long and an Intent, and one cancels for a given Intent.
 */
#pragma warning disable 1591

namespace Com.Valnevik.License {

	/// <java-name>
	/// com/valnevik/license/LicenseAlarmManager
	/// </java-name>
	[global::Android.Runtime.Register ("com/valnevik/license/LicenseAlarmManager", "", "Com.Valnevik.License.ILicenseAlarmManagerInvoker")]
	public interface ILicenseAlarmManager : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		[global::Android.Runtime.Register ("cancelSpecificAlarm", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetCancelSpecificAlarm_Landroid_content_Context_Landroid_content_Intent_Handler:Com.Valnevik.License.ILicenseAlarmManagerInvoker, SdkBase")]
		void CancelSpecificAlarm (global::Android.Content.Context p0, global::Android.Content.Intent p1);

		/// <summary>
		/// It returns an Intent, the same type ScheduleBroadcast and CancelSpecificAlarm take as
		/// their last argument.
		/// </summary>
		[global::Android.Runtime.Register ("getLicenseCheckIntent", "(Landroid/content/Context;)Landroid/content/Intent;", "GetGetLicenseCheckIntent_Landroid_content_Context_Handler:Com.Valnevik.License.ILicenseAlarmManagerInvoker, SdkBase")]
		global::Android.Content.Intent GetLicenseCheckIntent (global::Android.Content.Context p0);

		/// <summary>
		/// JNI J marks the middle parameter as a Java long, surfaced as a C# long. The binding does
		/// not fix its unit.
		/// </summary>
		[global::Android.Runtime.Register ("scheduleBroadcast", "(Landroid/content/Context;JLandroid/content/Intent;)V", "GetScheduleBroadcast_Landroid_content_Context_JLandroid_content_Intent_Handler:Com.Valnevik.License.ILicenseAlarmManagerInvoker, SdkBase")]
		void ScheduleBroadcast (global::Android.Content.Context p0, long p1, global::Android.Content.Intent p2);

	}
}
