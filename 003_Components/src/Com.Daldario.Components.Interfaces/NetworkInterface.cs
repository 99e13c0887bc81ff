/*
 * Wraps a Java object that implements NetworkInterface so managed code can ask whether any network
 * is available, and routes Java calls back into a managed implementation. The constructor
 * validates the handle's type and keeps the runtime class as a global reference. The getter
 * resolves isAnyNetworkAvailable with signature ()Z against that class once, then calls it on
 * every access. n_IsAnyNetworkAvailable maps an incoming Java call onto the managed object's
 * property.
 */
using System;
using Android.Runtime;
using Com.Daldario.Components.Interfaces;
using Java.Interop;

namespace Com.Daldario.Components.Interfaces {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.daldario.components.interfaces']/interface[@abstract='true'][@name='NetworkInterface']"
	[Register ("com/daldario/components/interfaces/NetworkInterface", DoNotGenerateAcw=true)]
	internal class INetworkInterfaceInvoker : global::Java.Lang.Object, INetworkInterface {
		IntPtr class_ref;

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

		public static Com.Daldario.Components.Interfaces.INetworkInterface GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Daldario.Components.Interfaces.INetworkInterface> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The check is against the interface class held by _members, so any Java class that
			// implements the interface passes. Otherwise the exception message names the object's
			// actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.daldario.components.interfaces.NetworkInterface"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check stops a second Dispose from deleting the reference twice, and
			// clearing the field afterwards keeps that check true.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INetworkInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref =  JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_isAnyNetworkAvailable;
#pragma warning disable 0169
		static Delegate GetIsAnyNetworkAvailableHandler ()
		{
			if (cb_isAnyNetworkAvailable == null)
				cb_isAnyNetworkAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsAnyNetworkAvailable);
			return cb_isAnyNetworkAvailable;
		}

		static bool n_IsAnyNetworkAvailable (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the handle belongs to the JNI caller, so the wrapper
			// found here must not take ownership of it or free it.
			global::Com.Daldario.Components.Interfaces.INetworkInterface __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Components.Interfaces.INetworkInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsAnyNetworkAvailable;
		}
#pragma warning restore 0169

		IntPtr id_isAnyNetworkAvailable;
		public bool IsAnyNetworkAvailable {
			get {
				if (id_isAnyNetworkAvailable == IntPtr.Zero)
					id_isAnyNetworkAvailable = JNIEnv.GetMethodID (class_ref, "isAnyNetworkAvailable", "()Z");
				// Nothing is cached. Every read calls into Java, so two reads in a row can return
				// different values.
				return JNIEnv.CallBooleanMethod (Handle, id_isAnyNetworkAvailable);
			}
		}

		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/daldario/components/interfaces/NetworkInterface", typeof (INetworkInterfaceInvoker));
	}

}
