/*
 * Wraps a Java object that implements NativeEnvironment so managed code can read its native
 * pointer and add environment variables through JNI, and lets Java calls reach a managed
 * implementation. The constructor checks the handle's Java type, then keeps a global reference to
 * the object's runtime class. Each call looks up its JNI method ID against that class on first
 * use, caches it in an instance field, and invokes it on Handle. The static n_ methods run the
 * other way: they turn the raw Java handles back into managed objects and forward the call.
 * Dispose releases the class reference before handing off to the base.
 */
using System;
using Android.Runtime;
using Com.Daldario.Components.Interfaces;
using Java.Interop;

namespace Com.Daldario.Components.Interfaces {

	// Metadata.xml XPath interface reference: path="/api/package[@name='com.daldario.components.interfaces']/interface[@abstract='true'][@name='NativeEnvironment']"
	[Register ("com/daldario/components/interfaces/NativeEnvironment", DoNotGenerateAcw=true)]
	internal class INativeEnvironmentInvoker : global::Java.Lang.Object, INativeEnvironment {
		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, not the interface class,
		/// so method IDs are resolved against the implementing class. It is zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static Com.Daldario.Components.Interfaces.INativeEnvironment GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<Com.Daldario.Components.Interfaces.INativeEnvironment> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before the handle is stored. A handle whose
		/// object does not implement the interface therefore throws InvalidCastException and no
		/// wrapper is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.daldario.components.interfaces.NativeEnvironment"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public INativeEnvironmentInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame. Promoting it to a global reference lets the cached class outlive this call,
			// and the local copy is dropped at once.
			IntPtr local_ref =  JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_getNativePointer;
#pragma warning disable 0169
		static Delegate GetGetNativePointerHandler ()
		{
			// The delegate is built once and kept in a static field, so every later request
			// returns the same delegate object and it stays reachable.
			if (cb_getNativePointer == null)
				cb_getNativePointer = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetNativePointer);
			return cb_getNativePointer;
		}

		static long n_GetNativePointer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Daldario.Components.Interfaces.INativeEnvironment __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Components.Interfaces.INativeEnvironment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NativePointer;
		}
#pragma warning restore 0169

		IntPtr id_getNativePointer;
		public long NativePointer {
			get {
				// The method ID is looked up on the first access only; zero means it has not been
				// resolved yet. The Java long result is returned as is.
				if (id_getNativePointer == IntPtr.Zero)
					id_getNativePointer = JNIEnv.GetMethodID (class_ref, "getNativePointer", "()J");
				return JNIEnv.CallLongMethod (Handle, id_getNativePointer);
			}
		}

		static Delegate cb_addEnvironmentVariable_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetAddEnvironmentVariable_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_addEnvironmentVariable_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_addEnvironmentVariable_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddEnvironmentVariable_Ljava_lang_String_Ljava_lang_String_);
			return cb_addEnvironmentVariable_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_AddEnvironmentVariable_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Daldario.Components.Interfaces.INativeEnvironment __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Components.Interfaces.INativeEnvironment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddEnvironmentVariable (p0, p1);
		}
#pragma warning restore 0169

		IntPtr id_addEnvironmentVariable_Ljava_lang_String_Ljava_lang_String_;
		public unsafe void AddEnvironmentVariable (string p0, string p1)
		{
			if (id_addEnvironmentVariable_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_addEnvironmentVariable_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addEnvironmentVariable", "(Ljava/lang/String;Ljava/lang/String;)V");
			// Each managed string becomes a new JNI local reference. Both are deleted after the
			// call, so repeated calls do not pile up local references in the current frame.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod  (Handle, id_addEnvironmentVariable_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/daldario/components/interfaces/NativeEnvironment", typeof (INativeEnvironmentInvoker));
	}

}
