/*
 * Binds a Java interface with one predicate, NeedToTrack, which takes a string and returns a
 * boolean.
 */
#pragma warning disable 1591

namespace Com.Daldario.Components.Utils {

	/// <java-name>
	/// com/daldario/components/utils/TrackedPackagesProvider
	/// </java-name>
	[global::Android.Runtime.Register ("com/daldario/components/utils/TrackedPackagesProvider", "", "Com.Daldario.Components.Utils.ITrackedPackagesProviderInvoker")]
	public interface ITrackedPackagesProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// (Ljava/lang/String;)Z means one Java string goes in and a boolean comes out.
		/// </summary>
		[global::Android.Runtime.Register ("needToTrack", "(Ljava/lang/String;)Z", "GetNeedToTrack_Ljava_lang_String_Handler:Com.Daldario.Components.Utils.ITrackedPackagesProviderInvoker, SdkBase")]
		bool NeedToTrack (string p0);

	}
}
