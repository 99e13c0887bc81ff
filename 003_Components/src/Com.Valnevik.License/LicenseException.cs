/*
 * Wraps a Java exception class so it can be thrown and caught from managed code, and exposes its
 * integer error code. Both public constructors first pass a zero handle to the base class. Then,
 * unless a handle already exists, they create the Java object through _members and bind it to this
 * instance. Error is virtual: managed reads call the Java getter, while n_GetError, handed out by
 * GetGetErrorHandler, lets Java reach an override in a managed subclass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnevik.License
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.valnevik.license']/class[@name='LicenseException']"
	[global::Android.Runtime.Register("com/valnevik/license/LicenseException", DoNotGenerateAcw = true)]
	public class LicenseException : global::Java.Lang.Exception
	{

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

		protected LicenseException(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valnevik.license']/class[@name='LicenseException']/constructor[@name='LicenseException' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LicenseException () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, so a second one must not be
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance creates the Java object for the runtime type of this instance,
			// SetHandle takes ownership of its local reference, and FinishCreateInstance completes
			// construction; the three steps depend on running in this order.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.valnevik.license']/class[@name='LicenseException']/constructor[@name='LicenseException' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe LicenseException (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The managed message is copied into a Java string local reference; the finally block
			// deletes it whether or not construction throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_getError;
#pragma warning disable 0169
		/// <summary>
		/// Creates the JNI-callable delegate on first request and keeps it in cb_getError, so later
		/// requests return the same delegate.
		/// </summary>
		static Delegate GetGetErrorHandler ()
		{
			if (cb_getError == null)
				cb_getError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetError);
			return cb_getError;
		}
		/// <summary>
		/// Entry point for Java calls to getError on a managed peer. It finds the managed object
		/// without taking ownership of the handle, then returns Error, which may be a subclass
		/// override.
		/// </summary>
		static int n_GetError (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Valnevik.License.LicenseException __this = global::Java.Lang.Object.GetObject<global::Com.Valnevik.License.LicenseException> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Error;
		}
#pragma warning restore 0169

		public virtual unsafe int Error
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.valnevik.license']/class[@name='LicenseException']/method[@name='getError' and count(parameter)=0]"
			[Register("getError", "()I", "GetGetErrorHandler")]
			get
			{
				const string __id = "getError.()I";
				// A virtual call, so the Java class of the actual object decides which getError
				// runs.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}
		}
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnevik/license/LicenseException", typeof (LicenseException));
	}
}
