/*
 * Binds a Java interface with a single no-argument method, attachPhoneListener. C# calls it on a
 * Java object through IPhoneListenerAttacherInvoker, and Java calls a managed implementation
 * through n_AttachPhoneListener. The invoker checks the handle's type when it is constructed,
 * holds a global reference to the object's class until Dispose, and looks up the method ID once,
 * on the first call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Daldario.Whocalls {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='PhoneListenerAttacher']"
	[Register ("com/daldario/whocalls/sdk/PhoneListenerAttacher", DoNotGenerateAcw=true)]
	public partial interface IPhoneListenerAttacher : IJavaObject {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='PhoneListenerAttacher']/method[@name='attachPhoneListener' and count(parameter)=0]"
		[Register ("attachPhoneListener", "()V", "GetAttachPhoneListenerHandler:Com.Daldario.Whocalls.IPhoneListenerAttacherInvoker, AndroidAar")]
		void AttachPhoneListener ();

	}

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='PhoneListenerAttacher']"
	[Register ("com/daldario/whocalls/sdk/PhoneListenerAttacher", DoNotGenerateAcw=true)]
	internal class IPhoneListenerAttacherInvoker : Java.Lang.Object, IPhoneListenerAttacher {
		internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/daldario/whocalls/sdk/PhoneListenerAttacher", typeof (IPhoneListenerAttacherInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's class, needed for the method lookup; zero after
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IPhoneListenerAttacher GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IPhoneListenerAttacher> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException if the handle's object does not implement the Java
		/// interface, so no invoker is built around the wrong type.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.daldario.whocalls.sdk.PhoneListenerAttacher"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass gives a short-lived local reference; promoting it and freeing the local
		/// one keeps the class usable beyond this JNI frame.
		/// </summary>
		public IPhoneListenerAttacherInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_attachPhoneListener;
#pragma warning disable 0169
		/// <summary>
		/// Creates the callback on first request and keeps it in a static field so it stays
		/// referenced while Java can call it.
		/// </summary>
		static Delegate GetAttachPhoneListenerHandler ()
		{
			if (cb_attachPhoneListener == null)
				cb_attachPhoneListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AttachPhoneListener);
			return cb_attachPhoneListener;
		}

		/// <summary>
		/// Resolves the managed implementation with DoNotTransfer, since the reference still
		/// belongs to the Java caller, then forwards the call.
		/// </summary>
		static void n_AttachPhoneListener (IntPtr jnienv, IntPtr native__this)
		{
			Com.Daldario.Whocalls.IPhoneListenerAttacher __this = GetObject<Com.Daldario.Whocalls.IPhoneListenerAttacher> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AttachPhoneListener ();
		}
#pragma warning restore 0169

		IntPtr id_attachPhoneListener;
		/// <summary>
		/// Looks up the "()V" method ID on the first call only, then invokes it on the wrapped
		/// object.
		/// </summary>
		public unsafe void AttachPhoneListener ()
		{
			if (id_attachPhoneListener == IntPtr.Zero)
				id_attachPhoneListener = JNIEnv.GetMethodID (class_ref, "attachPhoneListener", "()V");
			JNIEnv.CallVoidMethod (Handle, id_attachPhoneListener);
		}

	}

}
