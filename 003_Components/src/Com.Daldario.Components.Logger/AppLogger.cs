/*
 * Lets C# code call a Java logger interface, and lets Java call the same interface on a managed
 * implementation. IAppLogger maps each method to a Java name and JNI signature. IAppLoggerInvoker
 * wraps a Java object that implements the interface: it checks the handle, holds a global
 * reference to the object's runtime class, and looks up each method ID on first use. It turns
 * strings into JNI local references for each call and deletes them afterwards. For calls coming
 * from Java, each Get…Handler builds a static delegate around an n_ method, which finds the
 * managed peer and calls the matching interface method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Daldario.Components.Logger
{
    [Register ("com/daldario/components/logger/AppLogger", DoNotGenerateAcw=true)]
    public partial interface IAppLogger : IJavaObject {

        /// <summary>
        /// Each Register entry gives the Java method name, its JNI signature and, after the colon,
        /// the static handler method plus the type and assembly that hold it. The signature
        /// (Ljava/lang/String;Ljava/lang/String;)V means two String arguments and a void return. A
        /// name or signature that no longer matches the Java side fails at run time, not at compile
        /// time.
        /// </summary>
        [Register ("debug", "(Ljava/lang/String;Ljava/lang/String;)V", "GetDebug_Ljava_lang_String_Ljava_lang_String_Handler:Com.Daldario.Components.Logger.IAppLoggerInvoker, SdkBase")]
        void Debug (string? p0, string? p1);

        /// <summary>
        /// Maps to a Java dispose() that takes no arguments. On the invoker it only makes that Java
        /// call and does not release the managed wrapper; Dispose(bool) below does that.
        /// </summary>
        [Register ("dispose", "()V", "GetDisposeHandler:Com.Daldario.Components.Logger.IAppLoggerInvoker, SdkBase")]
        void Dispose ();

        /// <summary>
        /// Same shape as Debug with a different Java name, so error has its own handler, method ID
        /// field and native callback in the invoker.
        /// </summary>
        [Register ("error", "(Ljava/lang/String;Ljava/lang/String;)V", "GetError_Ljava_lang_String_Ljava_lang_String_Handler:Com.Daldario.Components.Logger.IAppLoggerInvoker, SdkBase")]
        void Error (string? p0, string? p1);

        [Register ("info", "(Ljava/lang/String;Ljava/lang/String;)V", "GetInfo_Ljava_lang_String_Ljava_lang_String_Handler:Com.Daldario.Components.Logger.IAppLoggerInvoker, SdkBase")]
        void Info (string? p0, string? p1);

        [Register ("verbose", "(Ljava/lang/String;Ljava/lang/String;)V", "GetVerbose_Ljava_lang_String_Ljava_lang_String_Handler:Com.Daldario.Components.Logger.IAppLoggerInvoker, SdkBase")]
        void Verbose (string? p0, string? p1);

        [Register ("warning", "(Ljava/lang/String;Ljava/lang/String;)V", "GetWarning_Ljava_lang_String_Ljava_lang_String_Handler:Com.Daldario.Components.Logger.IAppLoggerInvoker, SdkBase")]
        void Warning (string? p0, string? p1);

    }

    [global::Android.Runtime.Register ("com/daldario/components/logger/AppLogger", DoNotGenerateAcw=true)]
    internal partial class IAppLoggerInvoker : global::Java.Lang.Object, IAppLogger {

        /// <summary>
        /// Class reference of the Java interface itself, resolved through _members. Validate checks
        /// instances against it, while instance calls use class_ref, the object's concrete class.
        /// </summary>
        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Peer-member table keyed by the Java interface name, shared by every invoker instance
        /// through java_class_ref, JniPeerMembers and ThresholdType.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/daldario/components/logger/AppLogger", typeof (IAppLoggerInvoker));

        /// <summary>
        /// Returns the managed wrapper for a Java reference. transfer decides whether the wrapper
        /// takes over the reference or leaves it with the caller (DoNotTransfer).
        /// </summary>
        public static global::Com.Daldario.Components.Logger.IAppLogger? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Daldario.Components.Logger.IAppLogger> (handle, transfer);
        }

        /// <summary>
        /// Runs as the base constructor's argument. A Java object that does not implement the
        /// interface is therefore rejected, with its actual class name in the InvalidCastException,
        /// before any wrapper owns its handle.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.daldario.components.logger.AppLogger"));
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference taken in the constructor. Zeroing it makes a repeated
        /// Dispose skip the delete, and base.Dispose runs last to release the object handle.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        /// <summary>
        /// After Validate, the object's concrete class comes back as a local reference. It is
        /// promoted to a global reference so it stays valid after the current JNI frame ends, and
        /// the local reference is deleted straight away.
        /// </summary>
        public IAppLoggerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        /// <summary>
        /// Global reference to the wrapped object's runtime class, zero only after Dispose(bool).
        /// Every GetMethodID call in this class looks up methods on it.
        /// </summary>
        IntPtr class_ref;

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Uses the implementing class rather than the interface class, so lookups made for this
        /// wrapper resolve against the object's actual class.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// The delegate is created once, on the first handler request, and kept in a static field
        /// so it stays reachable. The runtime finds the getter through its name in the Register
        /// string on IAppLogger.Debug.
        /// </summary>
        static Delegate? cb_debug_Ljava_lang_String_Ljava_lang_String_;
        static Delegate GetDebug_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_debug_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_debug_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Debug_Ljava_lang_String_Ljava_lang_String_);
            return cb_debug_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Entry point for calls from Java. native__this and both strings belong to the calling JNI
        /// frame, hence DoNotTransfer, and the converted strings go to the managed peer's Debug.
        /// </summary>
        static void n_Debug_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Daldario.Components.Logger.IAppLogger? __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Components.Logger.IAppLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.Debug (p0, p1);
        }

        /// <summary>
        /// Per-instance cache of debug's method ID. Zero means it has not been looked up yet, so
        /// only the first call on a wrapper pays for GetMethodID.
        /// </summary>
        IntPtr id_debug_Ljava_lang_String_Ljava_lang_String_;
        public unsafe void Debug (string? p0, string? p1)
        {
            if (id_debug_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_debug_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "debug", "(Ljava/lang/String;Ljava/lang/String;)V");
            // Each string becomes a new local reference. Both go into a two-slot stack array in
            // parameter order and are deleted after CallVoidMethod returns, so calls do not pile
            // up local references.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (native_p1);
            JNIEnv.CallVoidMethod (Handle, id_debug_Ljava_lang_String_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p1);
        }

        /// <summary>
        /// Handler for Java's dispose(). Its delegate has only the environment and this pointers
        /// because dispose() takes no arguments.
        /// </summary>
        static Delegate? cb_dispose;
        static Delegate GetDisposeHandler ()
        {
            if (cb_dispose == null)
                cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
            return cb_dispose;
        }

        static void n_Dispose (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Daldario.Components.Logger.IAppLogger? __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Components.Logger.IAppLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Dispose ();
        }

        IntPtr id_dispose;
        /// <summary>
        /// Caches dispose's method ID on first use and calls it without an argument array. The
        /// wrapper's object and class references are left in place.
        /// </summary>
        public unsafe void Dispose ()
        {
            if (id_dispose == IntPtr.Zero)
                id_dispose = JNIEnv.GetMethodID (class_ref, "dispose", "()V");
            JNIEnv.CallVoidMethod (Handle, id_dispose);
        }

        static Delegate? cb_error_Ljava_lang_String_Ljava_lang_String_;
        static Delegate GetError_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_error_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_error_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Error_Ljava_lang_String_Ljava_lang_String_);
            return cb_error_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Same peer lookup and string conversion as n_Debug, ending in the managed peer's Error.
        /// </summary>
        static void n_Error_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Daldario.Components.Logger.IAppLogger? __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Components.Logger.IAppLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.Error (p0, p1);
        }

        IntPtr id_error_Ljava_lang_String_Ljava_lang_String_;
        /// <summary>
        /// Same convert, call and delete steps as Debug, using the error method ID cached in the
        /// field above.
        /// </summary>
        public unsafe void Error (string? p0, string? p1)
        {
            if (id_error_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_error_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "error", "(Ljava/lang/String;Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (native_p1);
            JNIEnv.CallVoidMethod (Handle, id_error_Ljava_lang_String_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p1);
        }

        static Delegate? cb_info_Ljava_lang_String_Ljava_lang_String_;
        static Delegate GetInfo_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_info_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_info_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Info_Ljava_lang_String_Ljava_lang_String_);
            return cb_info_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Same as n_Debug but dispatches to Info.
        /// </summary>
        static void n_Info_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Daldario.Components.Logger.IAppLogger? __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Components.Logger.IAppLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.Info (p0, p1);
        }

        IntPtr id_info_Ljava_lang_String_Ljava_lang_String_;
        /// <summary>
        /// Same steps as Debug, with info's method ID looked up on class_ref the first time.
        /// </summary>
        public unsafe void Info (string? p0, string? p1)
        {
            if (id_info_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_info_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "info", "(Ljava/lang/String;Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (native_p1);
            JNIEnv.CallVoidMethod (Handle, id_info_Ljava_lang_String_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p1);
        }

        static Delegate? cb_verbose_Ljava_lang_String_Ljava_lang_String_;
        static Delegate GetVerbose_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_verbose_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_verbose_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Verbose_Ljava_lang_String_Ljava_lang_String_);
            return cb_verbose_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Same as n_Debug but dispatches to Verbose.
        /// </summary>
        static void n_Verbose_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Daldario.Components.Logger.IAppLogger? __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Components.Logger.IAppLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.Verbose (p0, p1);
        }

        IntPtr id_verbose_Ljava_lang_String_Ljava_lang_String_;
        /// <summary>
        /// Same steps as Debug, with verbose's method ID cached per instance.
        /// </summary>
        public unsafe void Verbose (string? p0, string? p1)
        {
            if (id_verbose_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_verbose_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "verbose", "(Ljava/lang/String;Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (native_p1);
            JNIEnv.CallVoidMethod (Handle, id_verbose_Ljava_lang_String_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p1);
        }

        static Delegate? cb_warning_Ljava_lang_String_Ljava_lang_String_;
        static Delegate GetWarning_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_warning_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_warning_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Warning_Ljava_lang_String_Ljava_lang_String_);
            return cb_warning_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Same as n_Debug but dispatches to Warning.
        /// </summary>
        static void n_Warning_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Daldario.Components.Logger.IAppLogger? __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Components.Logger.IAppLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.Warning (p0, p1);
        }

        IntPtr id_warning_Ljava_lang_String_Ljava_lang_String_;
        /// <summary>
        /// Same steps as Debug for warning; both local string references are deleted once the Java
        /// call returns.
        /// </summary>
        public unsafe void Warning (string? p0, string? p1)
        {
            if (id_warning_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_warning_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "warning", "(Ljava/lang/String;Ljava/lang/String;)V");
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JValue* __args = stackalloc JValue [2];
            __args [0] = new JValue (native_p0);
            __args [1] = new JValue (native_p1);
            JNIEnv.CallVoidMethod (Handle, id_warning_Ljava_lang_String_Ljava_lang_String_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p1);
        }

    }
}
