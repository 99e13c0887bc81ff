/*
 * Lets managed code call a Java object that implements the storage interface, where read and write
 * each take a service-state object. Construction validates the reference and keeps a global
 * reference to the object's concrete class. `Read` and `Write` look up their Java method IDs on
 * that class the first time and cache them in instance fields. They then pass the state's existing
 * handle, so no temporary references are made. The `n_` callbacks handle the reverse direction,
 * finding the managed implementation and the managed state peer for a Java call and invoking it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnevik.Shared.Iface {
	[global::Android.Runtime.Register ("com/valnevik/shared/iface/ServiceStateStorage", DoNotGenerateAcw=true)]
	internal class IServiceStateStorageInvoker : global::Java.Lang.Object, global::Com.Valnevik.Shared.Iface.IServiceStateStorage {
		/// <summary>
		/// The concrete Java class of the wrapped object, held as a global reference until
		/// `Dispose`.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The signature declares a non-null return. A zero handle still goes straight to the
		/// runtime lookup, which does no non-null check here.
		/// </summary>
		public static new IServiceStateStorage GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IServiceStateStorage> (handle, transfer);
		}

		/// <summary>
		/// Checks the reference against the storage interface before the base class takes it. A
		/// mismatch throws `InvalidCastException` naming the actual class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnevik.shared.iface.ServiceStateStorage"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the global class reference once and clears it, so a repeated `Dispose` is
			// harmless.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The interface class, used only by `Validate`.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the instance's concrete class, so the threshold check compares against what the
		/// wrapped object really is.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IServiceStateStorageInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Obtains the class as a local reference, keeps a global copy for later calls and
			// drops the local.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_read_Lcom_valnevik_shared_iface_ServiceState_;
#pragma warning disable 0169
		static Delegate GetRead_Lcom_valnevik_shared_iface_ServiceState_Handler ()
		{
			if (cb_read_Lcom_valnevik_shared_iface_ServiceState_ == null)
				cb_read_Lcom_valnevik_shared_iface_ServiceState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Read_Lcom_valnevik_shared_iface_ServiceState_);
			return cb_read_Lcom_valnevik_shared_iface_ServiceState_;
		}

		static void n_Read_Lcom_valnevik_shared_iface_ServiceState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Called by Java on a managed implementation. Both `this` and the state are borrowed,
			// and a null state becomes null.
			global::Com.Valnevik.Shared.Iface.IServiceStateStorage? __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.Shared.Iface.IServiceStateStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Valnevik.Shared.Iface.IServiceState? p0 = global::Java.Lang.Object.GetObject<global::Com.Valnevik.Shared.Iface.IServiceState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Read (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolved by name and signature on first `Read`, then reused for this wrapper.
		/// </summary>
		IntPtr id_read_Lcom_valnevik_shared_iface_ServiceState_;
		public unsafe void Read (global::Com.Valnevik.Shared.Iface.IServiceState? p0)
		{
			if (id_read_Lcom_valnevik_shared_iface_ServiceState_ == IntPtr.Zero)
				id_read_Lcom_valnevik_shared_iface_ServiceState_ = JNIEnv.GetMethodID (class_ref, "read", "(Lcom/valnevik/shared/iface/ServiceState;)V");
			JValue* __args = stackalloc JValue [1];
			// Passes the existing handle, or a null reference when `p0` is null. Nothing needs
			// deleting afterwards.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The method ID came from the concrete class, so the object's own read runs.
			JNIEnv.CallVoidMethod  (Handle, id_read_Lcom_valnevik_shared_iface_ServiceState_, __args);
		}

		static Delegate? cb_write_Lcom_valnevik_shared_iface_ServiceState_;
#pragma warning disable 0169
		static Delegate GetWrite_Lcom_valnevik_shared_iface_ServiceState_Handler ()
		{
			if (cb_write_Lcom_valnevik_shared_iface_ServiceState_ == null)
				cb_write_Lcom_valnevik_shared_iface_ServiceState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Write_Lcom_valnevik_shared_iface_ServiceState_);
			return cb_write_Lcom_valnevik_shared_iface_ServiceState_;
		}

		static void n_Write_Lcom_valnevik_shared_iface_ServiceState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Mirrors the read callback for Java calls to write.
			global::Com.Valnevik.Shared.Iface.IServiceStateStorage? __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.Shared.Iface.IServiceStateStorage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Valnevik.Shared.Iface.IServiceState? p0 = global::Java.Lang.Object.GetObject<global::Com.Valnevik.Shared.Iface.IServiceState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Write (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first `Write` looks it up.
		/// </summary>
		IntPtr id_write_Lcom_valnevik_shared_iface_ServiceState_;
		public unsafe void Write (global::Com.Valnevik.Shared.Iface.IServiceState? p0)
		{
			if (id_write_Lcom_valnevik_shared_iface_ServiceState_ == IntPtr.Zero)
				id_write_Lcom_valnevik_shared_iface_ServiceState_ = JNIEnv.GetMethodID (class_ref, "write", "(Lcom/valnevik/shared/iface/ServiceState;)V");
			JValue* __args = stackalloc JValue [1];
			// Null becomes a null Java reference, and otherwise the state's own handle is lent for
			// the call.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod  (Handle, id_write_Lcom_valnevik_shared_iface_ServiceState_, __args);
		}

		/// <summary>
		/// Keyed to the interface class name, which `Validate` uses for the type check.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/valnevik/shared/iface/ServiceStateStorage", typeof (IServiceStateStorageInvoker));
	}
}
