/*
 * Wraps a Java storage class so managed code can create it and call its read and write methods on
 * a service-state object. The eight integer constants name storage slots. The static `_members`
 * object holds the Java class name and resolves and caches the IDs that every call and field read
 * here goes through. Calls flow both ways. `Read` and `Write` forward to Java through `_members`.
 * When Java invokes read or write on an object backed by a managed subclass, the runtime uses the
 * handler getters named in the `Register` attributes to reach the `n_` callbacks, which find the
 * managed peers and call the managed overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnevik.Shared.Iface.Impl {
	/// <summary>
	/// `DoNotGenerateAcw=true` states that the Java class already exists, so no Java callable
	/// wrapper is produced for this type itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/valnevik/shared/iface/impl/ServiceStateStorageImpl", DoNotGenerateAcw=true)]
	public class ServiceStateStorageImpl : global::Java.Lang.Object, global::Com.Valnevik.Shared.Iface.IServiceStateStorage {

		/// <summary>
		/// These are eight distinct identifiers, 0 through 7. Being C# constants, they are copied
		/// into callers at build time, so a value changed on the Java side needs a matching edit
		/// here and a rebuild of the callers.
		/// </summary>
		[global::Android.Runtime.Register ("ANTISPAM_SETTINGS_STORAGE")]
		public const int AntispamSettingsStorage = (int) 5;

		[global::Android.Runtime.Register ("APPCONTROL_SETTINGS_STORAGE")]
		public const int AppcontrolSettingsStorage = (int) 7;

		[global::Android.Runtime.Register ("GENERAL_SETTINGS_STORAGE")]
		public const int GeneralSettingsStorage = (int) 4;

		[global::Android.Runtime.Register ("SECSMS_SETTINGS_STORAGE")]
		public const int SecsmsSettingsStorage = (int) 3;

		[global::Android.Runtime.Register ("SIM_WATCH_SETTINGS_STORAGE")]
		public const int SimWatchSettingsStorage = (int) 6;

		[global::Android.Runtime.Register ("WF_CATEGORY_STORAGE")]
		public const int WfCategoryStorage = (int) 0;

		[global::Android.Runtime.Register ("WF_EXCLUSION_STORAGE")]
		public const int WfExclusionStorage = (int) 1;

		[global::Android.Runtime.Register ("WF_SETTINGS_STORAGE")]
		public const int WfSettingsStorage = (int) 2;

		[global::Android.Runtime.Register ("TAG")]
		public static string Tag {
			get {
				// The Java static `TAG` field is read through JNI on every access with no caching.
				// `TransferLocalRef` lets the conversion release the local reference once the
				// string is copied.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("TAG.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hides the base `class_ref` so JNI lookups for this type use this Java class rather than
		/// `java.lang.Object`.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base class compares the runtime type with `ThresholdType`/`ThresholdClass` to choose
		/// a virtual or non-virtual Java call. A managed subclass that overrides `Read` and calls
		/// base then reaches the Java method instead of looping back into itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This member table is shared by all instances. It resolves method and field IDs by name
		/// and signature and caches them.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =
			new XAPeerMembers ("com/valnevik/shared/iface/impl/ServiceStateStorageImpl", typeof (ServiceStateStorageImpl));

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java object, and `transfer` says
		/// whether the peer takes ownership of the reference.
		/// </summary>
		protected ServiceStateStorageImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(I)V", "")]
		public unsafe ServiceStateStorageImpl (int p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the Java side created this object and activated the
			// managed peer. Creating a second Java object here would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// Allocates the Java object for the runtime type so a managed subclass gets its own
			// Java class. `SetHandle` must bind it before `FinishCreateInstance` runs the Java
			// `(I)V` constructor with the same argument.
			var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
		}

		static Delegate? cb_read_Lcom_valnevik_shared_iface_ServiceState_;
#pragma warning disable 0169
		/// <summary>
		/// Java-to-managed dispatch looks up this getter by name. It builds the delegate on first
		/// use and caches it in the static field.
		/// </summary>
		static Delegate GetRead_Lcom_valnevik_shared_iface_ServiceState_Handler ()
		{
			if (cb_read_Lcom_valnevik_shared_iface_ServiceState_ == null)
				cb_read_Lcom_valnevik_shared_iface_ServiceState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Read_Lcom_valnevik_shared_iface_ServiceState_);
			return cb_read_Lcom_valnevik_shared_iface_ServiceState_;
		}

		static void n_Read_Lcom_valnevik_shared_iface_ServiceState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Maps the Java `this` and argument to their existing managed peers without taking
			// ownership. A null Java argument reaches `Read` as null.
			global::Com.Valnevik.Shared.Iface.Impl.ServiceStateStorageImpl? __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.Shared.Iface.Impl.ServiceStateStorageImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Valnevik.Shared.Iface.IServiceState? p0 = global::Java.Lang.Object.GetObject<global::Com.Valnevik.Shared.Iface.IServiceState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Read (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_write_Lcom_valnevik_shared_iface_ServiceState_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the read handler, but for Java calls to write.
		/// </summary>
		static Delegate GetWrite_Lcom_valnevik_shared_iface_ServiceState_Handler ()
		{
			if (cb_write_Lcom_valnevik_shared_iface_ServiceState_ == null)
				cb_write_Lcom_valnevik_shared_iface_ServiceState_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Write_Lcom_valnevik_shared_iface_ServiceState_);
			return cb_write_Lcom_valnevik_shared_iface_ServiceState_;
		}

		static void n_Write_Lcom_valnevik_shared_iface_ServiceState_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Borrowed references only: ownership stays with the Java caller, and a null state
			// arrives as null.
			global::Com.Valnevik.Shared.Iface.Impl.ServiceStateStorageImpl? __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.Shared.Iface.Impl.ServiceStateStorageImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Valnevik.Shared.Iface.IServiceState? p0 = global::Java.Lang.Object.GetObject<global::Com.Valnevik.Shared.Iface.IServiceState> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Write (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnevik.shared.iface.impl']/class[@name='ServiceStateStorageImpl']/method[@name='read' and count(parameter)=1 and parameter[1][@type='com.valnevik.shared.iface.ServiceState']]"
		[global::Android.Runtime.Register ("read", "(Lcom/valnevik/shared/iface/ServiceState;)V", "GetRead_Lcom_valnevik_shared_iface_ServiceState_Handler")]
		public virtual unsafe void Read (global::Com.Valnevik.Shared.Iface.IServiceState? p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null state is sent as a null Java reference. Otherwise the existing handle is
			// passed, and no new local reference needs releasing.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The threshold check picks virtual or non-virtual dispatch, so an override that calls
			// `base.Read` ends in the Java implementation.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("read.(Lcom/valnevik/shared/iface/ServiceState;)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnevik.shared.iface.impl']/class[@name='ServiceStateStorageImpl']/method[@name='write' and count(parameter)=1 and parameter[1][@type='com.valnevik.shared.iface.ServiceState']]"
		[global::Android.Runtime.Register ("write", "(Lcom/valnevik/shared/iface/ServiceState;)V", "GetWrite_Lcom_valnevik_shared_iface_ServiceState_Handler")]
		public virtual unsafe void Write (global::Com.Valnevik.Shared.Iface.IServiceState? p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The same dispatch rule applies to write. The state's handle must still be valid when
			// this runs.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("write.(Lcom/valnevik/shared/iface/ServiceState;)V", this, __args);
		}

	}
}
