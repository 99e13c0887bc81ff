/*
 * Binds a Java factory class whose static License property returns a license object, and its
 * nested InternalLicense class, which overrides the abstract license members. Each InternalLicense
 * member has two halves. A managed override calls the Java method through _members with a virtual
 * call. A static n_ callback, handed out by a cached Get...Handler method, lets Java reach the
 * managed object. Strings cross the boundary as Java local references that are created before a
 * call and deleted after it. Results come back as booleans, a long, or a string converted to
 * managed form.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnevik.License
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valnevik.license']/class[@name='LicenseFactoryImpl']"
	[global::Android.Runtime.Register("com/valnevik/license/LicenseFactoryImpl", DoNotGenerateAcw = true)]
	public sealed class LicenseFactoryImpl : global::Java.Lang.Object
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.valnevik.license']/class[@name='LicenseFactoryImpl.InternalLicense']"
		[global::Android.Runtime.Register("com/valnevik/license/LicenseFactoryImpl$InternalLicense", DoNotGenerateAcw=true)]
		public class InternalLicense : global::Com.Valnevik.License.AbstractSdkLicense
		{

			/// <summary>
			/// The new modifier hides the base class's class_ref, so this returns the nested Java
			/// class, whose JNI name uses $ to separate it from its outer class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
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

			/// <summary>
			/// Protected, and there is no public constructor, so managed code gets instances by
			/// wrapping Java objects, for example through LicenseFactoryImpl.License.
			/// </summary>
			protected InternalLicense(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			static Delegate cb_isClientIDExpired;
#pragma warning disable 0169
			static Delegate GetIsClientIDExpiredHandler ()
			{
				// The delegate is built only on first request and then reused from
				// cb_isClientIDExpired.
				if (cb_isClientIDExpired == null)
					cb_isClientIDExpired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClientIDExpired);
				return cb_isClientIDExpired;
			}
			/// <summary>
			/// Called from Java with raw environment and object handles. DoNotTransfer leaves the
			/// handle owned by the caller, and reading the managed property lets a subclass
			/// override answer.
			/// </summary>
			static bool n_IsClientIDExpired (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Valnevik.License.LicenseFactoryImpl.InternalLicense __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.LicenseFactoryImpl.InternalLicense> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsClientIDExpired;
			}
#pragma warning restore 0169

			public override unsafe bool IsClientIDExpired
			{
				// Metadata.xml XPath method reference: path="/api/package[@name='com.valnevik.license']/class[@name='LicenseFactoryImpl.InternalLicense']/method[@name='isClientIDExpired' and count(parameter)=0]"
				[Register("isClientIDExpired", "()Z", "GetIsClientIDExpiredHandler")]
				get
				{
					const string __id = "isClientIDExpired.()Z";
					// InvokeVirtualBooleanMethod dispatches on the Java object's actual class, so
					// an override in a Java subclass is the one that runs.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				}
			}

			static Delegate cb_isClientUserIDRequired;
#pragma warning disable 0169
			static Delegate GetIsClientUserIDRequiredHandler ()
			{
				if (cb_isClientUserIDRequired == null)
					cb_isClientUserIDRequired = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsClientUserIDRequired);
				return cb_isClientUserIDRequired;
			}
			/// <summary>
			/// Same shape as n_IsClientIDExpired: resolve the managed peer without taking the
			/// handle, then read the property.
			/// </summary>
			static bool n_IsClientUserIDRequired (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Valnevik.License.LicenseFactoryImpl.InternalLicense __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.LicenseFactoryImpl.InternalLicense> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.IsClientUserIDRequired;
			}
#pragma warning restore 0169

			public override unsafe bool IsClientUserIDRequired
			{
				// Metadata.xml XPath method reference: path="/api/package[@name='com.valnevik.license']/class[@name='LicenseFactoryImpl.InternalLicense']/method[@name='isClientUserIDRequired' and count(parameter)=0]"
				[Register("isClientUserIDRequired", "()Z", "GetIsClientUserIDRequiredHandler")]
				get
				{
					const string __id = "isClientUserIDRequired.()Z";
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				}
			}

			static Delegate cb_isValid;
#pragma warning disable 0169
			static Delegate GetIsValidHandler ()
			{
				if (cb_isValid == null)
					cb_isValid = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsValid);
				return cb_isValid;
			}
			static bool n_IsValid (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Valnevik.License.LicenseFactoryImpl.InternalLicense __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.LicenseFactoryImpl.InternalLicense> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The result is the managed property, so a managed override of IsValid decides
				// what Java sees.
				return __this.IsValid;
			}
#pragma warning restore 0169

			public override unsafe bool IsValid
			{
				// Metadata.xml XPath method reference: path="/api/package[@name='com.valnevik.license']/class[@name='LicenseFactoryImpl.InternalLicense']/method[@name='isValid' and count(parameter)=0]"
				[Register("isValid", "()Z", "GetIsValidHandler")]
				get
				{
					const string __id = "isValid.()Z";
					// A no-argument boolean call; ()Z in the id must match the Java declaration
					// exactly, or the method lookup fails.
					return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				}
			}

			static Delegate cb_getLicenseKeyExpireDate;
#pragma warning disable 0169
			static Delegate GetGetLicenseKeyExpireDateHandler ()
			{
				if (cb_getLicenseKeyExpireDate == null)
					cb_getLicenseKeyExpireDate = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetLicenseKeyExpireDate);
				return cb_getLicenseKeyExpireDate;
			}
			static long n_GetLicenseKeyExpireDate (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Valnevik.License.LicenseFactoryImpl.InternalLicense __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.LicenseFactoryImpl.InternalLicense> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The long is passed to Java unchanged, with no conversion.
				return __this.LicenseKeyExpireDate;
			}
#pragma warning restore 0169

			public override unsafe long LicenseKeyExpireDate
			{
				// Metadata.xml XPath method reference: path="/api/package[@name='com.valnevik.license']/class[@name='LicenseFactoryImpl.InternalLicense']/method[@name='getLicenseKeyExpireDate' and count(parameter)=0]"
				[Register("getLicenseKeyExpireDate", "()J", "GetGetLicenseKeyExpireDateHandler")]
				get
				{
					const string __id = "getLicenseKeyExpireDate.()J";
					// ()J marks a long result, so the Int64 invoke variant is used.
					return _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				}
			}

			static Delegate cb_getLicenseSerialNumber;
#pragma warning disable 0169
			static Delegate GetGetLicenseSerialNumberHandler ()
			{
				if (cb_getLicenseSerialNumber == null)
					cb_getLicenseSerialNumber = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLicenseSerialNumber);
				return cb_getLicenseSerialNumber;
			}
			static IntPtr n_GetLicenseSerialNumber (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Valnevik.License.LicenseFactoryImpl.InternalLicense __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.LicenseFactoryImpl.InternalLicense> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed string is turned into a new Java string whose reference is returned
				// to the calling Java code.
				return JNIEnv.NewString (__this.LicenseSerialNumber);
			}
#pragma warning restore 0169

			public override unsafe string LicenseSerialNumber
			{
				// Metadata.xml XPath method reference: path="/api/package[@name='com.valnevik.license']/class[@name='LicenseFactoryImpl.InternalLicense']/method[@name='getLicenseSerialNumber' and count(parameter)=0]"
				[Register("getLicenseSerialNumber", "()Ljava/lang/String;", "GetGetLicenseSerialNumberHandler")]
				get
				{
					const string __id = "getLicenseSerialNumber.()Ljava/lang/String;";
					// The returned local reference goes to GetString with TransferLocalRef, which
					// turns it into a managed string and frees the reference.
					return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			static Delegate cb_activate_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetActivate_Ljava_lang_String_Handler ()
			{
				if (cb_activate_Ljava_lang_String_ == null)
					cb_activate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Activate_Ljava_lang_String_);
				return cb_activate_Ljava_lang_String_;
			}
			static void n_Activate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Valnevik.License.LicenseFactoryImpl.InternalLicense __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.LicenseFactoryImpl.InternalLicense> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument is read with DoNotTransfer because the Java caller still owns that
				// reference.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Activate (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnevik.license']/class[@name='LicenseFactoryImpl.InternalLicense']/method[@name='activate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register("activate", "(Ljava/lang/String;)V", "GetActivate_Ljava_lang_String_Handler")]
			public override unsafe void Activate (string p0)
			{
				// The Java string is created before the try block, so the finally block only
				// deletes a reference that was actually made; the stackalloc argument buffer lasts
				// only for this call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					const string __id = "activate.(Ljava/lang/String;)V";
					// A virtual call, so a Java subclass's activate runs when the object is one.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static Delegate cb_sendClientUserID_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSendClientUserID_Ljava_lang_String_Handler ()
			{
				if (cb_sendClientUserID_Ljava_lang_String_ == null)
					cb_sendClientUserID_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SendClientUserID_Ljava_lang_String_);
				return cb_sendClientUserID_Ljava_lang_String_;
			}
			static void n_SendClientUserID_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Valnevik.License.LicenseFactoryImpl.InternalLicense __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.LicenseFactoryImpl.InternalLicense> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the Java string argument to a managed string, then calls the managed
				// method, which may be overridden.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.SendClientUserID (p0);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnevik.license']/class[@name='LicenseFactoryImpl.InternalLicense']/method[@name='sendClientUserID' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register("sendClientUserID", "(Ljava/lang/String;)V", "GetSendClientUserID_Ljava_lang_String_Handler")]
			public override unsafe void SendClientUserID (string p0)
			{
				// Same marshaling as Activate: one local Java string is passed as the only
				// argument and deleted in finally, even if the Java method throws.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					const string __id = "sendClientUserID.(Ljava/lang/String;)V";
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			static Delegate cb_updateTicket;
#pragma warning disable 0169
			static Delegate GetUpdateTicketHandler ()
			{
				if (cb_updateTicket == null)
					cb_updateTicket = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateTicket);
				return cb_updateTicket;
			}
			static void n_UpdateTicket (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Valnevik.License.LicenseFactoryImpl.InternalLicense __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.LicenseFactoryImpl.InternalLicense> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// With no arguments or result, the callback only finds the managed peer and calls
				// UpdateTicket.
				__this.UpdateTicket ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnevik.license']/class[@name='LicenseFactoryImpl.InternalLicense']/method[@name='updateTicket' and count(parameter)=0]"
			[Register("updateTicket", "()V", "GetUpdateTicketHandler")]
			public override unsafe void UpdateTicket ()
			{
				const string __id = "updateTicket.()V";
				// A virtual void call with a null argument pointer, matching the ()V signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			}

			/// <summary>
			/// Keyed on the nested class name with $, and kept apart from the outer class's
			/// _members.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnevik/license/LicenseFactoryImpl$InternalLicense", typeof (InternalLicense));
		}


		/// <summary>
		/// Hides the base member and returns the outer factory class, not the nested one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		/// <summary>
		/// Internal and the class is sealed, so only the runtime wraps instances; the public API
		/// here is the static License property.
		/// </summary>
		internal LicenseFactoryImpl(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}


		public static unsafe global::Com.Valnevik.License.AbstractSdkLicense License
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnevik.license']/class[@name='LicenseFactoryImpl']/method[@name='getLicense' and count(parameter)=0]"
			[Register("getLicense", "()Lcom/valnevik/license/AbstractSdkLicense;", "GetGetLicenseHandler")]
			get
			{
				const string __id = "getLicense.()Lcom/valnevik/license/AbstractSdkLicense;";
				// The static Java getter returns a local reference typed as the abstract base
				// class. GetObject with TransferLocalRef wraps it as AbstractSdkLicense and frees
				// the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.AbstractSdkLicense> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static peer table for the outer class; License resolves its static method through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnevik/license/LicenseFactoryImpl", typeof (LicenseFactoryImpl));
	}
}
