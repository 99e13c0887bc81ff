/*
 * Binds a concrete Java logger class so C# can create it, call it and subclass it. The three
 * public constructors create the Java object through the peer-member table, unless a handle is
 * already bound. The five logging methods and Dispose call Java by "name.signature" keys through
 * InvokeVirtualVoidMethod, and the logging methods free their string references in finally blocks.
 * The static Get…Handler and n_ pairs handle calls coming from Java: each n_ method finds the
 * managed object for the Java this and calls its virtual method, so a C# override runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Daldario.Components.Logger
{
    [global::Android.Runtime.Register ("com/daldario/components/logger/FileLogger", DoNotGenerateAcw=true)]
    public class FileLogger : global::Java.Lang.Object, global::Com.Daldario.Components.Logger.IAppLogger {
        /// <summary>
        /// Cached delegate for calls from Java to debug. Nothing in C# calls it directly; it is
        /// reached only through the handler name in Debug's Register attribute.
        /// </summary>
        static Delegate cb_debug_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetDebug_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_debug_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_debug_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Debug_Ljava_lang_String_Ljava_lang_String_);
            return cb_debug_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// __this is typed as FileLogger and asserted non-null. Because Debug is virtual, a C#
        /// subclass override receives the converted strings.
        /// </summary>
        static void n_Debug_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::Com.Daldario.Components.Logger.FileLogger __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Components.Logger.FileLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.Debug (p0, p1);
        }
#pragma warning restore 0169

        static Delegate cb_dispose;
#pragma warning disable 0169
        /// <summary>
        /// Builds the dispose callback once. Its delegate takes only the environment and this
        /// pointers because dispose() has no arguments.
        /// </summary>
        static Delegate GetDisposeHandler ()
        {
            if (cb_dispose == null)
                cb_dispose = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Dispose);
            return cb_dispose;
        }

        /// <summary>
        /// Sends a Java dispose() call to the managed object's virtual Dispose().
        /// </summary>
        static void n_Dispose (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Daldario.Components.Logger.FileLogger __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Components.Logger.FileLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.Dispose ();
        }
#pragma warning restore 0169

        static Delegate cb_error_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        /// <summary>
        /// Lazily builds and caches the delegate for Java calls to error, in the same way as the
        /// debug handler.
        /// </summary>
        static Delegate GetError_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_error_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_error_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Error_Ljava_lang_String_Ljava_lang_String_);
            return cb_error_Ljava_lang_String_Ljava_lang_String_;
        }

        static void n_Error_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // Same lookup and conversion as n_Debug, ending in the virtual Error.
            global::Com.Daldario.Components.Logger.FileLogger __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Components.Logger.FileLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.Error (p0, p1);
        }
#pragma warning restore 0169

        static Delegate cb_info_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetInfo_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_info_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_info_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Info_Ljava_lang_String_Ljava_lang_String_);
            return cb_info_Ljava_lang_String_Ljava_lang_String_;
        }

        static void n_Info_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // Same lookup and conversion as n_Debug, ending in the virtual Info.
            global::Com.Daldario.Components.Logger.FileLogger __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Components.Logger.FileLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.Info (p0, p1);
        }
#pragma warning restore 0169

        static Delegate cb_verbose_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetVerbose_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_verbose_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_verbose_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Verbose_Ljava_lang_String_Ljava_lang_String_);
            return cb_verbose_Ljava_lang_String_Ljava_lang_String_;
        }

        static void n_Verbose_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // Same lookup and conversion as n_Debug, ending in the virtual Verbose.
            global::Com.Daldario.Components.Logger.FileLogger __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Components.Logger.FileLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.Verbose (p0, p1);
        }
#pragma warning restore 0169

        static Delegate cb_warning_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
        static Delegate GetWarning_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_warning_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_warning_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Warning_Ljava_lang_String_Ljava_lang_String_);
            return cb_warning_Ljava_lang_String_Ljava_lang_String_;
        }

        static void n_Warning_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            // Same lookup and conversion as n_Debug, ending in the virtual Warning.
            global::Com.Daldario.Components.Logger.FileLogger __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Components.Logger.FileLogger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer)!;
            __this.Warning (p0, p1);
        }
#pragma warning restore 0169

        /// <summary>
        /// Peer-member table keyed by FileLogger's Java class name. The method keys used below,
        /// such as "debug.(Ljava/lang/String;Ljava/lang/String;)V", are resolved through it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/daldario/components/logger/FileLogger", typeof (FileLogger));
        /// <summary>
        /// Hides the inherited class_ref with FileLogger's own Java class. ThresholdClass returns
        /// the same value, so it never depends on the instance's runtime class.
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
        /// Used to wrap a Java object that already exists. transfer decides whether this wrapper
        /// takes over javaReference.
        /// </summary>
        protected FileLogger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [global::Android.Runtime.Register (".ctor", "(Ljava/io/File;Lcom/daldario/components/logger/Level;)V", "")]
        public unsafe FileLogger (global::Java.IO.File? p0, global::Com.Daldario.Components.Logger.Level? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means this object is already bound to a Java instance, so creating
            // a second Java object is skipped.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Ljava/io/File;Lcom/daldario/components/logger/Level;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            // A null File or Level becomes a zero reference, which Java receives as null.
            // Otherwise the argument's Handle is passed.
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            __args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
            // Uses this object's runtime type, so a C# subclass gets its own Java class. SetHandle
            // takes ownership of the returned local reference before FinishCreateInstance
            // completes construction with the same arguments.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
        }

        [global::Android.Runtime.Register (".ctor", "(Ljava/io/File;)V", "")]
        public unsafe FileLogger (global::Java.IO.File? p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Same early return as the two-argument constructor when a Java instance is already
            // bound.
            if (Handle != IntPtr.Zero)
                return;

            const string __id = "(Ljava/io/File;)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe FileLogger () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The no-argument constructor passes null for the argument array at both creation
            // steps.
            const string __id = "()V";
            var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// Both strings are converted before the try, so the finally can always delete them.
        /// InvokeVirtualVoidMethod resolves the method from the key and calls it on this object's
        /// Java instance.
        /// </summary>
        [global::Android.Runtime.Register ("debug", "(Ljava/lang/String;Ljava/lang/String;)V", "GetDebug_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void Debug (string? p0, string? p1)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (native_p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("debug.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// Makes the Java dispose() call with no arguments and nothing else.
        /// </summary>
        [global::Android.Runtime.Register ("dispose", "()V", "GetDisposeHandler")]
        public virtual unsafe void Dispose ()
        {
            _members.InstanceMethods.InvokeVirtualVoidMethod ("dispose.()V", this, null);
        }

        /// <summary>
        /// Same convert, invoke and delete pattern as Debug, keyed on error's name and signature.
        /// </summary>
        [global::Android.Runtime.Register ("error", "(Ljava/lang/String;Ljava/lang/String;)V", "GetError_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void Error (string? p0, string? p1)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (native_p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("error.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// Same pattern as Debug for info; the finally frees both local references even if the Java
        /// call throws.
        /// </summary>
        [global::Android.Runtime.Register ("info", "(Ljava/lang/String;Ljava/lang/String;)V", "GetInfo_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void Info (string? p0, string? p1)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (native_p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("info.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// Same pattern as Debug for verbose, with a two-slot argument array in parameter order.
        /// </summary>
        [global::Android.Runtime.Register ("verbose", "(Ljava/lang/String;Ljava/lang/String;)V", "GetVerbose_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void Verbose (string? p0, string? p1)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (native_p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("verbose.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        /// <summary>
        /// Same pattern as Debug for warning; a C# override of this method is what n_Warning
        /// reaches from Java.
        /// </summary>
        [global::Android.Runtime.Register ("warning", "(Ljava/lang/String;Ljava/lang/String;)V", "GetWarning_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual unsafe void Warning (string? p0, string? p1)
        {
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (native_p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("warning.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

    }
}
