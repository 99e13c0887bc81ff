/*
 * Lets managed code call a Java com/valnevik/license/LicenseState object through the ILicenseState
 * interface, and lets Java call managed implementations of it. The constructor checks that the
 * handle is an instance of the declared Java class, then keeps a global reference to the object's
 * own runtime class. Each property or method looks up its JNI method ID on that class on first
 * use, caches it, and calls it on Handle. The static cb_ delegates and n_ callbacks work the other
 * way, turning a native call from Java into a call on the managed peer. Dispose frees the class
 * reference before the base object is disposed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnevik.License
{
	/// <summary>
	/// Binds this managed type to the Java name com/valnevik/license/LicenseState.
	/// DoNotGenerateAcw=true stops a Java callable wrapper from being generated for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/valnevik/license/LicenseState", DoNotGenerateAcw=true)]
	internal class ILicenseStateInvoker : global::Java.Lang.Object, global::Com.Valnevik.License.ILicenseState {

		/// <summary>
		/// Shared by every instance. It supplies JniPeerMembers and ThresholdType, and through
		/// java_class_ref it supplies the declared Java class that Validate checks against.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/valnevik/license/LicenseState", typeof (ILicenseStateInvoker));
		/// <summary>
		/// Global reference to the runtime class of the wrapped object, which may be a subclass of
		/// LicenseState; every method ID below is looked up on it. It is set in the constructor and
		/// released and zeroed in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The declared Java class, as opposed to class_ref. Because it is static, Validate can use
		/// it before any instance exists.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return ILicenseStateInvoker._members; }
		}

		/// <summary>
		/// Reports the object's own runtime class to the base type rather than the declared one.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return ILicenseStateInvoker._members.ManagedPeerType; }
		}

		/// <summary>
		/// Hides the base GetObject and returns the managed peer for a handle, typed as
		/// ILicenseState. The transfer argument tells the runtime who owns the handle afterwards.
		/// </summary>
		public static new global::Com.Valnevik.License.ILicenseState GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseState> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base(...) argument list, so a handle of the wrong Java type is rejected
		/// before the base constructor takes it. The exception message names the object's actual
		/// class and com.valnevik.license.LicenseState.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.valnevik.license.LicenseState"));
			return handle;
		}

		/// <summary>
		/// Deletes the class global reference and then zeroes the field, so a repeated Dispose
		/// skips the delete. The base dispose runs last, after the invoker's own reference is gone.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass yields a local reference that is only valid within the current JNI frame.
		/// It is promoted to a global reference for class_ref, and the local one is deleted at once
		/// so it does not keep a local reference slot.
		/// </summary>
		public ILicenseStateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr __ret = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (__ret);
			JNIEnv.DeleteLocalRef (__ret);
		}

		/// <summary>
		/// Cached native-to-managed delegate for isSubscriptionOn. The handler creates it once
		/// through JNINativeWrapper.CreateDelegate and returns the same instance on later calls;
		/// every other cb_ field and handler in this class follows the same pattern.
		/// </summary>
		static Delegate cb_isSubscriptionOn;
#pragma warning disable 0169
		static Delegate GetIsSubscriptionOnHandler ()
		{
			if (cb_isSubscriptionOn == null)
				cb_isSubscriptionOn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSubscriptionOn);
			return cb_isSubscriptionOn;
		}

		/// <summary>
		/// Entry point when Java calls isSubscriptionOn on a managed implementation. native__this
		/// becomes the managed peer with DoNotTransfer, because the reference still belongs to the
		/// caller, and the property is read from that peer. The other n_ methods do the same for
		/// their member.
		/// </summary>
		static bool n_IsSubscriptionOn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnevik.License.ILicenseState __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsSubscriptionOn;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache, where IntPtr.Zero means the ID has not been looked up yet. The first
		/// read resolves isSubscriptionOn with signature ()Z, which takes no arguments and returns
		/// boolean; later reads reuse the ID.
		/// </summary>
		IntPtr id_isSubscriptionOn;
		public bool IsSubscriptionOn {
			get {
				if (id_isSubscriptionOn == IntPtr.Zero)
					id_isSubscriptionOn = JNIEnv.GetMethodID (class_ref, "isSubscriptionOn", "()Z");
				return JNIEnv.CallBooleanMethod  (Handle, id_isSubscriptionOn);
			}
		}

		static Delegate cb_getLatestSyncDate;
#pragma warning disable 0169
		static Delegate GetGetLatestSyncDateHandler ()
		{
			if (cb_getLatestSyncDate == null)
				cb_getLatestSyncDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetLatestSyncDate);
			return cb_getLatestSyncDate;
		}

		static long n_GetLatestSyncDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnevik.License.ILicenseState __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LatestSyncDate;
		}
#pragma warning restore 0169

		IntPtr id_getLatestSyncDate;
		/// <summary>
		/// Calls getLatestSyncDate, whose signature ()J returns a Java long, and passes the value
		/// through unchanged. A result equal to LicenseState.SyncDateNever (-1) is not converted
		/// here.
		/// </summary>
		public long LatestSyncDate {
			get {
				if (id_getLatestSyncDate == IntPtr.Zero)
					id_getLatestSyncDate = JNIEnv.GetMethodID (class_ref, "getLatestSyncDate", "()J");
				return JNIEnv.CallLongMethod  (Handle, id_getLatestSyncDate);
			}
		}

		static Delegate cb_getLatestUpdateDate;
#pragma warning disable 0169
		static Delegate GetGetLatestUpdateDateHandler ()
		{
			if (cb_getLatestUpdateDate == null)
				cb_getLatestUpdateDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetLatestUpdateDate);
			return cb_getLatestUpdateDate;
		}

		static long n_GetLatestUpdateDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnevik.License.ILicenseState __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LatestUpdateDate;
		}
#pragma warning restore 0169

		IntPtr id_getLatestUpdateDate;
		/// <summary>
		/// Uses the same lookup-then-call pattern as LatestSyncDate, for getLatestUpdateDate.
		/// LicenseState.UpdateDateNever (-1) reaches callers as the plain number.
		/// </summary>
		public long LatestUpdateDate {
			get {
				if (id_getLatestUpdateDate == IntPtr.Zero)
					id_getLatestUpdateDate = JNIEnv.GetMethodID (class_ref, "getLatestUpdateDate", "()J");
				return JNIEnv.CallLongMethod  (Handle, id_getLatestUpdateDate);
			}
		}

		static Delegate cb_getLicenseInfo;
#pragma warning disable 0169
		static Delegate GetGetLicenseInfoHandler ()
		{
			if (cb_getLicenseInfo == null)
				cb_getLicenseInfo = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLicenseInfo);
			return cb_getLicenseInfo;
		}

		static IntPtr n_GetLicenseInfo (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnevik.License.ILicenseState __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a local JNI handle for the managed LicenseInfo object, so that Java receives
			// it as an object reference.
			return JNIEnv.ToLocalJniHandle (__this.LicenseInfo);
		}
#pragma warning restore 0169

		IntPtr id_getLicenseInfo;
		/// <summary>
		/// CallObjectMethod returns a local reference. TransferLocalRef hands that reference to
		/// GetObject, which takes over its release while producing the ILicenseStateLicenseInfo
		/// wrapper. The signature names the nested Java type LicenseState$ILicenseInfo.
		/// </summary>
		public global::Com.Valnevik.License.ILicenseStateLicenseInfo LicenseInfo {
			get {
				if (id_getLicenseInfo == IntPtr.Zero)
					id_getLicenseInfo = JNIEnv.GetMethodID (class_ref, "getLicenseInfo", "()Lcom/valnevik/license/LicenseState$ILicenseInfo;");
				return global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseStateLicenseInfo> (JNIEnv.CallObjectMethod  (Handle, id_getLicenseInfo), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getRealExpirationDate;
#pragma warning disable 0169
		static Delegate GetGetRealExpirationDateHandler ()
		{
			if (cb_getRealExpirationDate == null)
				cb_getRealExpirationDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetRealExpirationDate);
			return cb_getRealExpirationDate;
		}

		static long n_GetRealExpirationDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnevik.License.ILicenseState __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.RealExpirationDate;
		}
#pragma warning restore 0169

		IntPtr id_getRealExpirationDate;
		/// <summary>
		/// Calls getRealExpirationDate with signature ()J and returns the long exactly as the Java
		/// side produced it.
		/// </summary>
		public long RealExpirationDate {
			get {
				if (id_getRealExpirationDate == IntPtr.Zero)
					id_getRealExpirationDate = JNIEnv.GetMethodID (class_ref, "getRealExpirationDate", "()J");
				return JNIEnv.CallLongMethod  (Handle, id_getRealExpirationDate);
			}
		}

		static Delegate cb_canUpdateState;
#pragma warning disable 0169
		static Delegate GetCanUpdateStateHandler ()
		{
			if (cb_canUpdateState == null)
				cb_canUpdateState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_CanUpdateState);
			return cb_canUpdateState;
		}

		static bool n_CanUpdateState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnevik.License.ILicenseState __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CanUpdateState ();
		}
#pragma warning restore 0169

		IntPtr id_canUpdateState;
		/// <summary>
		/// Exposed as a method, not a property, to match the Java name canUpdateState. Like every
		/// boolean member here, it uses signature ()Z and CallBooleanMethod.
		/// </summary>
		public bool CanUpdateState ()
		{
			if (id_canUpdateState == IntPtr.Zero)
				id_canUpdateState = JNIEnv.GetMethodID (class_ref, "canUpdateState", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_canUpdateState);
		}

		static Delegate cb_keyError;
#pragma warning disable 0169
		static Delegate GetKeyErrorHandler ()
		{
			if (cb_keyError == null)
				cb_keyError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_KeyError);
			return cb_keyError;
		}

		static bool n_KeyError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnevik.License.ILicenseState __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.KeyError ();
		}
#pragma warning restore 0169

		IntPtr id_keyError;
		/// <summary>
		/// keyError, keyInitialized, keyTolerance and keyValid are four separate Java calls, each
		/// with its own cached ID. Reading several of them therefore makes several independent JNI
		/// calls.
		/// </summary>
		public bool KeyError ()
		{
			if (id_keyError == IntPtr.Zero)
				id_keyError = JNIEnv.GetMethodID (class_ref, "keyError", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_keyError);
		}

		static Delegate cb_keyInitialized;
#pragma warning disable 0169
		static Delegate GetKeyInitializedHandler ()
		{
			if (cb_keyInitialized == null)
				cb_keyInitialized = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_KeyInitialized);
			return cb_keyInitialized;
		}

		static bool n_KeyInitialized (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnevik.License.ILicenseState __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.KeyInitialized ();
		}
#pragma warning restore 0169

		IntPtr id_keyInitialized;
		public bool KeyInitialized ()
		{
			if (id_keyInitialized == IntPtr.Zero)
				id_keyInitialized = JNIEnv.GetMethodID (class_ref, "keyInitialized", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_keyInitialized);
		}

		static Delegate cb_keyTolerance;
#pragma warning disable 0169
		static Delegate GetKeyToleranceHandler ()
		{
			if (cb_keyTolerance == null)
				cb_keyTolerance = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_KeyTolerance);
			return cb_keyTolerance;
		}

		static bool n_KeyTolerance (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnevik.License.ILicenseState __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.KeyTolerance ();
		}
#pragma warning restore 0169

		IntPtr id_keyTolerance;
		public bool KeyTolerance ()
		{
			if (id_keyTolerance == IntPtr.Zero)
				id_keyTolerance = JNIEnv.GetMethodID (class_ref, "keyTolerance", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_keyTolerance);
		}

		static Delegate cb_keyValid;
#pragma warning disable 0169
		static Delegate GetKeyValidHandler ()
		{
			if (cb_keyValid == null)
				cb_keyValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_KeyValid);
			return cb_keyValid;
		}

		static bool n_KeyValid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnevik.License.ILicenseState __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.KeyValid ();
		}
#pragma warning restore 0169

		IntPtr id_keyValid;
		public bool KeyValid ()
		{
			if (id_keyValid == IntPtr.Zero)
				id_keyValid = JNIEnv.GetMethodID (class_ref, "keyValid", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_keyValid);
		}

		static Delegate cb_licenseIsBlocked;
#pragma warning disable 0169
		static Delegate GetLicenseIsBlockedHandler ()
		{
			if (cb_licenseIsBlocked == null)
				cb_licenseIsBlocked = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_LicenseIsBlocked);
			return cb_licenseIsBlocked;
		}

		static bool n_LicenseIsBlocked (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnevik.License.ILicenseState __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LicenseIsBlocked ();
		}
#pragma warning restore 0169

		IntPtr id_licenseIsBlocked;
		/// <summary>
		/// Returns the Java boolean from licenseIsBlocked directly, as a bool rather than an int
		/// code.
		/// </summary>
		public bool LicenseIsBlocked ()
		{
			if (id_licenseIsBlocked == IntPtr.Zero)
				id_licenseIsBlocked = JNIEnv.GetMethodID (class_ref, "licenseIsBlocked", "()Z");
			return JNIEnv.CallBooleanMethod (Handle, id_licenseIsBlocked);
		}

		static Delegate cb_subscriptionLimitationState;
#pragma warning disable 0169
		static Delegate GetSubscriptionLimitationStateHandler ()
		{
			if (cb_subscriptionLimitationState == null)
				cb_subscriptionLimitationState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_SubscriptionLimitationState);
			return cb_subscriptionLimitationState;
		}

		static int n_SubscriptionLimitationState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnevik.License.ILicenseState __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SubscriptionLimitationState ();
		}
#pragma warning restore 0169

		IntPtr id_subscriptionLimitationState;
		/// <summary>
		/// Returns the raw Java int from subscriptionLimitationState (signature ()I). No range
		/// check or mapping is applied, so any value the Java side returns reaches the caller.
		/// </summary>
		public int SubscriptionLimitationState ()
		{
			if (id_subscriptionLimitationState == IntPtr.Zero)
				id_subscriptionLimitationState = JNIEnv.GetMethodID (class_ref, "subscriptionLimitationState", "()I");
			return JNIEnv.CallIntMethod (Handle, id_subscriptionLimitationState);
		}

		static Delegate cb_subscriptionState;
#pragma warning disable 0169
		static Delegate GetSubscriptionStateHandler ()
		{
			if (cb_subscriptionState == null)
				cb_subscriptionState = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_SubscriptionState);
			return cb_subscriptionState;
		}

		static int n_SubscriptionState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnevik.License.ILicenseState __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SubscriptionState ();
		}
#pragma warning restore 0169

		IntPtr id_subscriptionState;
		public int SubscriptionState ()
		{
			if (id_subscriptionState == IntPtr.Zero)
				id_subscriptionState = JNIEnv.GetMethodID (class_ref, "subscriptionState", "()I");
			return JNIEnv.CallIntMethod (Handle, id_subscriptionState);
		}

		static Delegate cb_subscriptionStoppedDate;
#pragma warning disable 0169
		static Delegate GetSubscriptionStoppedDateHandler ()
		{
			if (cb_subscriptionStoppedDate == null)
				cb_subscriptionStoppedDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_SubscriptionStoppedDate);
			return cb_subscriptionStoppedDate;
		}

		static long n_SubscriptionStoppedDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnevik.License.ILicenseState __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.ILicenseState> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SubscriptionStoppedDate ();
		}
#pragma warning restore 0169

		IntPtr id_subscriptionStoppedDate;
		/// <summary>
		/// Calls subscriptionStoppedDate with signature ()J and returns the long unchanged.
		/// </summary>
		public long SubscriptionStoppedDate ()
		{
			if (id_subscriptionStoppedDate == IntPtr.Zero)
				id_subscriptionStoppedDate = JNIEnv.GetMethodID (class_ref, "subscriptionStoppedDate", "()J");
			return JNIEnv.CallLongMethod (Handle, id_subscriptionStoppedDate);
		}

	}
}
