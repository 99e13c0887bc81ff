/*
 * Calls the static methods of a Java class from C# through JNI. Each public method packs its
 * arguments into a stack-allocated JniArgumentValue array and invokes a static void Java method,
 * looked up in the shared _members cache by a "name.signature" string. D, E, I, V and W each come
 * in three shapes: message and tag; message, tag and a params Object array; or message, tag and a
 * Throwable. Strings and arrays become JNI local references that finally blocks release. SetLogger
 * and PrintStackTrace pass one existing handle and need no cleanup.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Daldario.Components.Utils
{
	/// <summary>
	/// Maps this managed type to the Java class at that JNI path; DoNotGenerateAcw=true means no
	/// Java callable wrapper is produced for it, so the Java class itself must be present in the
	/// app.
	/// </summary>
	[global::Android.Runtime.Register ("com/daldario/components/utils/ComponentDbg", DoNotGenerateAcw=true)]
	public sealed class ComponentDbg : global::Java.Lang.Object {

		/// <summary>
		/// The single per-class cache of JNI lookups; methods below find their Java targets by id
		/// strings such as "d.(Ljava/lang/String;Ljava/lang/String;)V", so a typo in one of those
		/// strings fails only when that method is called, not at build time.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/daldario/components/utils/ComponentDbg", typeof (ComponentDbg));

		/// <summary>
		/// The new modifier hides an inherited member of the same name, so code inside this class
		/// gets this Java class's handle rather than the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the shared _members lets the Java.Lang.Object base resolve members against
		/// this Java class instead of its own.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base class which JNI class and managed type this
		/// wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only the runtime's handle-wrapping path can create an instance: javaReference is an
		/// existing Java object and transfer says how this wrapper treats that reference; every
		/// other member is static, so callers never need an instance.
		/// </summary>
		internal ComponentDbg (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='ComponentDbg']/method[@name='d' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("d", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void D (string? message, string? tag)
		{
			// Each string becomes a Java string held as a JNI local reference; both are deleted in
			// finally so they are released even when the Java method throws, which matters when
			// calling in a loop because a thread's local reference table is limited.
			var native_message = global::Android.Runtime.JNIEnv.NewString (message);
			var native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			try {
				// The buffer lives on the stack for this call only; slot order must match the
				// signature, message first and tag second, and swapping the two assignments would
				// silently pass the tag as the message.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (native_tag);
				// Any exception thrown by the Java method surfaces here as a managed exception,
				// and the finally block still runs before it propagates.
				_members.StaticMethods.InvokeVoidMethod ("d.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='ComponentDbg']/method[@name='d' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object...']]"
		[global::Android.Runtime.Register ("d", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", "")]
		public static unsafe void D (string? message, string? tag, params global::Java.Lang.Object[]? args)
		{
			var native_message = global::Android.Runtime.JNIEnv.NewString (message);
			var native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			// NewArray copies the managed array into a new Java Object[] of the same length; the
			// finally block copies back and releases only when args is non-null, since a null args
			// has no Java array to handle.
			var native_args = global::Android.Runtime.JNIEnv.NewArray (args);
			try {
				// D("m", "t") with no extras binds to the two-string overload, because C# prefers
				// a method applicable without expanding params; D("m", "t", a, b) packs a and b
				// into args, so slot 2 holds a two-element Java array.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (native_tag);
				__args [2] = new JniArgumentValue (native_args);
				_members.StaticMethods.InvokeVoidMethod ("d.(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				// CopyArray writes the Java array's elements back into args, so an element the
				// Java method replaced is seen by the caller; only then is the local reference
				// deleted.
				if (args != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_args, args);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_args);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='ComponentDbg']/method[@name='d' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register ("d", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static unsafe void D (string? message, string? tag, global::Java.Lang.Throwable? thr)
		{
			// Only the two strings need local references here; the Throwable goes by its existing
			// handle, which its managed wrapper still owns, so finally does not delete it.
			var native_message = global::Android.Runtime.JNIEnv.NewString (message);
			var native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (native_tag);
				// A null thr becomes IntPtr.Zero, which Java receives as null. D("m", "t", ex)
				// with ex a Throwable binds here rather than to the params overload, because this
				// form matches without expansion; a bare null third argument matches both this and
				// the Object[] overload and needs a cast to compile.
				__args [2] = new JniArgumentValue ((thr == null) ? IntPtr.Zero : thr.Handle);
				_members.StaticMethods.InvokeVoidMethod ("d.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='ComponentDbg']/method[@name='e' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("e", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void E (string? message, string? tag)
		{
			// The Java target is fixed only by the id string below, so copying this body for
			// another method means changing both the Register attribute and that string, or the
			// call reaches the wrong Java method.
			var native_message = global::Android.Runtime.JNIEnv.NewString (message);
			var native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (native_tag);
				// A null message or tag reaches Java as null; nothing here rejects null arguments.
				_members.StaticMethods.InvokeVoidMethod ("e.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='ComponentDbg']/method[@name='e' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object...']]"
		[global::Android.Runtime.Register ("e", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", "")]
		public static unsafe void E (string? message, string? tag, params global::Java.Lang.Object[]? args)
		{
			var native_message = global::Android.Runtime.JNIEnv.NewString (message);
			var native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			// An explicit empty array, as in E("m", "t", new Java.Lang.Object[0]), still yields a
			// zero-length Java array and takes the copy-back path, unlike a null args.
			var native_args = global::Android.Runtime.JNIEnv.NewArray (args);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (native_tag);
				__args [2] = new JniArgumentValue (native_args);
				_members.StaticMethods.InvokeVoidMethod ("e.(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				// The null check keeps CopyArray and DeleteLocalRef from running when the caller
				// passed a null array, as E("m", "t", (Java.Lang.Object[]?) null) does.
				if (args != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_args, args);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_args);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='ComponentDbg']/method[@name='e' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register ("e", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static unsafe void E (string? message, string? tag, global::Java.Lang.Throwable? thr)
		{
			var native_message = global::Android.Runtime.JNIEnv.NewString (message);
			var native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (native_tag);
				// The Throwable's handle is only borrowed for the call, so the caller's wrapper
				// remains usable afterwards.
				__args [2] = new JniArgumentValue ((thr == null) ? IntPtr.Zero : thr.Handle);
				_members.StaticMethods.InvokeVoidMethod ("e.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='ComponentDbg']/method[@name='i' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("i", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void I (string? message, string? tag)
		{
			var native_message = global::Android.Runtime.JNIEnv.NewString (message);
			var native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (native_tag);
				// The signature ends in V, so the Java method returns nothing and there is no
				// result to convert or release.
				_members.StaticMethods.InvokeVoidMethod ("i.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='ComponentDbg']/method[@name='i' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object...']]"
		[global::Android.Runtime.Register ("i", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", "")]
		public static unsafe void I (string? message, string? tag, params global::Java.Lang.Object[]? args)
		{
			var native_message = global::Android.Runtime.JNIEnv.NewString (message);
			var native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			// Elements of args go into the new Java array as their existing handles; the array
			// itself is the only new reference to release.
			var native_args = global::Android.Runtime.JNIEnv.NewArray (args);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (native_tag);
				__args [2] = new JniArgumentValue (native_args);
				_members.StaticMethods.InvokeVoidMethod ("i.(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				// Because copy-back sits in finally, args reflects the Java array's contents
				// whether the Java method returned normally or threw.
				if (args != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_args, args);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_args);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='ComponentDbg']/method[@name='i' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register ("i", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static unsafe void I (string? message, string? tag, global::Java.Lang.Throwable? thr)
		{
			var native_message = global::Android.Runtime.JNIEnv.NewString (message);
			var native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (native_tag);
				// The ternary is needed because reading Handle on a null thr would throw
				// NullReferenceException before the call.
				__args [2] = new JniArgumentValue ((thr == null) ? IntPtr.Zero : thr.Handle);
				_members.StaticMethods.InvokeVoidMethod ("i.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='ComponentDbg']/method[@name='printStackTrace' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register ("printStackTrace", "(Ljava/lang/Throwable;)V", "")]
		public static unsafe void PrintStackTrace (global::Java.Lang.Throwable? e)
		{
			// No strings or arrays are created, so there is nothing to release and no try/finally;
			// e goes by its handle, or as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((e == null) ? IntPtr.Zero : e.Handle);
			_members.StaticMethods.InvokeVoidMethod ("printStackTrace.(Ljava/lang/Throwable;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='ComponentDbg']/method[@name='setLogger' and count(parameter)=1 and parameter[1][@type='com.daldario.components.interfaces.Logger']]"
		[global::Android.Runtime.Register ("setLogger", "(Lcom/daldario/components/interfaces/Logger;)V", "")]
		public static unsafe void SetLogger (global::Com.Daldario.Components.Interfaces.ILogger? logger)
		{
			// logger is cast to Java.Lang.Object to reach its handle, so it must be a
			// Java.Lang.Object subclass implementing ILogger; any other implementation throws
			// InvalidCastException here before Java is called, while null passes through as a Java
			// null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((logger == null) ? IntPtr.Zero : ((global::Java.Lang.Object) logger).Handle);
			_members.StaticMethods.InvokeVoidMethod ("setLogger.(Lcom/daldario/components/interfaces/Logger;)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='ComponentDbg']/method[@name='v' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("v", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void V (string? message, string? tag)
		{
			var native_message = global::Android.Runtime.JNIEnv.NewString (message);
			var native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (native_tag);
				// With message "ready" and tag "net", slot 0 holds the Java string "ready" and
				// slot 1 holds "net", matching the first and second String in the id string.
				_members.StaticMethods.InvokeVoidMethod ("v.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='ComponentDbg']/method[@name='v' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object...']]"
		[global::Android.Runtime.Register ("v", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", "")]
		public static unsafe void V (string? message, string? tag, params global::Java.Lang.Object[]? args)
		{
			var native_message = global::Android.Runtime.JNIEnv.NewString (message);
			var native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			// V("m", "t", x) with x a single Java.Lang.Object that is not a Throwable is wrapped
			// into a one-element args array; if x is a Throwable, the Throwable overload is chosen
			// instead.
			var native_args = global::Android.Runtime.JNIEnv.NewArray (args);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (native_tag);
				__args [2] = new JniArgumentValue (native_args);
				_members.StaticMethods.InvokeVoidMethod ("v.(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				if (args != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_args, args);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_args);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='ComponentDbg']/method[@name='v' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register ("v", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static unsafe void V (string? message, string? tag, global::Java.Lang.Throwable? thr)
		{
			var native_message = global::Android.Runtime.JNIEnv.NewString (message);
			var native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (native_tag);
				__args [2] = new JniArgumentValue ((thr == null) ? IntPtr.Zero : thr.Handle);
				_members.StaticMethods.InvokeVoidMethod ("v.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='ComponentDbg']/method[@name='w' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("w", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void W (string? message, string? tag)
		{
			var native_message = global::Android.Runtime.JNIEnv.NewString (message);
			var native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (native_tag);
				// This id string and the Register attribute above are two separate copies of the
				// same name and signature, and nothing checks them against each other at build
				// time.
				_members.StaticMethods.InvokeVoidMethod ("w.(Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='ComponentDbg']/method[@name='w' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Object...']]"
		[global::Android.Runtime.Register ("w", "(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", "")]
		public static unsafe void W (string? message, string? tag, params global::Java.Lang.Object[]? args)
		{
			var native_message = global::Android.Runtime.JNIEnv.NewString (message);
			var native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			// Each call builds a fresh Java array, even when the same args object is passed again.
			var native_args = global::Android.Runtime.JNIEnv.NewArray (args);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (native_tag);
				__args [2] = new JniArgumentValue (native_args);
				_members.StaticMethods.InvokeVoidMethod ("w.(Ljava/lang/String;Ljava/lang/String;[Ljava/lang/Object;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
				if (args != null) {
					// After copy-back, the managed args array is the only copy left, and the
					// deleted Java array reference must not be used again.
					global::Android.Runtime.JNIEnv.CopyArray (native_args, args);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_args);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.components.utils']/class[@name='ComponentDbg']/method[@name='w' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Throwable']]"
		[global::Android.Runtime.Register ("w", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", "")]
		public static unsafe void W (string? message, string? tag, global::Java.Lang.Throwable? thr)
		{
			var native_message = global::Android.Runtime.JNIEnv.NewString (message);
			var native_tag = global::Android.Runtime.JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_message);
				__args [1] = new JniArgumentValue (native_tag);
				__args [2] = new JniArgumentValue ((thr == null) ? IntPtr.Zero : thr.Handle);
				_members.StaticMethods.InvokeVoidMethod ("w.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Throwable;)V", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_tag);
			}
		}

	}
}
