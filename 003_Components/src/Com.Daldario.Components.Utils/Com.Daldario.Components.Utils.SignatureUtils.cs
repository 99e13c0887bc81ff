/*
 * Exposes one Java static method that takes a Context, a string and a collection of byte arrays
 * and returns a boolean. The wrapper converts the string and the collection into Java local
 * references and invokes the method through _members by name and JNI signature. It frees both
 * references in a finally block. The only constructor is internal, so callers use the static
 * method.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Daldario.Components.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='SignatureUtils']"
	[global::Android.Runtime.Register ("com/daldario/components/utils/SignatureUtils", DoNotGenerateAcw=true)]
	public sealed class SignatureUtils : global::Java.Lang.Object {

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

		internal SignatureUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='SignatureUtils']/method[@name='checkPackageSignaturesTrusted' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.Collection&lt;byte[]&gt;']]"
		[Register ("checkPackageSignaturesTrusted", "(Landroid/content/Context;Ljava/lang/String;Ljava/util/Collection;)Z", "")]
		public static unsafe bool CheckPackageSignaturesTrusted (global::Android.Content.Context p0, string p1, global::System.Collections.Generic.ICollection<byte[]> p2)
		{
			var __p1 = JNIEnv.NewString (p1);
			// JavaCollection<byte[]>.ToLocalJniHandle builds a Java Collection from p2's byte
			// arrays, returned as a local reference owned here.
			var __p2 = JavaCollection<byte[]>.ToLocalJniHandle (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Slot order must match the signature: Context, then String, then Collection.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (__p1);
				__args [2] = new JniArgumentValue (__p2);
				return _members.StaticMethods.InvokeBooleanMethod ("checkPackageSignaturesTrusted.(Landroid/content/Context;Ljava/lang/String;Ljava/util/Collection;)Z", __args);
			} finally {
				JNIEnv.DeleteLocalRef (__p1);
				// Both created references are deleted even if Java throws. The Context handle was
				// borrowed and is left alone.
				JNIEnv.DeleteLocalRef (__p2);
			}
		}

		/// <summary>
		/// Member table through which the wrapper resolves the Java method by its key string.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/daldario/components/utils/SignatureUtils", typeof (SignatureUtils));

	}
}
