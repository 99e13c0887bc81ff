/*
 * Calls a Java class of static methods that take bytes, strings, a file or two ints and return an
 * int or a byte array, all through the shared _members lookup. Byte arrays cross JNI by copying:
 * input arrays are copied into Java and back again after the call, and returned Java arrays are
 * copied into new managed arrays. Strings become local references that finally blocks release. The
 * two constants are compile-time values on the C# side, so changing them affects only C# callers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Daldario.Components.Utils
{
	[global::Android.Runtime.Register ("com/daldario/components/utils/HashUtils", DoNotGenerateAcw=true)]
	public sealed class HashUtils : global::Java.Lang.Object {
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/daldario/components/utils/HashUtils", typeof (HashUtils));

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

		internal HashUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='HashUtils']/method[@name='calcCrc16' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register ("calcCrc16", "([B)I", "")]
		public static unsafe int CalcCrc16 (byte[]? data)
		{
			const string __id = "calcCrc16.([B)I";
			// NewArray copies data into a new Java byte[]; a 16-byte input is copied in here and
			// copied back into data in finally, so any in-place change the Java method makes shows
			// up in the caller's array.
			var native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				// Returning from inside try still runs finally, so the copy-back and release
				// happen after the result is read.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='HashUtils']/method[@name='getFileMd5' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getFileMd5", "(Ljava/lang/String;)[B", "")]
		public static unsafe byte[]? GetFileMd5 (string? filePath)
		{
			const string __id = "getFileMd5.(Ljava/lang/String;)[B";
			// A null filePath reaches Java as null; nothing here checks the path.
			var native_filePath = global::Android.Runtime.JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filePath);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetArray copies the returned Java byte[] into a new managed byte[], and through
				// TransferLocalRef takes over and releases the local reference Java returned; the
				// result type is nullable.
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='HashUtils']/method[@name='hash' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("hash", "([BLjava/lang/String;)[B", "")]
		public static unsafe byte[]? Hash (byte[]? data, string? algorithm)
		{
			const string __id = "hash.([BLjava/lang/String;)[B";
			// The data array is created before the algorithm string, and finally releases them in
			// the same order, skipping the array step when data is null.
			var native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			var native_algorithm = global::Android.Runtime.JNIEnv.NewString (algorithm);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (native_algorithm);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// For a 1 MB data array the bytes cross JNI twice, in before the call and back
				// here, on top of the copy of the returned array.
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_algorithm);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='HashUtils']/method[@name='hash' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("hash", "(II)I", "")]
		public static unsafe int Hash (int value1, int value2)
		{
			const string __id = "hash.(II)I";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The two ints go straight into the argument slots by value; no references are
			// created, so there is no try/finally.
			__args [0] = new JniArgumentValue (value1);
			__args [1] = new JniArgumentValue (value2);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='HashUtils']/method[@name='hash' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("hash", "(Ljava/io/File;Ljava/lang/String;)[B", "")]
		public static unsafe byte[]? Hash (global::Java.IO.File? file, string? algorithm)
		{
			const string __id = "hash.(Ljava/io/File;Ljava/lang/String;)[B";
			var native_algorithm = global::Android.Runtime.JNIEnv.NewString (algorithm);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// file goes by its existing handle without a new reference, so only the algorithm
				// string is released in finally.
				__args [0] = new JniArgumentValue ((file == null) ? IntPtr.Zero : ((global::Java.Lang.Object) file).Handle);
				__args [1] = new JniArgumentValue (native_algorithm);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_algorithm);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='HashUtils']/method[@name='hash' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("hash", "(Ljava/lang/String;Ljava/lang/String;)[B", "")]
		public static unsafe byte[]? Hash (string? data, string? algorithm)
		{
			const string __id = "hash.(Ljava/lang/String;Ljava/lang/String;)[B";
			// data crosses as a Java string rather than a byte array, so there is no copy-back
			// step; both strings are released in finally.
			var native_data = global::Android.Runtime.JNIEnv.NewString (data);
			var native_algorithm = global::Android.Runtime.JNIEnv.NewString (algorithm);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (native_algorithm);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_algorithm);
			}
		}
		// Metadata.xml XPath field reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='HashUtils']/field[@name='ODD_PRIME_NUMBER']"
		[global::Android.Runtime.Register ("ODD_PRIME_NUMBER")]
		public const int OddPrimeNumber = (int) 37;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='HashUtils']/field[@name='SEED']"
		[global::Android.Runtime.Register ("SEED")]
		public const int Seed = (int) 23;

	}
}
