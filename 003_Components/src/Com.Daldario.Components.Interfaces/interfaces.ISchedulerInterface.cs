/*
 * Binds a Java interface whose Schedule and CancelEvent methods each take a single int and return
 * nothing.
 */
#pragma warning disable 1591

namespace Com.Daldario.Components.Interfaces {

	/// <java-name>
	/// com/daldario/components/interfaces/SchedulerInterface
	/// </java-name>
	[global::Android.Runtime.Register ("com/daldario/components/interfaces/SchedulerInterface", "", "Com.Daldario.Components.Interfaces.ISchedulerInterfaceInvoker")]
	public interface ISchedulerInterface : global::Android.Runtime.IJavaObject, global::System.IDisposable
	{

		/// <summary>
		/// Both methods share the (I)V signature, so callers get no result telling them whether
		/// anything was cancelled or scheduled.
		/// </summary>
		[global::Android.Runtime.Register ("cancelEvent", "(I)V", "GetCancelEvent_IHandler:Com.Daldario.Components.Interfaces.ISchedulerInterfaceInvoker, SdkBase")]
		void CancelEvent (int p0);

		[global::Android.Runtime.Register ("schedule", "(I)V", "GetSchedule_IHandler:Com.Daldario.Components.Interfaces.ISchedulerInterfaceInvoker, SdkBase")]
		void Schedule (int p0);

	}
}
