/*
 * Exposes a Java Android service class to managed code through a peer wrapper. Managed calls to
 * OnBind go through JNI to the Java class's virtual onBind. When Java calls onBind, the call comes
 * back through a cached native delegate into the managed OnBind, so a managed subclass's override
 * runs. The static _members table names the Java class and handles each method lookup and instance
 * creation. A wrapper is tied to a Java object in one of two ways: the handle-taking constructor
 * wraps an existing object, and the parameterless one creates a new Java instance itself.
 */
using System;
using System.CodeDom.Compiler;
using Android.Runtime;
using Java.Interop;

namespace Com.Daldario.Whocalls.Feature.Offlinedb.Data.Worker {
	[Register ("com/daldario/whocalls/feature/offlinedb/data/worker/OfflineDbUpdateService", DoNotGenerateAcw=true)]
	public class OfflineDbUpdateService : global::Android.App.Service {

		/// <summary>
		/// Stays null until the handler getter first runs, then holds the same delegate for every
		/// later request.
		/// </summary>
		static Delegate? cb_onBind_Landroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute on OnBind, so
		/// renaming it breaks the link from Java's onBind to managed code.
		/// </summary>
		static Delegate GetOnBind_Landroid_content_Intent_Handler ()
		{
			if (cb_onBind_Landroid_content_Intent_ is null)
				cb_onBind_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnBind_Landroid_content_Intent_);
			return cb_onBind_Landroid_content_Intent_;
		}
#pragma warning restore 0169
		/// <summary>
		/// Java calls this entry point. It wraps the raw this and Intent handles without taking
		/// ownership, calls the managed virtual OnBind and hands the binder back to Java as a new
		/// local reference.
		/// </summary>
		static nint n_OnBind_Landroid_content_Intent_ (nint jnienv, nint native__this, nint native_p0)
		{
			global::Com.Daldario.Whocalls.Feature.Offlinedb.Data.Worker.OfflineDbUpdateService? __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Whocalls.Feature.Offlinedb.Data.Worker.OfflineDbUpdateService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Intent? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p0, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.OnBind (p0));
		}

		[Register ("onBind", "(Landroid/content/Intent;)Landroid/os/IBinder;", "GetOnBind_Landroid_content_Intent_Handler")]
		public override unsafe global::Android.OS.IBinder? OnBind (global::Android.Content.Intent? p0)
		{
			const string __id = "onBind.(Landroid/content/Intent;)Landroid/os/IBinder;";
			var __v = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null Intent is sent to Java as a zero handle rather than being dereferenced.
			__v [0] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object) p0!) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0!).Handle);
			// The lookup key is the Java method name joined to its JNI signature, and the call is
			// dispatched virtually on this object.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __v);
			// The wrapper takes over the returned local reference, so it must not be released
			// again here.
			return global::Java.Lang.Object.GetObject<global::Android.OS.IBinder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/daldario/whocalls/feature/offlinedb/data/worker/OfflineDbUpdateService", typeof (OfflineDbUpdateService));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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

		protected OfflineDbUpdateService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe OfflineDbUpdateService ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, for example because the runtime wrapped an existing
			// Java object, no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
				// These three steps must keep this order: the Java instance is made for the
				// runtime type of this, its reference is attached to this wrapper, and only then
				// is creation finished using this.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
