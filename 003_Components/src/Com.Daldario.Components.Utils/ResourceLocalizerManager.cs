/*
 * Declares the managed side of a Java interface with two boolean methods that add or remove a
 * resource observer, plus an invoker that carries calls across JNI in both directions. When Java
 * returns an object implementing the interface with no managed class of its own, the runtime wraps
 * it in the invoker. The invoker's Subscribe and Unsubscribe look up method IDs on the object's
 * concrete class and call them. When a managed class implements the interface, the handler getters
 * named in the Register attributes supply n_ callbacks that convert Java's arguments and call the
 * managed implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Daldario.Components.Utils;



namespace Com.Daldario.Components.Utils {
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.daldario.components.utils']/interface[@name='ResourceLocalizerManager']"
    [Register ("com/daldario/components/utils/ResourceLocalizerManager", "", "Com.Daldario.Components.Utils.IResourceLocalizerManagerInvoker")]
    public interface IResourceLocalizerManager : IJavaObject {

        /// <summary>
        /// The third Register argument names the handler getter and its declaring type. The runtime
        /// uses it to bind the Java method to the n_ callback below for managed implementations.
        /// </summary>
        [Register ("subscribe", "(Lcom/daldario/components/utils/ResourceLocalizerManager$ResourceObserver;)Z", "GetSubscribe_Lcom_daldario_components_utils_ResourceLocalizerManager_ResourceObserver_Handler:Com.Daldario.Components.Utils.IResourceLocalizerManagerInvoker, SdkBase")]
        bool Subscribe (ResourceLocalizerManagerResourceObserver? p0);

        [Register ("unsubscribe", "(Lcom/daldario/components/utils/ResourceLocalizerManager$ResourceObserver;)Z", "GetUnsubscribe_Lcom_daldario_components_utils_ResourceLocalizerManager_ResourceObserver_Handler:Com.Daldario.Components.Utils.IResourceLocalizerManagerInvoker, SdkBase")]
        bool Unsubscribe (ResourceLocalizerManagerResourceObserver? p0);
    }

    [global::Android.Runtime.Register ("com/daldario/components/utils/ResourceLocalizerManager", DoNotGenerateAcw=true)]
    internal class IResourceLocalizerManagerInvoker : Java.Lang.Object, IResourceLocalizerManager {

        /// <summary>
        /// Member table for the interface type. It supplies java_class_ref for Validate and
        /// ManagedPeerType, while instance calls go through the per-object class_ref.
        /// </summary>
        static readonly JniPeerMembers _members = new JniPeerMembers ("com/daldario/components/utils/ResourceLocalizerManager", typeof (IResourceLocalizerManagerInvoker));

        /// <summary>
        /// Global reference to the wrapped object's own runtime class, not the interface. Method
        /// IDs are resolved against it, and Dispose deletes it.
        /// </summary>
        IntPtr class_ref;

        public static IResourceLocalizerManager? GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IResourceLocalizerManager> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Rejects a handle whose Java object does not implement the interface. A wrong
            // reference then fails when it is wrapped, with an InvalidCastException naming both
            // classes, rather than at its first call.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance (handle), "com.daldario.components.utils.ResourceLocalizerManager"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Zeroing class_ref after deleting it means a repeated Dispose finds IntPtr.Zero and
            // deletes nothing.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IResourceLocalizerManagerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // GetObjectClass returns a local reference that lasts only for the current JNI frame.
            // A global copy is kept for this invoker's lifetime, and the local one is released at
            // once.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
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

        static Delegate? cb_subscribe_Lcom_daldario_components_utils_ResourceLocalizerManager_ResourceObserver_;
#pragma warning disable 0169
        static Delegate GetSubscribe_Lcom_daldario_components_utils_ResourceLocalizerManager_ResourceObserver_Handler ()
        {
            // The delegate is built on first request and cached in a static field, so all
            // registrations share one instance. JNINativeWrapper wraps the callback for use as a
            // native method target.
            if (cb_subscribe_Lcom_daldario_components_utils_ResourceLocalizerManager_ResourceObserver_ == null)
                cb_subscribe_Lcom_daldario_components_utils_ResourceLocalizerManager_ResourceObserver_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Subscribe_Lcom_daldario_components_utils_ResourceLocalizerManager_ResourceObserver_);
            return cb_subscribe_Lcom_daldario_components_utils_ResourceLocalizerManager_ResourceObserver_;
        }

        static bool n_Subscribe_Lcom_daldario_components_utils_ResourceLocalizerManager_ResourceObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // DoNotTransfer is used because the JNI call owns these references, so the lookups
            // must not release them. The argument is resolved to a peer of the observer class
            // before the managed Subscribe is called.
            var __this = Java.Lang.Object.GetObject<IResourceLocalizerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = Java.Lang.Object.GetObject<ResourceLocalizerManagerResourceObserver> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            bool __ret = __this.Subscribe (p0);
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_subscribe_Lcom_daldario_components_utils_ResourceLocalizerManager_ResourceObserver_;
        public unsafe bool Subscribe (ResourceLocalizerManagerResourceObserver? p0)
        {
            // The method ID is resolved once per invoker on the first call and reused afterwards;
            // it stays valid while class_ref holds the class.
            if (id_subscribe_Lcom_daldario_components_utils_ResourceLocalizerManager_ResourceObserver_ == IntPtr.Zero)
                id_subscribe_Lcom_daldario_components_utils_ResourceLocalizerManager_ResourceObserver_ = JNIEnv.GetMethodID (class_ref, "subscribe", "(Lcom/daldario/components/utils/ResourceLocalizerManager$ResourceObserver;)Z");
            JValue* __args = stackalloc JValue [1];
            // The observer is passed by its Java handle, so a null observer becomes a null Java
            // reference.
            __args [0] = new JValue (p0);
            bool __result = JNIEnv.CallBooleanMethod (Handle, id_subscribe_Lcom_daldario_components_utils_ResourceLocalizerManager_ResourceObserver_, __args);
            return __result;
        }

        static Delegate? cb_unsubscribe_Lcom_daldario_components_utils_ResourceLocalizerManager_ResourceObserver_;
#pragma warning disable 0169
        static Delegate GetUnsubscribe_Lcom_daldario_components_utils_ResourceLocalizerManager_ResourceObserver_Handler ()
        {
            if (cb_unsubscribe_Lcom_daldario_components_utils_ResourceLocalizerManager_ResourceObserver_ == null)
                cb_unsubscribe_Lcom_daldario_components_utils_ResourceLocalizerManager_ResourceObserver_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Unsubscribe_Lcom_daldario_components_utils_ResourceLocalizerManager_ResourceObserver_);
            return cb_unsubscribe_Lcom_daldario_components_utils_ResourceLocalizerManager_ResourceObserver_;
        }

        static bool n_Unsubscribe_Lcom_daldario_components_utils_ResourceLocalizerManager_ResourceObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Mirrors the subscribe callback with the same ownership rules, forwarding to the
            // managed Unsubscribe.
            var __this = Java.Lang.Object.GetObject<IResourceLocalizerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = Java.Lang.Object.GetObject<ResourceLocalizerManagerResourceObserver> (native_p0, JniHandleOwnership.DoNotTransfer)!;
            bool __ret = __this.Unsubscribe (p0);
            return __ret;
        }
#pragma warning restore 0169

        IntPtr id_unsubscribe_Lcom_daldario_components_utils_ResourceLocalizerManager_ResourceObserver_;
        public unsafe bool Unsubscribe (ResourceLocalizerManagerResourceObserver? p0)
        {
            // Cached separately from the subscribe ID and resolved the same lazy way against
            // class_ref.
            if (id_unsubscribe_Lcom_daldario_components_utils_ResourceLocalizerManager_ResourceObserver_ == IntPtr.Zero)
                id_unsubscribe_Lcom_daldario_components_utils_ResourceLocalizerManager_ResourceObserver_ = JNIEnv.GetMethodID (class_ref, "unsubscribe", "(Lcom/daldario/components/utils/ResourceLocalizerManager$ResourceObserver;)Z");
            JValue* __args = stackalloc JValue [1];
            __args [0] = new JValue (p0);
            bool __result = JNIEnv.CallBooleanMethod (Handle, id_unsubscribe_Lcom_daldario_components_utils_ResourceLocalizerManager_ResourceObserver_, __args);
            return __result;
        }
    }
}
