/*
 * Binds a Java observer with two callbacks. One receives an int and answers with a boolean; the
 * other receives a boolean and returns nothing.
 */
#pragma warning disable 1591

namespace Com.Daldario.Components.Interfaces {

	/// <java-name>
	/// com/daldario/components/interfaces/DownloadObserver
	/// </java-name>
	[global::Android.Runtime.Register ("com/daldario/components/interfaces/DownloadObserver", "", "Com.Daldario.Components.Interfaces.IDownloadObserverInvoker")]
	public interface IDownloadObserver : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// (I)Z means an int comes in and a boolean goes back to the Java caller.
		/// </summary>
		[global::Android.Runtime.Register ("onDataLoaded", "(I)Z", "GetOnDataLoaded_IHandler:Com.Daldario.Components.Interfaces.IDownloadObserverInvoker, SdkBase")]
		bool OnDataLoaded (int p0);

		[global::Android.Runtime.Register ("onLoadCompleted", "(Z)V", "GetOnLoadCompleted_ZHandler:Com.Daldario.Components.Interfaces.IDownloadObserverInvoker, SdkBase")]
		void OnLoadCompleted (bool p0);

	}
}
