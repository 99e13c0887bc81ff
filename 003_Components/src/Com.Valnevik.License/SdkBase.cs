/*
 * Provides the invoker that lets managed code call a Java object known only through the
 * ISdkLicense interface. The constructor first checks, through Validate, that the handle is an
 * instance of the Java interface. It then keeps a global reference to the object's concrete class
 * in class_ref. Each member looks up its JNI method id on that class on first use and caches it in
 * a field of the instance. Dispose releases the global class reference before the base class
 * disposes the object, while static n_ callbacks let Java call into a managed implementation.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;

namespace Com.Valnevik.License {
	[global::Android.Runtime.Register ("com/valnevik/license/SdkLicense", DoNotGenerateAcw=true)]
	internal class ISdkLicenseInvoker : global::Java.Lang.Object, global::Com.Valnevik.License.ISdkLicense {
		/// <summary>
		/// Keyed on the Java interface name; java_class_ref, taken from it, is what Validate tests
		/// handles against.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/valnevik/license/SdkLicense", typeof (ISdkLicenseInvoker));

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Unlike the other peer types, the threshold class here is the object's own runtime
			// class held in class_ref, not the interface class.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference owned by this invoker; it is created in the constructor and deleted in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Wraps a handle as ISdkLicense through the runtime's peer lookup; transfer says whether
		/// ownership of the handle passes to the wrapper.
		/// </summary>
		public static new global::Com.Valnevik.License.ISdkLicense GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ISdkLicense> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor stores the handle. A handle whose object does not
			// implement the Java interface raises InvalidCastException, naming the object's actual
			// Java class.
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new global::System.InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.valnevik.license.SdkLicense"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The check, together with resetting the field to zero, means a second Dispose does
			// not delete the reference again.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISdkLicenseInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that is valid only for the current native
			// call, so it is made global and the local one is deleted right away.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			this.class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_isClientUserIDRequired;
#pragma warning disable 0169
		static Delegate GetIsClientUserIDRequiredHandler ()
		{
			if (cb_isClientUserIDRequired == null)
				cb_isClientUserIDRequired = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClientUserIDRequired);
			return cb_isClientUserIDRequired;
		}

		/// <summary>
		/// Java-to-managed callback for the interface getter. The handle stays owned by Java, and
		/// the call goes through the interface, so any managed implementation answers.
		/// </summary>
		static bool n_IsClientUserIDRequired (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnevik.License.ISdkLicense __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ISdkLicense> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsClientUserIDRequired;
		}
#pragma warning restore 0169

		IntPtr id_isClientUserIDRequired;
		public bool IsClientUserIDRequired {
			get {
				// A zero id means it has not been resolved yet. It is looked up once on the
				// concrete class and reused for later calls on this instance.
				if (id_isClientUserIDRequired == IntPtr.Zero)
					id_isClientUserIDRequired = JNIEnv.GetMethodID (class_ref, "isClientUserIDRequired", "()Z");
				// Calls the cached method id on this object's handle and returns the Java boolean.
				return JNIEnv.CallBooleanMethod (Handle, id_isClientUserIDRequired);
			}
		}

		static Delegate cb_isValid;
#pragma warning disable 0169
		static Delegate GetIsValidHandler ()
		{
			if (cb_isValid == null)
				cb_isValid = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValid);
			return cb_isValid;
		}

		static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnevik.License.ISdkLicense __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ISdkLicense> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsValid;
		}
#pragma warning restore 0169

		IntPtr id_isValid;
		public bool IsValid {
			get {
				if (id_isValid == IntPtr.Zero)
					id_isValid = JNIEnv.GetMethodID (class_ref, "isValid", "()Z");
				// Same lazy id lookup as IsClientUserIDRequired, then a boolean instance call.
				return JNIEnv.CallBooleanMethod (Handle, id_isValid);
			}
		}

		static Delegate cb_getLicenseKeyExpireDate;
#pragma warning disable 0169
		static Delegate GetGetLicenseKeyExpireDateHandler ()
		{
			if (cb_getLicenseKeyExpireDate == null)
				cb_getLicenseKeyExpireDate = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetLicenseKeyExpireDate);
			return cb_getLicenseKeyExpireDate;
		}

		static long n_GetLicenseKeyExpireDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnevik.License.ISdkLicense __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ISdkLicense> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.LicenseKeyExpireDate;
		}
#pragma warning restore 0169

		IntPtr id_getLicenseKeyExpireDate;
		public long LicenseKeyExpireDate {
			get {
				if (id_getLicenseKeyExpireDate == IntPtr.Zero)
					id_getLicenseKeyExpireDate = JNIEnv.GetMethodID (class_ref, "getLicenseKeyExpireDate", "()J");
				// The Java long is returned unchanged.
				return JNIEnv.CallLongMethod (Handle, id_getLicenseKeyExpireDate);
			}
		}

		static Delegate cb_activate_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetActivate_Ljava_lang_String_Handler ()
		{
			if (cb_activate_Ljava_lang_String_ == null)
				cb_activate_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Activate_Ljava_lang_String_);
			return cb_activate_Ljava_lang_String_;
		}

		static void n_Activate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnevik.License.ISdkLicense __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ISdkLicense> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Activate (p0);
		}
#pragma warning restore 0169

		IntPtr id_activate_Ljava_lang_String_;
		public unsafe void Activate (string p0)
		{
			// The lookup uses the full JNI signature, so it resolves only the one-string overload
			// of activate.
			if (id_activate_Ljava_lang_String_ == IntPtr.Zero)
				id_activate_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "activate", "(Ljava/lang/String;)V");
			// The argument is packed as a JValue holding the new Java string, and the local
			// reference is deleted after the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_activate_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_sendClientUserID_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendClientUserID_Ljava_lang_String_Handler ()
		{
			if (cb_sendClientUserID_Ljava_lang_String_ == null)
				cb_sendClientUserID_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendClientUserID_Ljava_lang_String_);
			return cb_sendClientUserID_Ljava_lang_String_;
		}

		static void n_SendClientUserID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnevik.License.ISdkLicense __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ISdkLicense> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SendClientUserID (p0);
		}
#pragma warning restore 0169

		IntPtr id_sendClientUserID_Ljava_lang_String_;
		public unsafe void SendClientUserID (string p0)
		{
			if (id_sendClientUserID_Ljava_lang_String_ == IntPtr.Zero)
				id_sendClientUserID_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "sendClientUserID", "(Ljava/lang/String;)V");
			// Same marshaling as Activate, with the id cached in its own field.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod  (Handle, id_sendClientUserID_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

	}
}
