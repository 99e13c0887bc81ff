/*
 * Exposes a Java class whose static method takes an Android Context and returns an object
 * implementing the resource localizer interface. The call goes through the shared member table.
 * The result is wrapped as IResourceLocalizerManager: a peer of a registered managed class such as
 * ResourceLocalizerManagerImpl when its Java class maps to one, otherwise the interface invoker.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Daldario.Components.Utils;



namespace Com.Daldario.Components.Utils {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='ResourceLocalizerManagerFactory']"
    [global::Android.Runtime.Register ("com/daldario/components/utils/ResourceLocalizerManagerFactory", DoNotGenerateAcw=true)]
    public sealed partial class ResourceLocalizerManagerFactory : global::Java.Lang.Object {

        /// <summary>
        /// Keyed by the Java class name; the static call below resolves its method ID through this
        /// table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/daldario/components/utils/ResourceLocalizerManagerFactory", typeof (ResourceLocalizerManagerFactory));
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
        /// This is the runtime's wrapping constructor. No public constructor is bound, so managed
        /// code never creates instances of this type itself.
        /// </summary>
        internal ResourceLocalizerManagerFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='ResourceLocalizerManagerFactory']/method[@name='createResourceLocalizerManager' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("createResourceLocalizerManager", "(Landroid/content/Context;)Lcom/daldario/components/utils/ResourceLocalizerManager;", "")]
        public static unsafe global::Com.Daldario.Components.Utils.IResourceLocalizerManager? CreateResourceLocalizerManager (global::Android.Content.Context? p0)
        {
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            // The Context is passed by its Java handle. TransferLocalRef gives the returned local
            // reference to the wrapper, and a null result yields null.
            var __rm = _members.StaticMethods.InvokeObjectMethod ("createResourceLocalizerManager.(Landroid/content/Context;)Lcom/daldario/components/utils/ResourceLocalizerManager;", __args);
            return global::Java.Lang.Object.GetObject<global::Com.Daldario.Components.Utils.IResourceLocalizerManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
