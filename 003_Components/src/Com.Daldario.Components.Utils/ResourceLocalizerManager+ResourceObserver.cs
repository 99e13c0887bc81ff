/*
 * Wraps a nested Java class whose instances expose three string getters: package name, resource
 * name and resource value. Either constructor creates the Java object over JNI and binds this
 * managed peer to it. The getters call the Java methods virtually and copy the returned Java
 * strings into .NET strings. Instances of this type are what Subscribe, Unsubscribe and
 * IsExistsObservedResource in the sibling files pass to Java.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Com.Daldario.Components.Utils;



namespace Com.Daldario.Components.Utils {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='ResourceLocalizerManager.ResourceObserver']"
    [global::Android.Runtime.Register ("com/daldario/components/utils/ResourceLocalizerManager$ResourceObserver", DoNotGenerateAcw=true)]
    public sealed partial class ResourceLocalizerManagerResourceObserver : global::Java.Lang.Object {

        /// <summary>
        /// Keyed by the binary name, which uses $ for the nested Java class. Both constructors and
        /// all three getters look up their method IDs through this table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/daldario/components/utils/ResourceLocalizerManager$ResourceObserver", typeof (ResourceLocalizerManagerResourceObserver));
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
        /// The runtime uses this when Java hands back an existing object, so no new Java instance
        /// is built.
        /// </summary>
        internal ResourceLocalizerManagerResourceObserver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='ResourceLocalizerManager.ResourceObserver']/constructor[@name='ResourceLocalizerManager.ResourceObserver' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe ResourceLocalizerManagerResourceObserver (string? p0, string? p1)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already bound to this peer, so building a
            // second one is skipped.
            if (Handle != IntPtr.Zero)
                return;

            // Both strings become Java local references before the call; a null .NET string
            // becomes a null Java reference.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (native_p1);
                // StartCreateInstance creates the Java object for this peer's runtime type.
                // SetHandle then binds it here and takes over the local reference.
                // FinishCreateInstance completes construction, so both calls must use the
                // identical signature string and arguments.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                // These local references belong to this constructor. The finally block releases
                // them even if construction throws, because the JNI local reference table is
                // limited.
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='ResourceLocalizerManager.ResourceObserver']/constructor[@name='ResourceLocalizerManager.ResourceObserver' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
        [Register (".ctor", "(Landroid/content/Context;I)V", "")]
        public unsafe ResourceLocalizerManagerResourceObserver (global::Android.Content.Context? p0, int p1)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The Context goes by its existing Java handle and the int by value. Nothing is
            // created here, so nothing needs releasing, unlike the string constructor.
            var __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;I)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;I)V", this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='ResourceLocalizerManager.ResourceObserver']/method[@name='getPackageName' and count(parameter)=0]"
        public unsafe string PackageName {
            [Register ("getPackageName", "()Ljava/lang/String;", "GetGetPackageNameHandler")]
            get {
                const string __id = "getPackageName.()Ljava/lang/String;";
                // Invoked virtually, so an override of getPackageName in a Java subclass is what
                // runs. TransferLocalRef lets GetString release the returned reference after
                // copying it.
                var __r = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='ResourceLocalizerManager.ResourceObserver']/method[@name='getResourceName' and count(parameter)=0]"
        public unsafe string ResourceName {
            [Register ("getResourceName", "()Ljava/lang/String;", "GetGetResourceNameHandler")]
            get {
                const string __id = "getResourceName.()Ljava/lang/String;";
                var __r = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // Same pattern as PackageName. The null-forgiving mark affects only compile-time
                // nullability and does no run-time check.
                return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='ResourceLocalizerManager.ResourceObserver']/method[@name='getResourceValue' and count(parameter)=0]"
        public unsafe string? ResourceValue {
            [Register ("getResourceValue", "()Ljava/lang/String;", "GetGetResourceValueHandler")]
            get {
                const string __id = "getResourceValue.()Ljava/lang/String;";
                var __r = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                // This getter is declared nullable, so a null Java string comes back as null.
                return JNIEnv.GetString (__r.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

    }
}
