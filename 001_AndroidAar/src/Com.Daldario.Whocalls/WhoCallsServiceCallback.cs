/*
 * Wraps a Java class that implements a service-callback interface with four methods: two return a
 * Java boolean, one is void with no arguments and one takes an Android Service. Each method has a
 * virtual wrapper that calls the Java implementation through the peer-member table. Each also has
 * a static n_ entry point through which a Java call reaches a managed override. The only
 * constructor adopts an existing Java reference, so instances come from Java or from subclass
 * constructors.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Daldario.Whocalls
{
	/// <summary>
	/// Attaches to the existing Java class; no Java wrapper class is produced for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/daldario/whocalls/sdk/WhoCallsServiceCallback", DoNotGenerateAcw=true)]
	public class WhoCallsServiceCallback : global::Java.Lang.Object, global::MobileSdk.WhoCalls.IServiceCallback {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected WhoCallsServiceCallback (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Built once and reused; typed Func with a bool result because canServiceStart returns a
		/// Java boolean.
		/// </summary>
		static Delegate cb_canServiceStart;
		static Delegate GetCanServiceStartHandler ()
		{
			if (cb_canServiceStart == null)
				cb_canServiceStart = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanServiceStart);
			return cb_canServiceStart;
		}

		/// <summary>
		/// Returns the managed result straight back to the Java caller as its boolean.
		/// </summary>
		static bool n_CanServiceStart (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<WhoCallsServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanServiceStart ();
		}

		/// <summary>
		/// Calls the Java implementation; the Z in the signature marks the boolean result.
		/// </summary>
		[global::Android.Runtime.Register ("canServiceStart", "()Z", "GetCanServiceStartHandler")]
		public virtual unsafe bool CanServiceStart ()
		{
			const string __id = "canServiceStart.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		static Delegate cb_enableService;
		static Delegate GetEnableServiceHandler ()
		{
			if (cb_enableService == null)
				cb_enableService = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_EnableService);
			return cb_enableService;
		}

		/// <summary>
		/// Java-to-managed entry for enableService, reaching an override in a managed subclass.
		/// </summary>
		static void n_EnableService (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<WhoCallsServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.EnableService ();
		}

		[global::Android.Runtime.Register ("enableService", "()V", "GetEnableServiceHandler")]
		public virtual unsafe void EnableService ()
		{
			const string __id = "enableService.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_startAsForegroundService;
		static Delegate GetStartAsForegroundServiceHandler ()
		{
			if (cb_startAsForegroundService == null)
				cb_startAsForegroundService = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_StartAsForegroundService);
			return cb_startAsForegroundService;
		}

		static bool n_StartAsForegroundService (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<WhoCallsServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.StartAsForegroundService ();
		}

		/// <summary>
		/// Same shape as CanServiceStart: no arguments and a Java boolean result.
		/// </summary>
		[global::Android.Runtime.Register ("startAsForegroundService", "()Z", "GetStartAsForegroundServiceHandler")]
		public virtual unsafe bool StartAsForegroundService ()
		{
			const string __id = "startAsForegroundService.()Z";
			return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
		}

		static Delegate cb_updateServiceState_Landroid_app_Service_;
		static Delegate GetUpdateServiceState_Landroid_app_Service_Handler ()
		{
			if (cb_updateServiceState_Landroid_app_Service_ == null)
				cb_updateServiceState_Landroid_app_Service_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_UpdateServiceState_Landroid_app_Service_);
			return cb_updateServiceState_Landroid_app_Service_;
		}

		static void n_UpdateServiceState_Landroid_app_Service_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<WhoCallsServiceCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Service argument is wrapped without taking ownership of the Java caller's
			// reference.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.App.Service> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.UpdateServiceState (p0);
		}

		[global::Android.Runtime.Register ("updateServiceState", "(Landroid/app/Service;)V", "GetUpdateServiceState_Landroid_app_Service_Handler")]
		public virtual unsafe void UpdateServiceState (global::Android.App.Service p0)
		{
			const string __id = "updateServiceState.(Landroid/app/Service;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null service is passed to Java as null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Peer metadata keyed by the Java class name; every wrapper above finds its Java method
		/// through it.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/daldario/whocalls/sdk/WhoCallsServiceCallback", typeof (WhoCallsServiceCallback));
	}
}
