/*
 * Exposes a Java SDK wrapper object to .NET as the ISdkWrapper interface. The interface has nine
 * getters that return manager, verifier and updater objects, and two void calls that start
 * services and update foreground service state. ISdkWrapperInvoker is the concrete peer for a Java
 * object that implements the interface: it checks the handle's type and keeps a global reference
 * to the object's runtime class. On each member call it looks up and caches the JNI method ID,
 * then invokes the Java method and wraps any returned object. Calls from Java go the other way,
 * through the static Get...Handler methods named in the Register attributes, which hand the
 * runtime a cached delegate to an n_ method that maps the Java receiver to its managed object,
 * calls the same member and returns the result as a local JNI handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Daldario.Whocalls {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='SdkWrapper']"
	[Register ("com/daldario/whocalls/sdk/SdkWrapper", "", "Com.Daldario.Whocalls.ISdkWrapperInvoker")]
	public partial interface ISdkWrapper : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// Each accessor's Register gives three things: the Java method name, its JNI signature (no
		/// arguments, returning the listed Java type), and a connector of the form "method:type,
		/// assembly" that names the static handler in ISdkWrapperInvoker supplying the native
		/// callback for that method.
		/// </summary>
		global::MobileSdk.WhoCalls.Managers.IBlackListManager BlackListManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='SdkWrapper']/method[@name='getBlackListManager' and count(parameter)=0]"
			[Register ("getBlackListManager", "()Lcom/daldario/whocalls/managers/BlackListManager;", "GetGetBlackListManagerHandler:Com.Daldario.Whocalls.ISdkWrapperInvoker, AndroidAar")]
			get;
		}

		global::MobileSdk.WhoCalls.Managers.IBlackPoolManager BlackPoolManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='SdkWrapper']/method[@name='getBlackPoolManager' and count(parameter)=0]"
			[Register ("getBlackPoolManager", "()Lcom/daldario/whocalls/managers/BlackPoolManager;", "GetGetBlackPoolManagerHandler:Com.Daldario.Whocalls.ISdkWrapperInvoker, AndroidAar")]
			get;
		}

		global::MobileSdk.WhoCalls.Managers.ICallLogManager CallLogManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='SdkWrapper']/method[@name='getCallLogManager' and count(parameter)=0]"
			[Register ("getCallLogManager", "()Lcom/daldario/whocalls/managers/CallLogManager;", "GetGetCallLogManagerHandler:Com.Daldario.Whocalls.ISdkWrapperInvoker, AndroidAar")]
			get;
		}

		global::MobileSdk.WhoCalls.Internals.ICategoriesManager CategoriesManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='SdkWrapper']/method[@name='getCategoriesManager' and count(parameter)=0]"
			[Register ("getCategoriesManager", "()Lcom/daldario/whocalls/internals/CategoriesManager;", "GetGetCategoriesManagerHandler:Com.Daldario.Whocalls.ISdkWrapperInvoker, AndroidAar")]
			get;
		}

		global::MobileSdk.WhoCalls.Managers.IContactManager ContactManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='SdkWrapper']/method[@name='getContactManager' and count(parameter)=0]"
			[Register ("getContactManager", "()Lcom/daldario/whocalls/managers/ContactManager;", "GetGetContactManagerHandler:Com.Daldario.Whocalls.ISdkWrapperInvoker, AndroidAar")]
			get;
		}

		global::MobileSdk.WhoCalls.Managers.IPhoneManager PhoneManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='SdkWrapper']/method[@name='getPhoneManager' and count(parameter)=0]"
			[Register ("getPhoneManager", "()Lcom/daldario/whocalls/managers/PhoneManager;", "GetGetPhoneManagerHandler:Com.Daldario.Whocalls.ISdkWrapperInvoker, AndroidAar")]
			get;
		}

		global::MobileSdk.WhoCalls.Managers.IPhoneNumbersDatabaseManager PhoneNumbersDatabaseManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='SdkWrapper']/method[@name='getPhoneNumbersDatabaseManager' and count(parameter)=0]"
			[Register ("getPhoneNumbersDatabaseManager", "()Lcom/daldario/whocalls/managers/PhoneNumbersDatabaseManager;", "GetGetPhoneNumbersDatabaseManagerHandler:Com.Daldario.Whocalls.ISdkWrapperInvoker, AndroidAar")]
			get;
		}

		/// <summary>
		/// The connector strings in these attributes must name handlers that exist in
		/// ISdkWrapperInvoker with exactly these spellings, since the runtime resolves them by
		/// name.
		/// </summary>
		global::Com.Daldario.Whocalls.ILicenseTicketCmsVerifier TicketVerifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='SdkWrapper']/method[@name='getTicketVerifier' and count(parameter)=0]"
			[Register ("getTicketVerifier", "()Lcom/daldario/whocalls/sdk/LicenseTicketCmsVerifier;", "GetGetTicketVerifierHandler:Com.Daldario.Whocalls.ISdkWrapperInvoker, AndroidAar")]
			get;
		}

		/// <summary>
		/// Unlike the other getters, this one returns a class rather than an interface, so the
		/// invoker's GetObject call wraps the result as that class directly.
		/// </summary>
		global::MobileSdk.SdkUpdater.Updater Updater {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='SdkWrapper']/method[@name='getUpdater' and count(parameter)=0]"
			[Register ("getUpdater", "()Lcom/valnevik/updater/Updater;", "GetGetUpdaterHandler:Com.Daldario.Whocalls.ISdkWrapperInvoker, AndroidAar")]
			get;
		}

		global::MobileSdk.WhoCalls.Managers.IWhoCallsServiceManager WhoCallsServiceManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='SdkWrapper']/method[@name='getWhoCallsServiceManager' and count(parameter)=0]"
			[Register ("getWhoCallsServiceManager", "()Lcom/daldario/whocalls/managers/WhoCallsServiceManager;", "GetGetWhoCallsServiceManagerHandler:Com.Daldario.Whocalls.ISdkWrapperInvoker, AndroidAar")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='SdkWrapper']/method[@name='tryStartServicesAfterSdkInitAsync' and count(parameter)=0]"
		[Register ("tryStartServicesAfterSdkInitAsync", "()V", "GetTryStartServicesAfterSdkInitAsyncHandler:Com.Daldario.Whocalls.ISdkWrapperInvoker, AndroidAar")]
		void TryStartServicesAfterSdkInitAsync ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='SdkWrapper']/method[@name='updateForegroundServiceState' and count(parameter)=0]"
		[Register ("updateForegroundServiceState", "()V", "GetUpdateForegroundServiceStateHandler:Com.Daldario.Whocalls.ISdkWrapperInvoker, AndroidAar")]
		void UpdateForegroundServiceState ();
	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='SdkWrapper']"
	[global::Android.Runtime.Register ("com/daldario/whocalls/sdk/SdkWrapper", DoNotGenerateAcw=true)]
	internal class ISdkWrapperInvoker : global::Java.Lang.Object, global::Com.Daldario.Whocalls.ISdkWrapper {

		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object. The constructor
		/// creates it and Dispose releases it. Every method ID below is looked up against it, and
		/// ThresholdClass returns it. Zero means none is held.
		/// </summary>
		nint class_ref;


		/// <summary>
		/// Returns the managed peer for a raw JNI handle typed as ISdkWrapper. The transfer value
		/// tells the runtime whether to take over the caller's reference (TransferLocalRef) or
		/// leave it with the caller (DoNotTransfer).
		/// </summary>
		public static global::Com.Daldario.Whocalls.ISdkWrapper GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Daldario.Whocalls.ISdkWrapper> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object does not
		/// implement the Java interface throws InvalidCastException before any peer state is set
		/// up.
		/// </summary>
		static nint Validate (nint handle)
		{
			// The check uses the interface's class from java_class_ref, not the object's own
			// class, so any Java class implementing the interface passes.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.daldario.whocalls.sdk.SdkWrapper"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference this invoker owns, then lets the base release the object
		/// handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// After the delete, the field is reset to zero so a second Dispose skips the delete
			// instead of freeing the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}


		/// <summary>
		/// Construction order is Validate, then the base constructor taking the handle, then this
		/// body, which may use Handle because the base has already set it.
		/// </summary>
		public ISdkWrapperInvoker (nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns the object's actual class as a local reference, valid only in
			// the current JNI frame. It is promoted to a global reference so later calls from
			// other frames can still use it. The local one is then deleted so it does not occupy
			// the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}


		/// <summary>
		/// Static cache for the native callback of getBlackListManager, shared by all instances.
		/// Each member below follows the same pattern of cached callback, connector, n_ method,
		/// method ID and managed accessor.
		/// </summary>
		static Delegate cb_getBlackListManager;
#pragma warning disable 0169
		/// <summary>
		/// The connector named in the interface's Register attribute. It builds the delegate on the
		/// first request and returns the stored one on later requests. The Func takes the JNIEnv
		/// pointer and the Java this, and returns an object handle.
		/// </summary>
		static Delegate GetGetBlackListManagerHandler ()
		{
			if (cb_getBlackListManager == null)
				cb_getBlackListManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBlackListManager);
			return cb_getBlackListManager;
		}

		/// <summary>
		/// Entry point when Java calls getBlackListManager on an object whose implementation is
		/// managed.
		/// </summary>
		static IntPtr n_GetBlackListManager (IntPtr jnienv, IntPtr native__this)
		{
			// Maps native__this to its managed object with DoNotTransfer, because the reference
			// belongs to the Java caller and must not be released here.
			global::Com.Daldario.Whocalls.ISdkWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Whocalls.ISdkWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the managed result into a new local reference for Java to
			// receive, or zero when the property returns null.
			return JNIEnv.ToLocalJniHandle (__this.BlackListManager);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance cache of the JNI method ID. Zero means not yet looked up, so the first read
		/// resolves it against class_ref and later reads reuse it. A signature that does not match
		/// the Java method makes that first lookup fail.
		/// </summary>
		nint id_getBlackListManager;
		public unsafe global::MobileSdk.WhoCalls.Managers.IBlackListManager BlackListManager {
			get {
				if (id_getBlackListManager == IntPtr.Zero)
					id_getBlackListManager = JNIEnv.GetMethodID (class_ref, "getBlackListManager", "()Lcom/daldario/whocalls/managers/BlackListManager;");
				// CallObjectMethod returns a local reference. TransferLocalRef hands it to the
				// wrapper, which becomes responsible for releasing it, so it is not deleted here.
				return global::Java.Lang.Object.GetObject<global::MobileSdk.WhoCalls.Managers.IBlackListManager> (JNIEnv.CallObjectMethod  (Handle, id_getBlackListManager), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getBlackPoolManager;
#pragma warning disable 0169
		/// <summary>
		/// Connector for getBlackPoolManager; it caches its delegate the same way as the black list
		/// handler above.
		/// </summary>
		static Delegate GetGetBlackPoolManagerHandler ()
		{
			if (cb_getBlackPoolManager == null)
				cb_getBlackPoolManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBlackPoolManager);
			return cb_getBlackPoolManager;
		}

		/// <summary>
		/// Java-side entry for getBlackPoolManager: resolves the receiver without owning it, reads
		/// the managed property and returns a local handle.
		/// </summary>
		static IntPtr n_GetBlackPoolManager (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Daldario.Whocalls.ISdkWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Whocalls.ISdkWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.BlackPoolManager);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getBlackPoolManager, resolved lazily on first use against this object's
		/// class.
		/// </summary>
		nint id_getBlackPoolManager;
		public unsafe global::MobileSdk.WhoCalls.Managers.IBlackPoolManager BlackPoolManager {
			get {
				if (id_getBlackPoolManager == IntPtr.Zero)
					id_getBlackPoolManager = JNIEnv.GetMethodID (class_ref, "getBlackPoolManager", "()Lcom/daldario/whocalls/managers/BlackPoolManager;");
				// The returned local reference is handed to the wrapper via TransferLocalRef; a
				// null Java result comes back as null despite the null-forgiving operator.
				return global::Java.Lang.Object.GetObject<global::MobileSdk.WhoCalls.Managers.IBlackPoolManager> (JNIEnv.CallObjectMethod  (Handle, id_getBlackPoolManager), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getCallLogManager;
#pragma warning disable 0169
		static Delegate GetGetCallLogManagerHandler ()
		{
			if (cb_getCallLogManager == null)
				cb_getCallLogManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCallLogManager);
			return cb_getCallLogManager;
		}

		static IntPtr n_GetCallLogManager (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Daldario.Whocalls.ISdkWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Whocalls.ISdkWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CallLogManager);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for getCallLogManager; zero until the property is first read.
		/// </summary>
		nint id_getCallLogManager;
		public unsafe global::MobileSdk.WhoCalls.Managers.ICallLogManager CallLogManager {
			get {
				if (id_getCallLogManager == IntPtr.Zero)
					id_getCallLogManager = JNIEnv.GetMethodID (class_ref, "getCallLogManager", "()Lcom/daldario/whocalls/managers/CallLogManager;");
				return global::Java.Lang.Object.GetObject<global::MobileSdk.WhoCalls.Managers.ICallLogManager> (JNIEnv.CallObjectMethod  (Handle, id_getCallLogManager), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getCategoriesManager;
#pragma warning disable 0169
		static Delegate GetGetCategoriesManagerHandler ()
		{
			if (cb_getCategoriesManager == null)
				cb_getCategoriesManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCategoriesManager);
			return cb_getCategoriesManager;
		}

		static IntPtr n_GetCategoriesManager (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Daldario.Whocalls.ISdkWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Whocalls.ISdkWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a manager from a different managed namespace than the others, but the handle
			// conversion is identical.
			return JNIEnv.ToLocalJniHandle (__this.CategoriesManager);
		}
#pragma warning restore 0169

		nint id_getCategoriesManager;
		public unsafe global::MobileSdk.WhoCalls.Internals.ICategoriesManager CategoriesManager {
			get {
				if (id_getCategoriesManager == IntPtr.Zero)
					id_getCategoriesManager = JNIEnv.GetMethodID (class_ref, "getCategoriesManager", "()Lcom/daldario/whocalls/internals/CategoriesManager;");
				// The cast target is the interface type, so the wrapper returned implements
				// ICategoriesManager over the Java object.
				return global::Java.Lang.Object.GetObject<global::MobileSdk.WhoCalls.Internals.ICategoriesManager> (JNIEnv.CallObjectMethod  (Handle, id_getCategoriesManager), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getContactManager;
#pragma warning disable 0169
		static Delegate GetGetContactManagerHandler ()
		{
			if (cb_getContactManager == null)
				cb_getContactManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetContactManager);
			return cb_getContactManager;
		}

		static IntPtr n_GetContactManager (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Daldario.Whocalls.ISdkWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Whocalls.ISdkWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ContactManager);
		}
#pragma warning restore 0169

		nint id_getContactManager;
		public unsafe global::MobileSdk.WhoCalls.Managers.IContactManager ContactManager {
			get {
				if (id_getContactManager == IntPtr.Zero)
					id_getContactManager = JNIEnv.GetMethodID (class_ref, "getContactManager", "()Lcom/daldario/whocalls/managers/ContactManager;");
				// Each read calls Java again and wraps the new reference; the manager object is
				// not cached on the managed side.
				return global::Java.Lang.Object.GetObject<global::MobileSdk.WhoCalls.Managers.IContactManager> (JNIEnv.CallObjectMethod  (Handle, id_getContactManager), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getPhoneManager;
#pragma warning disable 0169
		static Delegate GetGetPhoneManagerHandler ()
		{
			if (cb_getPhoneManager == null)
				cb_getPhoneManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPhoneManager);
			return cb_getPhoneManager;
		}

		static IntPtr n_GetPhoneManager (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Daldario.Whocalls.ISdkWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Whocalls.ISdkWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PhoneManager);
		}
#pragma warning restore 0169

		nint id_getPhoneManager;
		public unsafe global::MobileSdk.WhoCalls.Managers.IPhoneManager PhoneManager {
			get {
				if (id_getPhoneManager == IntPtr.Zero)
					id_getPhoneManager = JNIEnv.GetMethodID (class_ref, "getPhoneManager", "()Lcom/daldario/whocalls/managers/PhoneManager;");
				// Wraps the phone manager returned by Java, taking ownership of its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::MobileSdk.WhoCalls.Managers.IPhoneManager> (JNIEnv.CallObjectMethod  (Handle, id_getPhoneManager), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getPhoneNumbersDatabaseManager;
#pragma warning disable 0169
		static Delegate GetGetPhoneNumbersDatabaseManagerHandler ()
		{
			if (cb_getPhoneNumbersDatabaseManager == null)
				cb_getPhoneNumbersDatabaseManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetPhoneNumbersDatabaseManager);
			return cb_getPhoneNumbersDatabaseManager;
		}

		static IntPtr n_GetPhoneNumbersDatabaseManager (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Daldario.Whocalls.ISdkWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Whocalls.ISdkWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PhoneNumbersDatabaseManager);
		}
#pragma warning restore 0169

		nint id_getPhoneNumbersDatabaseManager;
		public unsafe global::MobileSdk.WhoCalls.Managers.IPhoneNumbersDatabaseManager PhoneNumbersDatabaseManager {
			get {
				if (id_getPhoneNumbersDatabaseManager == IntPtr.Zero)
					id_getPhoneNumbersDatabaseManager = JNIEnv.GetMethodID (class_ref, "getPhoneNumbersDatabaseManager", "()Lcom/daldario/whocalls/managers/PhoneNumbersDatabaseManager;");
				// Same lookup-then-call sequence as the other getters; only the method name and
				// return signature differ.
				return global::Java.Lang.Object.GetObject<global::MobileSdk.WhoCalls.Managers.IPhoneNumbersDatabaseManager> (JNIEnv.CallObjectMethod  (Handle, id_getPhoneNumbersDatabaseManager), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getTicketVerifier;
#pragma warning disable 0169
		static Delegate GetGetTicketVerifierHandler ()
		{
			if (cb_getTicketVerifier == null)
				cb_getTicketVerifier = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetTicketVerifier);
			return cb_getTicketVerifier;
		}

		static IntPtr n_GetTicketVerifier (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Daldario.Whocalls.ISdkWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Whocalls.ISdkWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.TicketVerifier);
		}
#pragma warning restore 0169

		nint id_getTicketVerifier;
		public unsafe global::Com.Daldario.Whocalls.ILicenseTicketCmsVerifier TicketVerifier {
			get {
				if (id_getTicketVerifier == IntPtr.Zero)
					id_getTicketVerifier = JNIEnv.GetMethodID (class_ref, "getTicketVerifier", "()Lcom/daldario/whocalls/sdk/LicenseTicketCmsVerifier;");
				// The verifier type lives in this namespace, unlike the manager types.
				return global::Java.Lang.Object.GetObject<global::Com.Daldario.Whocalls.ILicenseTicketCmsVerifier> (JNIEnv.CallObjectMethod  (Handle, id_getTicketVerifier), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getUpdater;
#pragma warning disable 0169
		static Delegate GetGetUpdaterHandler ()
		{
			if (cb_getUpdater == null)
				cb_getUpdater = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUpdater);
			return cb_getUpdater;
		}

		static IntPtr n_GetUpdater (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Daldario.Whocalls.ISdkWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Whocalls.ISdkWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Updater);
		}
#pragma warning restore 0169

		nint id_getUpdater;
		public unsafe global::MobileSdk.SdkUpdater.Updater Updater {
			get {
				if (id_getUpdater == IntPtr.Zero)
					id_getUpdater = JNIEnv.GetMethodID (class_ref, "getUpdater", "()Lcom/valnevik/updater/Updater;");
				// The signature's return type names a Java class in another package, which must
				// match the Java method exactly for the lookup to succeed.
				return global::Java.Lang.Object.GetObject<global::MobileSdk.SdkUpdater.Updater> (JNIEnv.CallObjectMethod  (Handle, id_getUpdater), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate cb_getWhoCallsServiceManager;
#pragma warning disable 0169
		static Delegate GetGetWhoCallsServiceManagerHandler ()
		{
			if (cb_getWhoCallsServiceManager == null)
				cb_getWhoCallsServiceManager = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetWhoCallsServiceManager);
			return cb_getWhoCallsServiceManager;
		}

		static IntPtr n_GetWhoCallsServiceManager (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Daldario.Whocalls.ISdkWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Whocalls.ISdkWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.WhoCallsServiceManager);
		}
#pragma warning restore 0169

		nint id_getWhoCallsServiceManager;
		public unsafe global::MobileSdk.WhoCalls.Managers.IWhoCallsServiceManager WhoCallsServiceManager {
			get {
				if (id_getWhoCallsServiceManager == IntPtr.Zero)
					id_getWhoCallsServiceManager = JNIEnv.GetMethodID (class_ref, "getWhoCallsServiceManager", "()Lcom/daldario/whocalls/managers/WhoCallsServiceManager;");
				// Wraps the service manager returned by Java; ownership of the local reference
				// passes to the wrapper.
				return global::Java.Lang.Object.GetObject<global::MobileSdk.WhoCalls.Managers.IWhoCallsServiceManager> (JNIEnv.CallObjectMethod  (Handle, id_getWhoCallsServiceManager), JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Void members use an Action delegate that takes only the JNIEnv pointer and the Java
		/// this, since nothing is returned to Java.
		/// </summary>
		static Delegate cb_tryStartServicesAfterSdkInitAsync;
#pragma warning disable 0169
		static Delegate GetTryStartServicesAfterSdkInitAsyncHandler ()
		{
			if (cb_tryStartServicesAfterSdkInitAsync == null)
				cb_tryStartServicesAfterSdkInitAsync = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_TryStartServicesAfterSdkInitAsync);
			return cb_tryStartServicesAfterSdkInitAsync;
		}

		/// <summary>
		/// Forwards a Java call to the managed implementation and returns nothing to Java.
		/// </summary>
		static void n_TryStartServicesAfterSdkInitAsync (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Daldario.Whocalls.ISdkWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Whocalls.ISdkWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TryStartServicesAfterSdkInitAsync ();
		}
#pragma warning restore 0169

		nint id_tryStartServicesAfterSdkInitAsync;
		/// <summary>
		/// Calls the Java method on the wrapped object with no arguments. CallVoidMethod returns
		/// when the Java method returns, and any work that continues afterwards is up to the Java
		/// side.
		/// </summary>
		public unsafe void TryStartServicesAfterSdkInitAsync ()
		{
			if (id_tryStartServicesAfterSdkInitAsync == IntPtr.Zero)
				id_tryStartServicesAfterSdkInitAsync = JNIEnv.GetMethodID (class_ref, "tryStartServicesAfterSdkInitAsync", "()V");
			JNIEnv.CallVoidMethod (Handle, id_tryStartServicesAfterSdkInitAsync);
		}

		static Delegate cb_updateForegroundServiceState;
#pragma warning disable 0169
		static Delegate GetUpdateForegroundServiceStateHandler ()
		{
			if (cb_updateForegroundServiceState == null)
				cb_updateForegroundServiceState = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateForegroundServiceState);
			return cb_updateForegroundServiceState;
		}

		/// <summary>
		/// Java-side entry for updateForegroundServiceState, dispatched to the managed
		/// implementation found for native__this.
		/// </summary>
		static void n_UpdateForegroundServiceState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Daldario.Whocalls.ISdkWrapper __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Whocalls.ISdkWrapper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateForegroundServiceState ();
		}
#pragma warning restore 0169

		nint id_updateForegroundServiceState;
		public unsafe void UpdateForegroundServiceState ()
		{
			if (id_updateForegroundServiceState == IntPtr.Zero)
				id_updateForegroundServiceState = JNIEnv.GetMethodID (class_ref, "updateForegroundServiceState", "()V");
			// The method ID is resolved on first call and reused, like the getters above.
			JNIEnv.CallVoidMethod (Handle, id_updateForegroundServiceState);
		}

		/// <summary>
		/// Class reference for the Java interface itself, taken from _members. Validate uses it for
		/// the instance check, while class_ref holds the concrete class of one object.
		/// </summary>
		private static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the object's own class from class_ref, not the interface class from
		/// java_class_ref.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Member table binding the Java interface name to ISdkWrapperInvoker. Static
		/// initialization sets it before java_class_ref can read it in Validate.
		/// </summary>
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/daldario/whocalls/sdk/SdkWrapper", typeof (ISdkWrapperInvoker));
	}

}
