/*
 * Lets managed code call a Java object that implements the service-state interface. The
 * constructor first checks the reference against the interface class, then keeps a global
 * reference to the object's concrete class. `Load` and `Save` resolve method IDs against that
 * class on first use and cache them per instance. Each turns a .NET `Stream` into a Java stream
 * reference for the call and deletes it afterwards. The `n_` callbacks run the other way, wrapping
 * Java streams as .NET streams when Java calls a managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnevik.Shared.Iface {
	[global::Android.Runtime.Register ("com/valnevik/shared/iface/ServiceState", DoNotGenerateAcw=true)]
	internal class IServiceStateInvoker : global::Java.Lang.Object, global::Com.Valnevik.Shared.Iface.IServiceState {
		/// <summary>
		/// A global reference to the wrapped object's concrete class, not the interface. Method IDs
		/// are looked up on it, and `Dispose` releases it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the existing managed peer for the handle, or a wrapper when none exists.
		/// </summary>
		public static new IServiceState? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IServiceState> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. A wrong-type reference therefore
		/// fails at once with an `InvalidCastException` naming its actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnevik.shared.iface.ServiceState"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a second `Dispose` from deleting the same global
			// reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// This interface class is used only for the type check in `Validate`. Calls use the
		/// per-instance `class_ref`.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public IServiceStateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A local reference dies with the current JNI frame, so it is promoted to a global one
			// that lasts as long as this wrapper. The local is then deleted to keep the
			// local-reference table from growing.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_load_Ljava_io_InputStream_;
#pragma warning disable 0169
		static Delegate GetLoad_Ljava_io_InputStream_Handler ()
		{
			if (cb_load_Ljava_io_InputStream_ == null)
				cb_load_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Load_Ljava_io_InputStream_);
			return cb_load_Ljava_io_InputStream_;
		}

		static void n_Load_Ljava_io_InputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnevik.Shared.Iface.IServiceState? __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.Shared.Iface.IServiceState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java `InputStream` is wrapped as a .NET `Stream` without taking ownership, so
			// the Java caller still owns it.
			global::System.IO.Stream? p0 = global::Android.Runtime.InputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Load (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Zero until the first `Load`, then reused. It belongs to one wrapper instance because
		/// `class_ref` differs by object.
		/// </summary>
		IntPtr id_load_Ljava_io_InputStream_;
		public unsafe void Load (global::System.IO.Stream? p0)
		{
			if (id_load_Ljava_io_InputStream_ == IntPtr.Zero)
				id_load_Ljava_io_InputStream_ = JNIEnv.GetMethodID (class_ref, "load", "(Ljava/io/InputStream;)V");
			// Produces a fresh local reference to a Java `InputStream` over `p0`. It is deleted
			// after the call returns.
			IntPtr native_p0 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_load_Ljava_io_InputStream_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate? cb_save_Ljava_io_OutputStream_;
#pragma warning disable 0169
		static Delegate GetSave_Ljava_io_OutputStream_Handler ()
		{
			if (cb_save_Ljava_io_OutputStream_ == null)
				cb_save_Ljava_io_OutputStream_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Save_Ljava_io_OutputStream_);
			return cb_save_Ljava_io_OutputStream_;
		}

		static void n_Save_Ljava_io_OutputStream_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnevik.Shared.Iface.IServiceState? __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.Shared.Iface.IServiceState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java `OutputStream` is wrapped as a .NET `Stream`, borrowed rather than owned.
			global::System.IO.Stream? p0 = global::Android.Runtime.OutputStreamInvoker.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.Save (p0);
		}
#pragma warning restore 0169

		IntPtr id_save_Ljava_io_OutputStream_;
		public unsafe void Save (global::System.IO.Stream? p0)
		{
			if (id_save_Ljava_io_OutputStream_ == IntPtr.Zero)
				id_save_Ljava_io_OutputStream_ = JNIEnv.GetMethodID (class_ref, "save", "(Ljava/io/OutputStream;)V");
			// A local Java `OutputStream` over `p0` is created per call and deleted after the
			// call.
			IntPtr native_p0 = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_save_Ljava_io_OutputStream_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		/// <summary>
		/// Bound to the interface class name, which is what `java_class_ref` and `Validate` test
		/// against.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/valnevik/shared/iface/ServiceState", typeof (IServiceStateInvoker));
	}
}
