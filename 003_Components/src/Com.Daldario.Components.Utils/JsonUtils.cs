/*
 * Gives managed code access to a Java class whose static method takes a java.io.File and returns
 * an org.json JSONObject. ReadJsonFile packs its argument, calls that Java method through the
 * shared member table and wraps the returned reference as a managed peer.
 */
using System;
using System.IO;
using Android.Runtime;
using Java.Interop;
using Com.Daldario.Components.Utils;



namespace Com.Daldario.Components.Utils {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='JsonUtils']"
    [global::Android.Runtime.Register ("com/daldario/components/utils/JsonUtils", DoNotGenerateAcw=true)]
    public sealed partial class JsonUtils : global::Java.Lang.Object {

        /// <summary>
        /// Built once for the type from the JNI class name. Every member below finds the Java class
        /// and its method IDs through this table, so the name must match the Java class exactly.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/daldario/components/utils/JsonUtils", typeof (JsonUtils));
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
        /// The runtime uses this to wrap an existing Java instance; transfer says whether this peer
        /// takes over the given reference.
        /// </summary>
        internal JsonUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='JsonUtils']/method[@name='readJsonFile' and count(parameter)=1 and parameter[1][@type='java.io.File']]"
        [Register ("readJsonFile", "(Ljava/io/File;)Lorg/json/JSONObject;", "")]
        public static unsafe global::Org.Json.JSONObject? ReadJsonFile (global::Java.IO.File? p0)
        {
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (p0);
            var __rm = _members.StaticMethods.InvokeObjectMethod ("readJsonFile.(Ljava/io/File;)Lorg/json/JSONObject;", __args);
            // TransferLocalRef hands the returned local reference to the wrapper, which releases
            // it. A null Java result yields a null peer.
            return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}
