/*
 * Exposes a Java utility class's static methods, constants and a nested enum to C#. Each wrapper
 * packs its arguments into a stack-allocated JNI argument block and invokes the Java method by
 * name and signature through the shared _members table. It then converts the result back to a
 * bool, long, string or wrapped Java object. Arguments that must be converted, such as strings and
 * .NET streams, get fresh local references that the wrapper releases in a finally block. Java
 * objects that are already wrapped are passed by their existing handle. Only an internal
 * constructor exists, so callers use the static members.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Daldario.Components.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='SharedUtils']"
	[global::Android.Runtime.Register ("com/daldario/components/utils/SharedUtils", DoNotGenerateAcw=true)]
	public sealed class SharedUtils : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='SharedUtils']/field[@name='DEFAULT_DEVICE_ID']"
		[Register ("DEFAULT_DEVICE_ID")]
		public const string DefaultDeviceId = "000000000000000";

		/// <summary>
		/// Hides the base class_ref with the JNI class handle of this Java class, taken from
		/// _members, so code asking for this type's jclass gets this class and not
		/// java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the per-class member table, so inherited Java.Lang.Object operations look up
		/// fields and methods on this Java class rather than through the base class's table.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the exact Java class and managed type that the
		/// base peer logic compares an instance against when choosing how to dispatch calls on it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Comes from _members, whose managed type is typeof(SharedUtils) as given where the table
		/// is created.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The sole constructor is internal. It wraps an existing Java reference, and transfer
		/// states whether the wrapper takes over that reference or only borrows it. With no public
		/// constructor, C# code reaches this class through its static members.
		/// </summary>
		internal SharedUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='SharedUtils']/method[@name='areEqual' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
		[Register ("areEqual", "(Ljava/lang/Object;Ljava/lang/Object;)Z", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe bool AreEqual (global::Java.Lang.Object p0, global::Java.Lang.Object p1)
		{
			// Both objects become new local JNI references owned by this method, and they must be
			// deleted once the Java call returns.
			var __a = JNIEnv.ToLocalJniHandle (p0);
			var __b = JNIEnv.ToLocalJniHandle (p1);
			try {
				// stackalloc gives a two-slot argument block on the stack with no heap allocation.
				// The slot count and order must match the two Object parameters in the signature
				// string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a);
				__args [1] = new JniArgumentValue (__b);
				// The key joins the Java method name and its JNI signature with a dot. A typo in
				// either part makes the method lookup fail at call time rather than at compile
				// time. Z marks a Java boolean result, read back as a C# bool.
				return _members.StaticMethods.InvokeBooleanMethod ("areEqual.(Ljava/lang/Object;Ljava/lang/Object;)Z", __args);
			} finally {
				// Deleting in finally frees both local references even when the Java method
				// throws, so repeated calls on one thread do not fill the JNI local reference
				// table.
				JNIEnv.DeleteLocalRef (__a);
				JNIEnv.DeleteLocalRef (__b);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='SharedUtils']/method[@name='close' and count(parameter)=1 and parameter[1][@type='java.io.Closeable']]"
		[Register ("close", "(Ljava/io/Closeable;)Z", "")]
		public static unsafe bool Close (global::Java.IO.ICloseable p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The wrapper's existing handle is passed as is, so no local reference is created and
			// nothing needs deleting. A null p0 becomes IntPtr.Zero, which Java receives as null.
			// The static C# type of the argument decides which close overload runs: a variable
			// typed ICloseable reaches close(Closeable) even if the object behind it is a Socket.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return _members.StaticMethods.InvokeBooleanMethod ("close.(Ljava/io/Closeable;)Z", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='SharedUtils']/method[@name='close' and count(parameter)=1 and parameter[1][@type='java.net.ServerSocket']]"
		[Register ("close", "(Ljava/net/ServerSocket;)Z", "")]
		public static unsafe bool Close (global::Java.Net.ServerSocket p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Same pattern as the Closeable overload, but the signature string selects Java's
			// close(ServerSocket). The cast to Java.Lang.Object is only there to read the
			// underlying handle.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return _members.StaticMethods.InvokeBooleanMethod ("close.(Ljava/net/ServerSocket;)Z", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='SharedUtils']/method[@name='close' and count(parameter)=1 and parameter[1][@type='java.net.Socket']]"
		[Register ("close", "(Ljava/net/Socket;)Z", "")]
		public static unsafe bool Close (global::Java.Net.Socket p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Selects close(Socket). The boolean is returned exactly as Java produced it.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return _members.StaticMethods.InvokeBooleanMethod ("close.(Ljava/net/Socket;)Z", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='SharedUtils']/method[@name='close' and count(parameter)=1 and parameter[1][@type='java.util.zip.ZipFile']]"
		[Register ("close", "(Ljava/util/zip/ZipFile;)Z", "")]
		public static unsafe bool Close (global::Java.Util.Zip.ZipFile p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Selects close(ZipFile) by its JNI signature. Like the other close wrappers, it keeps
			// no reference after it returns.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return _members.StaticMethods.InvokeBooleanMethod ("close.(Ljava/util/zip/ZipFile;)Z", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='SharedUtils']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.io.InputStream'] and parameter[2][@type='java.io.OutputStream']]"
		[Register ("copy", "(Ljava/io/InputStream;Ljava/io/OutputStream;)V", "")]
		public static unsafe void Copy (global::System.IO.Stream p0, global::System.IO.Stream p1)
		{
			// InputStreamAdapter and OutputStreamAdapter wrap the .NET streams as Java InputStream
			// and OutputStream objects, so the Java copy method reads p0 and writes p1 through
			// those wrappers. Each conversion yields a local reference owned here.
			var __a = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (p0);
			var __b = global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (__a);
				__args [1] = new JniArgumentValue (__b);
				// V marks a void Java method, so InvokeVoidMethod is used and nothing is returned.
				// If the call raises an exception, the finally block still runs first.
				_members.StaticMethods.InvokeVoidMethod ("copy.(Ljava/io/InputStream;Ljava/io/OutputStream;)V", __args);
			} finally {
				// Only the adapter references are released here; this wrapper does not close the
				// .NET streams p0 and p1 itself.
				JNIEnv.DeleteLocalRef (__a);
				JNIEnv.DeleteLocalRef (__b);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='SharedUtils']/method[@name='getAndroidId' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getAndroidId", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetAndroidId (global::Android.Content.Context p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The Context is borrowed through its existing handle, so this method needs no cleanup
			// block.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// InvokeObjectMethod returns a local reference to the Java String. GetString with
			// TransferLocalRef converts it to a .NET string and releases that reference, so the
			// caller receives only managed data.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getAndroidId.(Landroid/content/Context;)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='SharedUtils']/method[@name='getAppVersion' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getAppVersion", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetAppVersion (global::Android.Content.Context p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getAppVersion.(Landroid/content/Context;)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='SharedUtils']/method[@name='getAvailableSize' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAvailableSize", "(Ljava/lang/String;)J", "")]
		public static unsafe long GetAvailableSize (string p0)
		{
			// NewString copies p0 into a new Java String local reference, which the finally block
			// below releases.
			var __p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0);
				// J is the JNI code for a Java long, read as a 64-bit C# long through
				// InvokeInt64Method.
				return _members.StaticMethods.InvokeInt64Method ("getAvailableSize.(Ljava/lang/String;)J", __args);
			} finally {
				// Released whether the call returns a value or throws.
				JNIEnv.DeleteLocalRef (__p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='SharedUtils']/method[@name='getDeviceId' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getDeviceId", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetDeviceId (global::Android.Content.Context p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Same conversion as GetAndroidId: the String result is copied into managed memory,
			// and the TransferLocalRef flag frees its local reference.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getDeviceId.(Landroid/content/Context;)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='SharedUtils']/method[@name='getHardwareId' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getHardwareId", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetHardwareId (global::Android.Content.Context p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Each Context-to-String wrapper differs only in the method name inside its key.
			// Editing a key changes which Java method runs, and nothing checks it at compile time.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getHardwareId.(Landroid/content/Context;)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='SharedUtils']/method[@name='getHardwareIdNew' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getHardwareIdNew", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetHardwareIdNew (global::Android.Content.Context p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Calls getHardwareIdNew, a separate Java method from getHardwareId. The two are
			// reached through different keys, and nothing here links their results.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getHardwareIdNew.(Landroid/content/Context;)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='SharedUtils']/method[@name='getHashOfHardwareId' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getHashOfHardwareId", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetHashOfHardwareId (global::Android.Content.Context p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// One-argument overload of getHashOfHardwareId. The two-argument form below adds a
			// string, and the JNI signatures keep the two apart.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getHashOfHardwareId.(Landroid/content/Context;)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='SharedUtils']/method[@name='getHashOfHardwareId' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("getHashOfHardwareId", "(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetHashOfHardwareId (global::Android.Content.Context p0, string p1)
		{
			// Only the string argument needs a new local reference; the Context in slot 0 is
			// borrowed.
			var __p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (__p1);
				// The returned String is converted inside the try, so __p1 is deleted only after
				// the result has been read.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getHashOfHardwareId.(Landroid/content/Context;Ljava/lang/String;)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (__p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='SharedUtils']/method[@name='getImei' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getImei", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetImei (global::Android.Content.Context p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Converted with the same TransferLocalRef step as the other string getters.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getImei.(Landroid/content/Context;)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='SharedUtils']/method[@name='getMD5OfHardwareId' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getMD5OfHardwareId", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetMD5OfHardwareId (global::Android.Content.Context p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// This Context overload and the string overload below reach Java methods that share a
			// name but differ in parameter type, told apart only by their signatures.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getMD5OfHardwareId.(Landroid/content/Context;)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='SharedUtils']/method[@name='getMD5OfHardwareId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getMD5OfHardwareId", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetMD5OfHardwareId (string p0)
		{
			var __p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0);
				// Both argument and result are strings. p0 becomes a Java String local reference
				// freed in finally, and GetString frees the returned String's reference.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getMD5OfHardwareId.(Ljava/lang/String;)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (__p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='SharedUtils']/method[@name='getSerialId' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getSerialId", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetSerialId (global::Android.Content.Context p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Context passed by handle; result converted to a managed string.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getSerialId.(Landroid/content/Context;)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='SharedUtils']/method[@name='getUserIDbyPrimaryEmail' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getUserIDbyPrimaryEmail", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetUserIDbyPrimaryEmail (global::Android.Content.Context p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Same Context-to-String pattern; whatever Java returns is converted without further
			// checks here.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getUserIDbyPrimaryEmail.(Landroid/content/Context;)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='SharedUtils']/method[@name='getWiFiMacAddress' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("getWiFiMacAddress", "(Landroid/content/Context;)Ljava/lang/String;", "")]
		public static unsafe string GetWiFiMacAddress (global::Android.Content.Context p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Last of the Context-to-String getters and built the same way as the others.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getWiFiMacAddress.(Landroid/content/Context;)Ljava/lang/String;", __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='SharedUtils']/field[@name='HASH_ALGORITHM_SHA256']"
		[Register ("HASH_ALGORITHM_SHA256")]
		public const string HashAlgorithmSha256 = "SHA-256";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='SharedUtils']/field[@name='LOCAL_FILE_SCHEME']"
		[Register ("LOCAL_FILE_SCHEME")]
		public const string LocalFileScheme = "file:///";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='SharedUtils']/field[@name='WAKE_LOCK_MAX_ACQUIRE_TIMEOUT_MS']"
		[Register ("WAKE_LOCK_MAX_ACQUIRE_TIMEOUT_MS")]
		public const long WakeLockMaxAcquireTimeoutMs = (long) 600000;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='SharedUtils']/method[@name='tryToAcquireWakeLock' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("tryToAcquireWakeLock", "(Landroid/content/Context;Ljava/lang/String;)Landroid/os/PowerManager$WakeLock;", "")]
		public static unsafe global::Android.OS.PowerManager.WakeLock TryToAcquireWakeLock (global::Android.Content.Context p0, string p1)
		{
			// Converts p1 to a Java String and passes the Context by handle. The class constant
			// WakeLockMaxAcquireTimeoutMs is 600000 ms, which is 600 s or ten minutes. This
			// wrapper passes no timeout value of its own.
			var __p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (__p1);
				// GetObject wraps the returned handle as a PowerManager.WakeLock and, through
				// TransferLocalRef, takes ownership of the local reference. The $ in the return
				// type marks WakeLock as a nested Java class.
				return global::Java.Lang.Object.GetObject<global::Android.OS.PowerManager.WakeLock> (_members.StaticMethods.InvokeObjectMethod ("tryToAcquireWakeLock.(Landroid/content/Context;Ljava/lang/String;)Landroid/os/PowerManager$WakeLock;", __args).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (__p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='SharedUtils']/method[@name='tryToReleaseWakeLock' and count(parameter)=1 and parameter[1][@type='android.os.PowerManager.WakeLock']]"
		[Register ("tryToReleaseWakeLock", "(Landroid/os/PowerManager$WakeLock;)Z", "")]
		public static unsafe bool TryToReleaseWakeLock (global::Android.OS.PowerManager.WakeLock p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passes the wake lock's own handle, whether it came from TryToAcquireWakeLock or from
			// elsewhere. A null p0 reaches Java as null.
			__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// The returned boolean comes straight from the Java method.
			return _members.StaticMethods.InvokeBooleanMethod ("tryToReleaseWakeLock.(Landroid/os/PowerManager$WakeLock;)Z", __args);
		}

		/// <summary>
		/// Shared by every wrapper and peer property in this class, this table resolves methods and
		/// fields by their key strings against the named Java class. As a static readonly field, it
		/// is initialised before its first use.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/daldario/components/utils/SharedUtils", typeof (SharedUtils));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='SharedUtils']/class[@name='HardwareIdSource']"
		[global::Android.Runtime.Register ("com/daldario/components/utils/SharedUtils$HardwareIdSource", DoNotGenerateAcw=true)]
		public sealed class HardwareIdSource : global::Java.Lang.Enum {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='SharedUtils']/class[@name='HardwareIdSource']/field[@name='AndroidId']"
			[Register ("AndroidId")]
			public static global::Com.Daldario.Components.Utils.SharedUtils.HardwareIdSource AndroidId {
				get {
					// Each read asks Java for the enum constant's static field and wraps the
					// result, so nothing is cached on the C# side. The key joins the field name
					// with the enum's own JNI type.
					return global::Java.Lang.Object.GetObject<global::Com.Daldario.Components.Utils.SharedUtils.HardwareIdSource> (_members.StaticFields.GetObjectValue ("AndroidId.Lcom/daldario/components/utils/SharedUtils$HardwareIdSource;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='SharedUtils']/class[@name='HardwareIdSource']/field[@name='Imei']"
			[Register ("Imei")]
			public static global::Com.Daldario.Components.Utils.SharedUtils.HardwareIdSource Imei {
				get {
					// Same lookup as AndroidId, keyed by the Imei field name.
					return global::Java.Lang.Object.GetObject<global::Com.Daldario.Components.Utils.SharedUtils.HardwareIdSource> (_members.StaticFields.GetObjectValue ("Imei.Lcom/daldario/components/utils/SharedUtils$HardwareIdSource;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='SharedUtils']/class[@name='HardwareIdSource']/field[@name='Serial']"
			[Register ("Serial")]
			public static global::Com.Daldario.Components.Utils.SharedUtils.HardwareIdSource Serial {
				get {
					// Same lookup, keyed by the Serial field name.
					return global::Java.Lang.Object.GetObject<global::Com.Daldario.Components.Utils.SharedUtils.HardwareIdSource> (_members.StaticFields.GetObjectValue ("Serial.Lcom/daldario/components/utils/SharedUtils$HardwareIdSource;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='SharedUtils']/class[@name='HardwareIdSource']/field[@name='WiFiMacAddress']"
			[Register ("WiFiMacAddress")]
			public static global::Com.Daldario.Components.Utils.SharedUtils.HardwareIdSource WiFiMacAddress {
				get {
					// Same lookup, keyed by the WiFiMacAddress field name.
					return global::Java.Lang.Object.GetObject<global::Com.Daldario.Components.Utils.SharedUtils.HardwareIdSource> (_members.StaticFields.GetObjectValue ("WiFiMacAddress.Lcom/daldario/components/utils/SharedUtils$HardwareIdSource;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// The nested enum keeps its own class_ref and _members, which point at
			/// SharedUtils$HardwareIdSource and not at the outer class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns the enum's own table, so inherited Java.Lang.Enum operations resolve against
			/// the nested Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType name the nested enum's Java class and managed type,
			/// both taken from its own _members.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal wrap constructor, used when Java hands back an enum constant such as those
			/// read by the properties above.
			/// </summary>
			internal HardwareIdSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Member table for the nested Java enum; $ is how Java names a nested class.
			/// </summary>
			internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/daldario/components/utils/SharedUtils$HardwareIdSource", typeof (HardwareIdSource));

		}
	}
}
