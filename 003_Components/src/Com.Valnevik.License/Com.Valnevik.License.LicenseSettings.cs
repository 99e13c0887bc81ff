/*
 * Wraps a Java object of the LicenseSettings interface so managed code can read and write its
 * properties and call save through JNI. It also lets Java calls on such objects reach managed
 * implementations. Outward calls go through the instance properties: each looks up its Java method
 * ID once against class_ref, keeps it in a per-instance field, then invokes it on Handle. Inward
 * calls take the other path: a Get...Handler method returns a statically cached delegate to an n_
 * method, which finds the managed peer for the Java this pointer and forwards to the matching
 * property. The constructor creates class_ref before any property can run, and Dispose releases
 * it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnevik.License {
	/// <summary>
	/// Binds this class to the LicenseSettings Java type; DoNotGenerateAcw means no Java callable
	/// wrapper is produced for this managed class.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/valnevik/license/LicenseSettings", DoNotGenerateAcw=true)]
	internal class ILicenseSettingsInvoker : global::Java.Lang.Object, global::Com.Valnevik.License.ILicenseSettings {
		/// <summary>
		/// Global reference to the concrete runtime class of the wrapped object, not the interface;
		/// every method ID below is resolved against it, so it must stay valid from the constructor
		/// until Dispose. It has to be global because a local reference dies when the current
		/// native frame returns.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Class of the interface itself, taken from _members; Validate tests instances against it,
		/// while class_ref holds the object's actual class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Hands the base type the object's concrete class held in class_ref; after Dispose this is
		/// IntPtr.Zero.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Managed type registered in _members, which is this invoker class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Returns the managed wrapper for a raw handle, either one already tied to it or a new
		/// one; transfer tells whether the caller's reference is handed over. The new modifier
		/// hides the inherited static method of the same name.
		/// </summary>
		public static new global::Com.Valnevik.License.ILicenseSettings? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseSettings> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base call, so a handle of the wrong Java type throws
		/// InvalidCastException, naming the actual and the expected class, before the base stores
		/// it. It returns the handle unchanged so it can sit inline as the base argument.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnevik.license.LicenseSettings"));
			return handle;
		}
		
		/// <summary>
		/// Frees the global class reference once; zeroing it makes a second Dispose skip the delete
		/// instead of deleting the same reference twice. Method IDs need no release, since JNI
		/// method IDs are not references.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Validate runs first through the base call; only after the base constructor has stored
		/// the handle is Handle usable for the class lookup below.
		/// </summary>
		public ILicenseSettingsInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)

		{
			// GetObjectClass yields a local reference; it is promoted to a global one for
			// class_ref and the local copy is deleted at once so it does not linger in the local
			// reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static cache of the delegate that carries a Java isClientUserIdSent call into
		/// n_IsClientUserIdSent; a static field keeps the delegate reachable for as long as native
		/// code may call it. Every cb_ field below follows the same pattern.
		/// </summary>
		static Delegate? cb_isClientUserIdSent;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and returns the cached one afterwards;
		/// JNINativeWrapper.CreateDelegate wraps n_IsClientUserIdSent so managed exceptions are
		/// handled at the boundary instead of escaping into native code.
		/// </summary>
		static Delegate GetIsClientUserIdSentHandler ()
		{
			if (cb_isClientUserIdSent == null)
				cb_isClientUserIdSent = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClientUserIdSent);
			return cb_isClientUserIdSent;
		}

		/// <summary>
		/// Entry point for Java: native__this is the Java object the call was made on.
		/// DoNotTransfer leaves that reference with the caller, and the lookup returns the managed
		/// peer, whose ClientUserIdSent value goes back as the Java boolean.
		/// </summary>
		static bool n_IsClientUserIdSent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnevik.License.ILicenseSettings __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ClientUserIdSent;
		}
#pragma warning restore 0169

		static Delegate? cb_setClientUserIdSent_Z;
#pragma warning disable 0169
		static Delegate GetSetClientUserIdSent_ZHandler ()
		{
			if (cb_setClientUserIdSent_Z == null)
				cb_setClientUserIdSent_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetClientUserIdSent_Z);
			return cb_setClientUserIdSent_Z;
		}

		/// <summary>
		/// Java setter calls on a managed implementation land here; the Java boolean p0 is assigned
		/// to the peer's ClientUserIdSent.
		/// </summary>
		static void n_SetClientUserIdSent_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Valnevik.License.ILicenseSettings __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClientUserIdSent = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method IDs start as IntPtr.Zero and are looked up on first use; every property below
		/// caches its getter and setter IDs in such a per-instance pair.
		/// </summary>
		IntPtr id_isClientUserIdSent;
		IntPtr id_setClientUserIdSent_Z;
		public unsafe bool ClientUserIdSent {
			get {
				// "()Z" is the JNI signature for no arguments returning boolean; the lookup runs
				// only while the cached ID is still zero.
				if (id_isClientUserIdSent == IntPtr.Zero)
					id_isClientUserIdSent = JNIEnv.GetMethodID (class_ref, "isClientUserIdSent", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isClientUserIdSent);
			}
			set {
				if (id_setClientUserIdSent_Z == IntPtr.Zero)
					id_setClientUserIdSent_Z = JNIEnv.GetMethodID (class_ref, "setClientUserIdSent", "(Z)V");
				// One JValue on the stack holds the single argument and is gone when the setter
				// returns, with no heap allocation. "(Z)V" at the lookup means one boolean in,
				// nothing back.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setClientUserIdSent_Z, __args);
			}
		}

		static Delegate? cb_getCreateDate;
#pragma warning disable 0169
		static Delegate GetGetCreateDateHandler ()
		{
			if (cb_getCreateDate == null)
				cb_getCreateDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetCreateDate);
			return cb_getCreateDate;
		}

		static long n_GetCreateDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnevik.License.ILicenseSettings __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CreateDate;
		}
#pragma warning restore 0169

		static Delegate? cb_setCreateDate_J;
#pragma warning disable 0169
		static Delegate GetSetCreateDate_JHandler ()
		{
			if (cb_setCreateDate_J == null)
				cb_setCreateDate_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetCreateDate_J);
			return cb_setCreateDate_J;
		}

		static void n_SetCreateDate_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Valnevik.License.ILicenseSettings __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CreateDate = p0;
		}
#pragma warning restore 0169

		IntPtr id_getCreateDate;
		IntPtr id_setCreateDate_J;
		/// <summary>
		/// "J" in these signatures is a Java long, 64 bits like the C# long here, so the value
		/// passes through unchanged in both directions.
		/// </summary>
		public unsafe long CreateDate {
			get {
				if (id_getCreateDate == IntPtr.Zero)
					id_getCreateDate = JNIEnv.GetMethodID (class_ref, "getCreateDate", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getCreateDate);
			}
			set {
				if (id_setCreateDate_J == IntPtr.Zero)
					id_setCreateDate_J = JNIEnv.GetMethodID (class_ref, "setCreateDate", "(J)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setCreateDate_J, __args);
			}
		}

		static Delegate? cb_getHashOfClientUserId;
#pragma warning disable 0169
		static Delegate GetGetHashOfClientUserIdHandler ()
		{
			if (cb_getHashOfClientUserId == null)
				cb_getHashOfClientUserId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetHashOfClientUserId);
			return cb_getHashOfClientUserId;
		}

		/// <summary>
		/// Converts the managed string into a new Java string and returns that local reference to
		/// the Java caller.
		/// </summary>
		static IntPtr n_GetHashOfClientUserId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnevik.License.ILicenseSettings __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.HashOfClientUserId);
		}
#pragma warning restore 0169

		static Delegate? cb_setHashOfClientUserId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetHashOfClientUserId_Ljava_lang_String_Handler ()
		{
			if (cb_setHashOfClientUserId_Ljava_lang_String_ == null)
				cb_setHashOfClientUserId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHashOfClientUserId_Ljava_lang_String_);
			return cb_setHashOfClientUserId_Ljava_lang_String_;
		}

		/// <summary>
		/// Inward string setter: the Java string argument is copied into a managed string before
		/// being assigned to the peer's HashOfClientUserId.
		/// </summary>
		static void n_SetHashOfClientUserId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnevik.License.ILicenseSettings __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer leaves the caller's string reference undeleted, since it belongs to
			// the calling frame.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.HashOfClientUserId = p0;
		}
#pragma warning restore 0169

		IntPtr id_getHashOfClientUserId;
		IntPtr id_setHashOfClientUserId_Ljava_lang_String_;
		public unsafe string HashOfClientUserId {
			get {
				if (id_getHashOfClientUserId == IntPtr.Zero)
					id_getHashOfClientUserId = JNIEnv.GetMethodID (class_ref, "getHashOfClientUserId", "()Ljava/lang/String;");
				// CallObjectMethod returns a local reference; TransferLocalRef lets GetString
				// delete it after copying the characters, so repeated reads do not pile up local
				// references.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getHashOfClientUserId), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (id_setHashOfClientUserId_Ljava_lang_String_ == IntPtr.Zero)
					id_setHashOfClientUserId_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setHashOfClientUserId", "(Ljava/lang/String;)V");
				// NewString makes a local reference to a fresh Java string; it is deleted after
				// the call below so repeated sets within one native frame do not fill the local
				// reference table.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setHashOfClientUserId_Ljava_lang_String_, __args);
				// Deleted only after CallVoidMethod returns, because the Java setter receives this
				// reference as its argument.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate? cb_getLastActivationAttempt;
#pragma warning disable 0169
		static Delegate GetGetLastActivationAttemptHandler ()
		{
			if (cb_getLastActivationAttempt == null)
				cb_getLastActivationAttempt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLastActivationAttempt);
			return cb_getLastActivationAttempt;
		}

		/// <summary>
		/// Returns the peer's value as a Java int.
		/// </summary>
		static int n_GetLastActivationAttempt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnevik.License.ILicenseSettings __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LastActivationAttempt;
		}
#pragma warning restore 0169

		static Delegate? cb_setLastActivationAttempt_I;
#pragma warning disable 0169
		static Delegate GetSetLastActivationAttempt_IHandler ()
		{
			if (cb_setLastActivationAttempt_I == null)
				cb_setLastActivationAttempt_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLastActivationAttempt_I);
			return cb_setLastActivationAttempt_I;
		}

		static void n_SetLastActivationAttempt_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Valnevik.License.ILicenseSettings __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LastActivationAttempt = p0;
		}
#pragma warning restore 0169

		IntPtr id_getLastActivationAttempt;
		IntPtr id_setLastActivationAttempt_I;
		/// <summary>
		/// "I" is a 32-bit Java int, matching the C# int, so no conversion is applied.
		/// </summary>
		public unsafe int LastActivationAttempt {
			get {
				if (id_getLastActivationAttempt == IntPtr.Zero)
					id_getLastActivationAttempt = JNIEnv.GetMethodID (class_ref, "getLastActivationAttempt", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getLastActivationAttempt);
			}
			set {
				if (id_setLastActivationAttempt_I == IntPtr.Zero)
					id_setLastActivationAttempt_I = JNIEnv.GetMethodID (class_ref, "setLastActivationAttempt", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setLastActivationAttempt_I, __args);
			}
		}

		static Delegate? cb_getLastSuccessfulUrl;
#pragma warning disable 0169
		static Delegate GetGetLastSuccessfulUrlHandler ()
		{
			if (cb_getLastSuccessfulUrl == null)
				cb_getLastSuccessfulUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastSuccessfulUrl);
			return cb_getLastSuccessfulUrl;
		}

		static IntPtr n_GetLastSuccessfulUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnevik.License.ILicenseSettings __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same string return path as n_GetHashOfClientUserId: a new local reference handed to
			// the Java caller.
			return JNIEnv.NewString (__this.LastSuccessfulUrl);
		}
#pragma warning restore 0169

		static Delegate? cb_setLastSuccessfulUrl_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLastSuccessfulUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setLastSuccessfulUrl_Ljava_lang_String_ == null)
				cb_setLastSuccessfulUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLastSuccessfulUrl_Ljava_lang_String_);
			return cb_setLastSuccessfulUrl_Ljava_lang_String_;
		}

		static void n_SetLastSuccessfulUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnevik.License.ILicenseSettings __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.LastSuccessfulUrl = p0;
		}
#pragma warning restore 0169

		IntPtr id_getLastSuccessfulUrl;
		IntPtr id_setLastSuccessfulUrl_Ljava_lang_String_;
		public unsafe string LastSuccessfulUrl {
			get {
				if (id_getLastSuccessfulUrl == IntPtr.Zero)
					id_getLastSuccessfulUrl = JNIEnv.GetMethodID (class_ref, "getLastSuccessfulUrl", "()Ljava/lang/String;");
				// Same pattern as HashOfClientUserId: the returned local reference is consumed by
				// GetString.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLastSuccessfulUrl), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (id_setLastSuccessfulUrl_Ljava_lang_String_ == IntPtr.Zero)
					id_setLastSuccessfulUrl_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLastSuccessfulUrl", "(Ljava/lang/String;)V");
				// Local reference created for the argument and released after the call, as in the
				// other string setters.
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setLastSuccessfulUrl_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate? cb_getLastUsedActivationCode;
#pragma warning disable 0169
		static Delegate GetGetLastUsedActivationCodeHandler ()
		{
			if (cb_getLastUsedActivationCode == null)
				cb_getLastUsedActivationCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastUsedActivationCode);
			return cb_getLastUsedActivationCode;
		}

		static IntPtr n_GetLastUsedActivationCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnevik.License.ILicenseSettings __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.LastUsedActivationCode);
		}
#pragma warning restore 0169

		static Delegate? cb_setLastUsedActivationCode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetLastUsedActivationCode_Ljava_lang_String_Handler ()
		{
			if (cb_setLastUsedActivationCode_Ljava_lang_String_ == null)
				cb_setLastUsedActivationCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetLastUsedActivationCode_Ljava_lang_String_);
			return cb_setLastUsedActivationCode_Ljava_lang_String_;
		}

		static void n_SetLastUsedActivationCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Valnevik.License.ILicenseSettings __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.LastUsedActivationCode = p0;
		}
#pragma warning restore 0169

		IntPtr id_getLastUsedActivationCode;
		IntPtr id_setLastUsedActivationCode_Ljava_lang_String_;
		/// <summary>
		/// Third string property, with the same reference handling as HashOfClientUserId: each read
		/// frees the returned reference, each write creates and frees one.
		/// </summary>
		public unsafe string LastUsedActivationCode {
			get {
				if (id_getLastUsedActivationCode == IntPtr.Zero)
					id_getLastUsedActivationCode = JNIEnv.GetMethodID (class_ref, "getLastUsedActivationCode", "()Ljava/lang/String;");
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getLastUsedActivationCode), JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				if (id_setLastUsedActivationCode_Ljava_lang_String_ == IntPtr.Zero)
					id_setLastUsedActivationCode_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "setLastUsedActivationCode", "(Ljava/lang/String;)V");
				IntPtr native_value = JNIEnv.NewString (value);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_value);
				JNIEnv.CallVoidMethod (Handle, id_setLastUsedActivationCode_Ljava_lang_String_, __args);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static Delegate? cb_getLatestSyncDate;
#pragma warning disable 0169
		static Delegate GetGetLatestSyncDateHandler ()
		{
			if (cb_getLatestSyncDate == null)
				cb_getLatestSyncDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetLatestSyncDate);
			return cb_getLatestSyncDate;
		}

		static long n_GetLatestSyncDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnevik.License.ILicenseSettings __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LatestSyncDate;
		}
#pragma warning restore 0169

		static Delegate? cb_setLatestSyncDate_J;
#pragma warning disable 0169
		static Delegate GetSetLatestSyncDate_JHandler ()
		{
			if (cb_setLatestSyncDate_J == null)
				cb_setLatestSyncDate_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetLatestSyncDate_J);
			return cb_setLatestSyncDate_J;
		}

		static void n_SetLatestSyncDate_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Valnevik.License.ILicenseSettings __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LatestSyncDate = p0;
		}
#pragma warning restore 0169

		IntPtr id_getLatestSyncDate;
		IntPtr id_setLatestSyncDate_J;
		/// <summary>
		/// Another Java long passed through as is; whatever the Java object stores is returned,
		/// with no conversion here.
		/// </summary>
		public unsafe long LatestSyncDate {
			get {
				if (id_getLatestSyncDate == IntPtr.Zero)
					id_getLatestSyncDate = JNIEnv.GetMethodID (class_ref, "getLatestSyncDate", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getLatestSyncDate);
			}
			set {
				if (id_setLatestSyncDate_J == IntPtr.Zero)
					id_setLatestSyncDate_J = JNIEnv.GetMethodID (class_ref, "setLatestSyncDate", "(J)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setLatestSyncDate_J, __args);
			}
		}

		static Delegate? cb_getLatestUpdateDate;
#pragma warning disable 0169
		static Delegate GetGetLatestUpdateDateHandler ()
		{
			if (cb_getLatestUpdateDate == null)
				cb_getLatestUpdateDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetLatestUpdateDate);
			return cb_getLatestUpdateDate;
		}

		static long n_GetLatestUpdateDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnevik.License.ILicenseSettings __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LatestUpdateDate;
		}
#pragma warning restore 0169

		static Delegate? cb_setLatestUpdateDate_J;
#pragma warning disable 0169
		static Delegate GetSetLatestUpdateDate_JHandler ()
		{
			if (cb_setLatestUpdateDate_J == null)
				cb_setLatestUpdateDate_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetLatestUpdateDate_J);
			return cb_setLatestUpdateDate_J;
		}

		static void n_SetLatestUpdateDate_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Valnevik.License.ILicenseSettings __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LatestUpdateDate = p0;
		}
#pragma warning restore 0169

		IntPtr id_getLatestUpdateDate;
		IntPtr id_setLatestUpdateDate_J;
		/// <summary>
		/// Same long get and set pattern as CreateDate, with its own cached ID pair.
		/// </summary>
		public unsafe long LatestUpdateDate {
			get {
				if (id_getLatestUpdateDate == IntPtr.Zero)
					id_getLatestUpdateDate = JNIEnv.GetMethodID (class_ref, "getLatestUpdateDate", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getLatestUpdateDate);
			}
			set {
				if (id_setLatestUpdateDate_J == IntPtr.Zero)
					id_setLatestUpdateDate_J = JNIEnv.GetMethodID (class_ref, "setLatestUpdateDate", "(J)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setLatestUpdateDate_J, __args);
			}
		}

		static Delegate? cb_getRefreshDate;
#pragma warning disable 0169
		static Delegate GetGetRefreshDateHandler ()
		{
			if (cb_getRefreshDate == null)
				cb_getRefreshDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetRefreshDate);
			return cb_getRefreshDate;
		}

		static long n_GetRefreshDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnevik.License.ILicenseSettings __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RefreshDate;
		}
#pragma warning restore 0169

		static Delegate? cb_setRefreshDate_J;
#pragma warning disable 0169
		static Delegate GetSetRefreshDate_JHandler ()
		{
			if (cb_setRefreshDate_J == null)
				cb_setRefreshDate_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetRefreshDate_J);
			return cb_setRefreshDate_J;
		}

		static void n_SetRefreshDate_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Valnevik.License.ILicenseSettings __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RefreshDate = p0;
		}
#pragma warning restore 0169

		IntPtr id_getRefreshDate;
		IntPtr id_setRefreshDate_J;
		/// <summary>
		/// Same long pattern again; the getter and setter IDs are resolved independently, so using
		/// one does not look up the other.
		/// </summary>
		public unsafe long RefreshDate {
			get {
				if (id_getRefreshDate == IntPtr.Zero)
					id_getRefreshDate = JNIEnv.GetMethodID (class_ref, "getRefreshDate", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getRefreshDate);
			}
			set {
				if (id_setRefreshDate_J == IntPtr.Zero)
					id_setRefreshDate_J = JNIEnv.GetMethodID (class_ref, "setRefreshDate", "(J)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setRefreshDate_J, __args);
			}
		}

		/// <summary>
		/// Same inward pattern for the RefreshEnabled flag.
		/// </summary>
		static Delegate? cb_isRefreshEnabled;
#pragma warning disable 0169
		static Delegate GetIsRefreshEnabledHandler ()
		{
			if (cb_isRefreshEnabled == null)
				cb_isRefreshEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsRefreshEnabled);
			return cb_isRefreshEnabled;
		}

		static bool n_IsRefreshEnabled (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnevik.License.ILicenseSettings __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.RefreshEnabled;
		}
#pragma warning restore 0169

		static Delegate? cb_setRefreshEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetRefreshEnabled_ZHandler ()
		{
			if (cb_setRefreshEnabled_Z == null)
				cb_setRefreshEnabled_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetRefreshEnabled_Z);
			return cb_setRefreshEnabled_Z;
		}

		static void n_SetRefreshEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Valnevik.License.ILicenseSettings __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RefreshEnabled = p0;
		}
#pragma warning restore 0169

		IntPtr id_isRefreshEnabled;
		IntPtr id_setRefreshEnabled_Z;
		/// <summary>
		/// Boolean property using the "()Z" and "(Z)V" signatures, like ClientUserIdSent.
		/// </summary>
		public unsafe bool RefreshEnabled {
			get {
				if (id_isRefreshEnabled == IntPtr.Zero)
					id_isRefreshEnabled = JNIEnv.GetMethodID (class_ref, "isRefreshEnabled", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isRefreshEnabled);
			}
			set {
				if (id_setRefreshEnabled_Z == IntPtr.Zero)
					id_setRefreshEnabled_Z = JNIEnv.GetMethodID (class_ref, "setRefreshEnabled", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setRefreshEnabled_Z, __args);
			}
		}

		/// <summary>
		/// The delegate cached here takes only the environment and this pointers, since save has no
		/// parameters.
		/// </summary>
		static Delegate? cb_save;
#pragma warning disable 0169
		static Delegate GetSaveHandler ()
		{
			if (cb_save == null)
				cb_save = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Save);
			return cb_save;
		}

		/// <summary>
		/// Java save calls on a managed implementation arrive here and are forwarded to its Save
		/// method.
		/// </summary>
		static void n_Save (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnevik.License.ILicenseSettings __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Save ();
		}
#pragma warning restore 0169

		IntPtr id_save;
		/// <summary>
		/// "()V" takes nothing and returns nothing; with no arguments no JValue buffer is needed,
		/// so CallVoidMethod is called without one. What saving does is decided by the Java object.
		/// </summary>
		public unsafe void Save ()
		{
			if (id_save == IntPtr.Zero)
				id_save = JNIEnv.GetMethodID (class_ref, "save", "()V");
			JNIEnv.CallVoidMethod (Handle, id_save);
		}

		/// <summary>
		/// Pairs the Java type name with this managed type; java_class_ref reads its JNI class and
		/// ThresholdType its managed type. Being static readonly, it is set once when the type is
		/// first initialised and shared by every instance.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/valnevik/license/LicenseSettings", typeof (ILicenseSettingsInvoker));
	}
}
