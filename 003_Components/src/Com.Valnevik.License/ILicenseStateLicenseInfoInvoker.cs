/*
 * Lets managed code read a Java LicenseState$ILicenseInfo object through the
 * ILicenseStateLicenseInfo interface, and lets Java call managed implementations of it.
 * Construction checks the handle against the declared class and keeps a global reference to the
 * object's runtime class. Each getter caches its method ID on that class on first use and then
 * calls it on Handle. The cb_ delegates and n_ callbacks carry Java calls into the managed peer,
 * and Dispose frees the class reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnevik.License
{
	[global::Android.Runtime.Register ("com/valnevik/license/LicenseState$ILicenseInfo", DoNotGenerateAcw=true)]
	internal class ILicenseStateLicenseInfoInvoker : global::Java.Lang.Object, global::Com.Valnevik.License.ILicenseStateLicenseInfo {
		/// <summary>
		/// Peer data for the nested Java type; the $ in the name is how JNI writes a nested class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/valnevik/license/LicenseState$ILicenseInfo", typeof (ILicenseStateLicenseInfoInvoker));
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return ILicenseStateLicenseInfoInvoker._members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return ILicenseStateLicenseInfoInvoker._members.ManagedPeerType; }
		}

		public static new global::Com.Valnevik.License.ILicenseStateLicenseInfo GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseStateLicenseInfo> (handle, transfer);
		}

		/// <summary>
		/// Checked before the base constructor runs. A mismatch throws InvalidCastException naming
		/// the actual class and com.valnevik.license.LicenseState.ILicenseInfo, written with a dot
		/// even though the JNI name uses $.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnevik.license.LicenseState.ILicenseInfo"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Keeps a global reference to the runtime class for method lookups and frees the temporary
		/// local reference at once.
		/// </summary>
		public ILicenseStateLicenseInfoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr __ret = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (__ret);
			JNIEnv.DeleteLocalRef (__ret);
		}

		static Delegate cb_getExpirationTime;
#pragma warning disable 0169
		static Delegate GetGetExpirationTimeHandler ()
		{
			if (cb_getExpirationTime == null)
				cb_getExpirationTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetExpirationTime);
			return cb_getExpirationTime;
		}

		static long n_GetExpirationTime (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnevik.License.ILicenseStateLicenseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseStateLicenseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ExpirationTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// ExpirationTime and ValidTo come from distinct Java getters, getExpirationTime and
		/// getValidTo. Both use ()J and return the Java long unchanged.
		/// </summary>
		IntPtr id_getExpirationTime;
		public long ExpirationTime {
			get {
				if (id_getExpirationTime == IntPtr.Zero)
					id_getExpirationTime = JNIEnv.GetMethodID (class_ref, "getExpirationTime", "()J");
				return JNIEnv.CallLongMethod  (Handle, id_getExpirationTime);
			}
		}

		static Delegate cb_getKeySerial;
#pragma warning disable 0169
		static Delegate GetGetKeySerialHandler ()
		{
			if (cb_getKeySerial == null)
				cb_getKeySerial = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetKeySerial);
			return cb_getKeySerial;
		}

		/// <summary>
		/// Converts the managed string into a new Java string handle to return to the Java caller.
		/// </summary>
		static IntPtr n_GetKeySerial (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnevik.License.ILicenseStateLicenseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseStateLicenseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.KeySerial);
		}
#pragma warning restore 0169

		IntPtr id_getKeySerial;
		/// <summary>
		/// getKeySerial returns a local reference to a java.lang.String. GetString converts it to a
		/// managed string and, because of TransferLocalRef, releases that local reference.
		/// </summary>
		public string KeySerial {
			get {
				if (id_getKeySerial == IntPtr.Zero)
					id_getKeySerial = JNIEnv.GetMethodID (class_ref, "getKeySerial", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getKeySerial), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLicenseError;
#pragma warning disable 0169
		static Delegate GetGetLicenseErrorHandler ()
		{
			if (cb_getLicenseError == null)
				cb_getLicenseError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLicenseError);
			return cb_getLicenseError;
		}

		static int n_GetLicenseError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnevik.License.ILicenseStateLicenseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseStateLicenseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LicenseError;
		}
#pragma warning restore 0169

		IntPtr id_getLicenseError;
		public int LicenseError {
			get {
				if (id_getLicenseError == IntPtr.Zero)
					id_getLicenseError = JNIEnv.GetMethodID (class_ref, "getLicenseError", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getLicenseError);
			}
		}

		static Delegate cb_getLicenseType;
#pragma warning disable 0169
		static Delegate GetGetLicenseTypeHandler ()
		{
			if (cb_getLicenseType == null)
				cb_getLicenseType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLicenseType);
			return cb_getLicenseType;
		}

		static int n_GetLicenseType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnevik.License.ILicenseStateLicenseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseStateLicenseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LicenseType;
		}
#pragma warning restore 0169

		IntPtr id_getLicenseType;
		/// <summary>
		/// Calls getLicenseType, also ()I, with no mapping to any constant set.
		/// </summary>
		public int LicenseType {
			get {
				if (id_getLicenseType == IntPtr.Zero)
					id_getLicenseType = JNIEnv.GetMethodID (class_ref, "getLicenseType", "()I");
				return JNIEnv.CallIntMethod  (Handle, id_getLicenseType);
			}
		}

		static Delegate cb_getProviderUrl;
#pragma warning disable 0169
		static Delegate GetGetProviderUrlHandler ()
		{
			if (cb_getProviderUrl == null)
				cb_getProviderUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetProviderUrl);
			return cb_getProviderUrl;
		}

		static IntPtr n_GetProviderUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnevik.License.ILicenseStateLicenseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseStateLicenseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ProviderUrl);
		}
#pragma warning restore 0169

		IntPtr id_getProviderUrl;
		/// <summary>
		/// Follows the same string path as KeySerial, for getProviderUrl.
		/// </summary>
		public string ProviderUrl {
			get {
				if (id_getProviderUrl == IntPtr.Zero)
					id_getProviderUrl = JNIEnv.GetMethodID (class_ref, "getProviderUrl", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getProviderUrl), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getValidTo;
#pragma warning disable 0169
		static Delegate GetGetValidToHandler ()
		{
			if (cb_getValidTo == null)
				cb_getValidTo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetValidTo);
			return cb_getValidTo;
		}

		static long n_GetValidTo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnevik.License.ILicenseStateLicenseInfo __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseStateLicenseInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ValidTo;
		}
#pragma warning restore 0169

		IntPtr id_getValidTo;
		public long ValidTo {
			get {
				if (id_getValidTo == IntPtr.Zero)
					id_getValidTo = JNIEnv.GetMethodID (class_ref, "getValidTo", "()J");
				return JNIEnv.CallLongMethod  (Handle, id_getValidTo);
			}
		}

	}
}
