/*
 * A managed peer for a Java subclass of `FileOutputStream` that the code creates through five
 * constructors. They accept a path string, a `File` or a `FileDescriptor`, and the string and
 * `File` forms each have a variant with an extra boolean. Each constructor returns early if a
 * handle already exists, packs its arguments into JNI values and creates the Java object with the
 * JNI signature matching its parameter list. The two string constructors create a temporary Java
 * string and release it in a `finally` block, so it is freed even when the Java constructor
 * throws. Writing and closing are inherited from the `FileOutputStream` binding.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnevik.Shared {
	[global::Android.Runtime.Register ("com/valnevik/shared/SyncFileOutputStream", DoNotGenerateAcw=true)]
	public sealed class SyncFileOutputStream : global::Java.IO.FileOutputStream {
		/// <summary>
		/// Hides the base `class_ref` so lookups for this type use the subclass's Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold pair lets inherited `FileOutputStream` calls choose between virtual and
		/// non-virtual dispatch for this class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java stream object. It is internal, so managed
		/// code creates streams only through the public constructors.
		/// </summary>
		internal SyncFileOutputStream (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by all instances. It resolves the constructors below by their signature strings.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members =
			new XAPeerMembers ("com/valnevik/shared/SyncFileOutputStream", typeof (SyncFileOutputStream));

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Z)V", "")]
		public unsafe SyncFileOutputStream (string? p0, bool p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when Java built this object and activated the managed
			// peer. Returning avoids creating a second Java stream.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			// Without the `finally`, an exception from the Java constructor would leak the
			// string's local reference.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// The signature string must match a Java constructor exactly. The boolean is
				// passed as a JNI boolean in the second slot.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Z)V", GetType (), __args);
				// Binding the handle before `FinishCreateInstance` lets the Java constructor run
				// against this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Z)V", this, __args);
			} finally {
				// The Java object keeps whatever it needs from the string, so the temporary
				// reference can go.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/io/File;Z)V", "")]
		public unsafe SyncFileOutputStream (global::Java.IO.File? p0, bool p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) // Metadata.xml XPath constructor reference: path="/api/package[@name='com.valnevik.shared']/class[@name='SyncFileOutputStream']/constructor[@name='SyncFileOutputStream' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='boolean']]"
		{
			if (Handle != IntPtr.Zero)
				return;

			// The `File`'s existing handle is lent, or a null reference is sent when `p0` is null,
			// so no cleanup block is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JniArgumentValue (p1);
			// Uses the `File` plus boolean signature, which differs from the string variant only
			// in its first type.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/File;Z)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/File;Z)V", this, __args);
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SyncFileOutputStream (string? p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Creates a new local Java string for the path, released in the `finally` below.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The single-string signature is chosen here. Passing the boolean would need the
				// two-argument constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs on success and on failure, so the temporary string never outlives the
				// constructor.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/io/FileDescriptor;)V", "")]
		public unsafe SyncFileOutputStream (global::Java.IO.FileDescriptor? p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) // Metadata.xml XPath constructor reference: path="/api/package[@name='com.valnevik.shared']/class[@name='SyncFileOutputStream']/constructor[@name='SyncFileOutputStream' and count(parameter)=1 and parameter[1][@type='java.io.FileDescriptor']]"
		{
			if (Handle != IntPtr.Zero)
				return;

			// The descriptor's own handle is borrowed. Java receives a null reference when `p0` is
			// null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Resolves the `FileDescriptor` constructor, which has no boolean variant here.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/FileDescriptor;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/FileDescriptor;)V", this, __args);
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/io/File;)V", "")]
		public unsafe SyncFileOutputStream (global::Java.IO.File? p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) // Metadata.xml XPath constructor reference: path="/api/package[@name='com.valnevik.shared']/class[@name='SyncFileOutputStream']/constructor[@name='SyncFileOutputStream' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
		{
			if (Handle != IntPtr.Zero)
				return;

			// As with the other `File` constructor, the handle is borrowed and nothing is released
			// afterwards.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/io/File;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// This completes construction through the single-argument `File` constructor, binding
			// the handle first as in the other constructors.
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/io/File;)V", this, __args);
		}

	}
}
