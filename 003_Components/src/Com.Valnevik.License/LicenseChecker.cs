/*
 * Exposes two static methods of a Java class to managed code: IsLicenseValid calls a no-argument
 * Java method that returns a boolean, and Check calls a no-argument void method. Both find their
 * target through the shared _members table, which is keyed on the JNI class name and on the method
 * name plus its signature, so the Java class must be loadable the first time either is used.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnevik.License
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valnevik.license']/class[@name='LicenseChecker']"
	[global::Android.Runtime.Register("com/valnevik/license/LicenseChecker", DoNotGenerateAcw = true)]
	public sealed class LicenseChecker  : global::Java.Lang.Object
	{

		internal static IntPtr class_ref {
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

		internal LicenseChecker(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}


		public static unsafe bool IsLicenseValid
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnevik.license']/class[@name='LicenseChecker']/method[@name='isLicenseValid' and count(parameter)=0]"
			[Register("isLicenseValid", "()Z", "GetIsLicenseValidHandler")]
			get
			{
				// The id joins the Java method name with its JNI signature, where ()Z means no
				// arguments and a boolean result; if either changes on the Java side, it must
				// change here too.
				const string __id = "isLicenseValid.()Z";
				return _members.StaticMethods.InvokeBooleanMethod (__id, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.valnevik.license']/class[@name='LicenseChecker']/method[@name='check' and count(parameter)=0]"
		[Register("check", "()V", "")]
		public static unsafe void Check ()
		{
			const string __id = "check.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		/// <summary>
		/// Static peer table created once for the type; every member above resolves its JNI class
		/// and method ids through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnevik/license/LicenseChecker", typeof (LicenseChecker));
	}
}
