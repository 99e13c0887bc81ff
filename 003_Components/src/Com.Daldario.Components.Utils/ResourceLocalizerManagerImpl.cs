/*
 * Wraps a Java class that implements the resource localizer interface and is built from an Android
 * Context, together with a nested broadcast receiver class. Subscribe and Unsubscribe hand an
 * observer to the Java object. IsExistsResourceId checks a string either on this instance or, in
 * its static overload, against a given Context, and the static IsExistsObservedResource checks an
 * observer against a Context. Each member packs its arguments into a stack array, calls the Java
 * method of the matching signature through the shared member table and returns the Java boolean
 * unchanged. As a concrete class it is called directly, not through
 * IResourceLocalizerManagerInvoker.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Daldario.Components.Utils;



namespace Com.Daldario.Components.Utils {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='ResourceLocalizerManagerImpl']"
    [global::Android.Runtime.Register ("com/daldario/components/utils/ResourceLocalizerManagerImpl", DoNotGenerateAcw=true)]
    public sealed partial class ResourceLocalizerManagerImpl : global::Java.Lang.Object, global::Com.Daldario.Components.Utils.IResourceLocalizerManager {

        /// <summary>
        /// Keyed by the Java class name. Every constructor, static method and instance method below
        /// resolves its method ID here by name plus JNI signature.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/daldario/components/utils/ResourceLocalizerManagerImpl", typeof (ResourceLocalizerManagerImpl));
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

        /// <summary>
        /// The runtime uses this to wrap an existing Java instance without constructing a new one.
        /// </summary>
        internal ResourceLocalizerManagerImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='ResourceLocalizerManagerImpl']/constructor[@name='ResourceLocalizerManagerImpl' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe ResourceLocalizerManagerImpl (global::Android.Content.Context? p0)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already bound to this peer, so no second
            // one is created.
            if (Handle != IntPtr.Zero)
                return;

            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            // StartCreateInstance creates the Java object, SetHandle binds it and takes over the
            // local reference, and FinishCreateInstance completes construction with the same
            // signature and arguments.
            var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='ResourceLocalizerManagerImpl']/method[@name='isExistsObservedResource' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.daldario.components.utils.ResourceLocalizerManager.ResourceObserver']]"
        [Register ("isExistsObservedResource", "(Landroid/content/Context;Lcom/daldario/components/utils/ResourceLocalizerManager$ResourceObserver;)Z", "")]
        public static unsafe bool IsExistsObservedResource (global::Android.Content.Context? p0, global::Com.Daldario.Components.Utils.ResourceLocalizerManagerResourceObserver? p1)
        {
            var __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            // This is a static call with no receiver object, so it goes through StaticMethods. The
            // Context and observer are passed by their Java handles.
            var __rm = _members.StaticMethods.InvokeBooleanMethod ("isExistsObservedResource.(Landroid/content/Context;Lcom/daldario/components/utils/ResourceLocalizerManager$ResourceObserver;)Z", __args);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='ResourceLocalizerManagerImpl']/method[@name='isExistsResourceId' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
        [Register ("isExistsResourceId", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
        public static unsafe bool IsExistsResourceId (global::Android.Content.Context? p0, string? p1)
        {
            // The string becomes a Java local reference that lives only for this call. The finally
            // block releases it even if the Java method throws.
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (native_p1);
                var __rm = _members.StaticMethods.InvokeBooleanMethod ("isExistsResourceId.(Landroid/content/Context;Ljava/lang/String;)Z", __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='ResourceLocalizerManagerImpl']/method[@name='isExistsResourceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("isExistsResourceId", "(Ljava/lang/String;)Z", "")]
        public unsafe bool IsExistsResourceId (string? p0)
        {
            // Shares its Java name with the static overload. The signature string, with one String
            // and no Context, is what selects this instance method.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // Invoked virtually on this object, so a Java subclass override of
                // isExistsResourceId would run instead.
                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("isExistsResourceId.(Ljava/lang/String;)Z", this, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='ResourceLocalizerManagerImpl']/method[@name='subscribe' and count(parameter)=1 and parameter[1][@type='com.daldario.components.utils.ResourceLocalizerManager.ResourceObserver']]"
        [Register ("subscribe", "(Lcom/daldario/components/utils/ResourceLocalizerManager$ResourceObserver;)Z", "")]
        public unsafe bool Subscribe (global::Com.Daldario.Components.Utils.ResourceLocalizerManagerResourceObserver? p0)
        {
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            // Invoked virtually, so the Java object's own subscribe implementation runs. A null
            // observer is passed as a null Java reference.
            var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("subscribe.(Lcom/daldario/components/utils/ResourceLocalizerManager$ResourceObserver;)Z", this, __args);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='ResourceLocalizerManagerImpl']/method[@name='unsubscribe' and count(parameter)=1 and parameter[1][@type='com.daldario.components.utils.ResourceLocalizerManager.ResourceObserver']]"
        [Register ("unsubscribe", "(Lcom/daldario/components/utils/ResourceLocalizerManager$ResourceObserver;)Z", "")]
        public unsafe bool Unsubscribe (global::Com.Daldario.Components.Utils.ResourceLocalizerManagerResourceObserver? p0)
        {
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            // Same dispatch as Subscribe, calling the Java unsubscribe with the observer's handle.
            var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("unsubscribe.(Lcom/daldario/components/utils/ResourceLocalizerManager$ResourceObserver;)Z", this, __args);
            return __rm;
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='ResourceLocalizerManagerImpl.LocaleChangedReceiver']"
        [global::Android.Runtime.Register ("com/daldario/components/utils/ResourceLocalizerManagerImpl$LocaleChangedReceiver", DoNotGenerateAcw=true)]
        public sealed partial class LocaleChangedReceiver : global::Android.Content.BroadcastReceiver {

            /// <summary>
            /// The nested receiver keeps its own table, keyed by its binary name with $. Its
            /// members resolve through this one, not the outer class's table.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/daldario/components/utils/ResourceLocalizerManagerImpl$LocaleChangedReceiver", typeof (ResourceLocalizerManagerImpl.LocaleChangedReceiver));
            /// <summary>
            /// Handle of the nested Java receiver class, resolved through the receiver's own table.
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
            /// Only the runtime's wrapping constructor is bound, so receiver instances are created
            /// on the Java side.
            /// </summary>
            internal LocaleChangedReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

            // Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='ResourceLocalizerManagerImpl.LocaleChangedReceiver']/method[@name='onReceive' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.content.Intent']]"
            [Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "")]
            public override unsafe void OnReceive (global::Android.Content.Context? p0, global::Android.Content.Intent? p1)
            {
                // Overrides the BroadcastReceiver member and forwards both arguments by their Java
                // handles. The call is virtual, so the Java onReceive does the work.
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
                _members.InstanceMethods.InvokeAbstractVoidMethod ("onReceive.(Landroid/content/Context;Landroid/content/Intent;)V", this, __args);
            }
        }
    }
}
