/*
 * Binds a Java enum with the two constants PerDevice and PerUser. Each constant property reads the
 * Java static field on every access and wraps the result. ValueOf and Values call the enum's
 * standard static valueOf and values methods. The constructor is internal and only wraps an
 * existing handle, so every instance comes from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnevik.License
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valnevik.license']/class[@name='LicensingScheme']"
	[global::Android.Runtime.Register("com/valnevik/license/LicensingScheme", DoNotGenerateAcw = true)]
	public sealed class LicensingScheme  : global::Java.Lang.Enum
	{


		// Metadata.xml XPath field reference: path="/api/package[@name='com.valnevik.license']/class[@name='LicensingScheme']/field[@name='PerDevice']"
		[Register("PerDevice")]
		public static global::Com.Valnevik.License.LicensingScheme PerDevice {
			get {
				// The field id names the Java constant and its enum type, so renaming the constant
				// in Java breaks this lookup.
				const string __id = "PerDevice.Lcom/valnevik/license/LicensingScheme;";
				// GetObjectValue returns a local reference to the constant. Nothing is cached
				// here, so each read crosses into Java.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Passing TransferLocalRef lets GetObject free the local reference after wrapping
				// it.
				return global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.LicensingScheme> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.valnevik.license']/class[@name='LicensingScheme']/field[@name='PerUser']"
		[Register("PerUser")]
		public static global::Com.Valnevik.License.LicensingScheme PerUser {
			get {
				const string __id = "PerUser.Lcom/valnevik/license/LicensingScheme;";
				// Same read as PerDevice, using the PerUser field.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.LicensingScheme> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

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

		internal LicensingScheme(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnevik.license']/class[@name='LicensingScheme']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register("valueOf", "(Ljava/lang/String;)Lcom/valnevik/license/LicensingScheme;", "")]
		public static unsafe global::Com.Valnevik.License.LicensingScheme ValueOf (string p0)
		{
			// Java's enum valueOf needs an exact, case-sensitive constant name such as PerUser;
			// for any other name the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The string local reference stays alive until this call returns, and finally
				// deletes it even if valueOf throws.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/valnevik/license/LicensingScheme;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.LicensingScheme> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnevik.license']/class[@name='LicensingScheme']/method[@name='values' and count(parameter)=0]"
		[Register("values", "()[Lcom/valnevik/license/LicensingScheme;", "")]
		public static unsafe global::Com.Valnevik.License.LicensingScheme[] Values ()
		{
			const string __id = "values.()[Lcom/valnevik/license/LicensingScheme;";
			// Java's values returns a new array on each call. GetArray turns it into a managed
			// LicensingScheme array and takes over the Java array reference.
			return (global::Com.Valnevik.License.LicensingScheme[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Valnevik.License.LicensingScheme));
		}

		/// <summary>
		/// Static peer table shared by the field reads and both static methods.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnevik/license/LicensingScheme", typeof (LicensingScheme));
	}
}
