/*
 * Declares a Java interface with one method that takes a string and returns a boolean, plus an
 * invoker that carries that call across JNI. Java objects implementing the interface without a
 * managed class are wrapped in the invoker. Its NeedToTrack converts the string, calls the method
 * on the object's concrete class and releases the string. For managed implementations, the runtime
 * binds the Java method to the n_ callback through the handler getter named in the Register
 * attribute.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Com.Daldario.Components.Utils;



namespace Com.Daldario.Components.Utils {
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.daldario.components.utils']/interface[@name='TrackedPackagesProvider']"
    [Register ("com/daldario/components/utils/TrackedPackagesProvider", "", "Com.Daldario.Components.Utils.ITrackedPackagesProviderInvoker")]
    public interface ITrackedPackagesProvider : IJavaObject {

        /// <summary>
        /// The connector names the handler getter and its declaring type, which the runtime uses
        /// for managed implementations of this method.
        /// </summary>
        [Register ("needToTrack", "(Ljava/lang/String;)Z", "GetNeedToTrack_Ljava_lang_String_Handler:Com.Daldario.Components.Utils.ITrackedPackagesProviderInvoker, SdkBase")]
        bool NeedToTrack (string? p0);
    }

    [global::Android.Runtime.Register ("com/daldario/components/utils/TrackedPackagesProvider", DoNotGenerateAcw=true)]
    internal class ITrackedPackagesProviderInvoker : Java.Lang.Object, ITrackedPackagesProvider {

        static readonly JniPeerMembers _members = new JniPeerMembers ("com/daldario/components/utils/TrackedPackagesProvider", typeof (ITrackedPackagesProviderInvoker));

        /// <summary>
        /// Global reference to the wrapped object's own runtime class. needToTrack is resolved
        /// against it, and Dispose deletes it.
        /// </summary>
        IntPtr class_ref;

        public static ITrackedPackagesProvider? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<ITrackedPackagesProvider> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Fails early with InvalidCastException, naming both classes, when the Java object
            // does not implement the interface.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.daldario.components.utils.TrackedPackagesProvider"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Zeroing after deletion means a repeated Dispose deletes nothing.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public ITrackedPackagesProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            // A global copy of the local class reference is kept for the invoker's lifetime, and
            // the local one is freed at once.
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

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

        static Delegate? cb_needToTrack_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetNeedToTrack_Ljava_lang_String_Handler ()
        {
            // Built on first request and cached statically, so every registration shares one
            // delegate.
            if (cb_needToTrack_Ljava_lang_String_ == null)
                cb_needToTrack_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_NeedToTrack_Ljava_lang_String_);
            return cb_needToTrack_Ljava_lang_String_;
        }

        static bool n_NeedToTrack_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<ITrackedPackagesProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // The Java string is copied into a .NET string without taking ownership of the
            // reference, which belongs to the JNI call.
            var p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            bool __ret = __this.NeedToTrack (p0);
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_needToTrack_Ljava_lang_String_;
        public unsafe bool NeedToTrack (string? p0)
        {
            // Resolved once per invoker on the first call, then reused while class_ref holds the
            // class.
            if (id_needToTrack_Ljava_lang_String_ == IntPtr.Zero)
                id_needToTrack_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "needToTrack", "(Ljava/lang/String;)Z");
            // The string becomes a local reference passed as the only argument and deleted after
            // the call returns. A null string is passed as a null Java reference.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (native_p0);
            bool __result = JNIEnv.CallBooleanMethod (Handle, id_needToTrack_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
            return __result;
        }
    }
}
