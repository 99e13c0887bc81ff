/*
 * Wraps a Java RelativeLayout subclass for managed use. Each bound method has three parts. The
 * public virtual method sends a managed call to the Java method through _members. The
 * Get...Handler method builds and caches a delegate, which the runtime finds by the name in the
 * Register attribute. The static n_ method takes calls from Java, looks up the managed wrapper for
 * the native this and calls the virtual method, so managed overrides also see calls made from
 * Java. setText has an int overload and a string overload, and the string one copies its argument
 * into a Java string for the call. The four constructors match the Java view constructors.
 */
using System;
using System.CodeDom.Compiler;
using Android.Runtime;
using Java.Interop;

namespace Com.Daldario.Whocalls.Feature.Offlinedb.View {
	[Register ("com/daldario/whocalls/feature/offlinedb/view/OfflineDbSetting", DoNotGenerateAcw=true)]
	public class OfflineDbSetting : global::Android.Widget.RelativeLayout {

		/// <summary>
		/// Forwards to the Java method a with no arguments and no result.
		/// </summary>
		[Register ("a", "()V", "GetAHandler")]
		public virtual unsafe void A ()
		{
			// The id joins the Java method name and JNI signature, and it must match the Java
			// class exactly or the method lookup fails when called.
			const string __id = "a.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		/// <summary>
		/// Null until GetAHandler first runs; after that every registration reuses this one
		/// delegate.
		/// </summary>
		static Delegate? cb_a;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this by the name given in the Register attribute on A, and the
		/// delegate it returns routes Java calls into n_A.
		/// </summary>
		static Delegate GetAHandler ()
		{
			if (cb_a is null)
				cb_a = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_A);
			return cb_a;
		}
#pragma warning restore 0169
		/// <summary>
		/// Java does not hand over its this reference, so GetObject is told DoNotTransfer and the
		/// Java side keeps ownership.
		/// </summary>
		static unsafe void n_A (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Daldario.Whocalls.Feature.Offlinedb.View.OfflineDbSetting? __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Whocalls.Feature.Offlinedb.View.OfflineDbSetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.A ();
		}

		/// <summary>
		/// Forwards to the Java method b with no arguments; dispatch works the same way as in A.
		/// </summary>
		[Register ("b", "()V", "GetBHandler")]
		public virtual unsafe void B ()
		{
			const string __id = "b.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
		/// <summary>
		/// Null until GetBHandler first runs, then the cached delegate for n_B.
		/// </summary>
		static Delegate? cb_b;
#pragma warning disable 0169
		static Delegate GetBHandler ()
		{
			if (cb_b is null)
				cb_b = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_B);
			return cb_b;
		}
#pragma warning restore 0169
		/// <summary>
		/// Java calls this; it passes control to the virtual B so that a managed override receives
		/// it.
		/// </summary>
		static unsafe void n_B (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Daldario.Whocalls.Feature.Offlinedb.View.OfflineDbSetting? __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Whocalls.Feature.Offlinedb.View.OfflineDbSetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.B ();
		}

		/// <summary>
		/// Sends p0 to the Java setErrorText as a JNI int, unchanged, so any range rule for it is
		/// enforced only on the Java side.
		/// </summary>
		[Register ("setErrorText", "(I)V", "GetSetErrorText_IHandler")]
		public virtual unsafe void SetErrorText (int p0)
		{
			const string __id = "setErrorText.(I)V";
			// One argument slot on the stack; the slot count must equal the number of parameters
			// in the JNI signature.
			var __v = stackalloc global::Java.Interop.JniArgumentValue [1];
			__v [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __v);
		}
		static global::System.Delegate? cb_setErrorText_I;
#pragma warning disable 0169
		static global::System.Delegate GetSetErrorText_IHandler ()
		{
			if (cb_setErrorText_I is null)
				cb_setErrorText_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, int>) n_SetErrorText_I);
			return cb_setErrorText_I;
		}
#pragma warning restore 0169
		/// <summary>
		/// The int arrives as a plain JNI value and is passed straight to the virtual method with
		/// no conversion.
		/// </summary>
		static unsafe void n_SetErrorText_I (nint jnienv, nint native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Whocalls.Feature.Offlinedb.View.OfflineDbSetting> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.SetErrorText (p0);
		}

		/// <summary>
		/// The int overload of setText, which the lookup tells apart from the string overload by
		/// its (I)V signature.
		/// </summary>
		[Register ("setText", "(I)V", "GetSetText_IHandler")]
		public virtual unsafe void SetText (int p0)
		{
			const string __id = "setText.(I)V";
			var __v = stackalloc global::Java.Interop.JniArgumentValue [1];
			__v [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __v);
		}
		static global::System.Delegate? cb_setText_I;
#pragma warning disable 0169
		static global::System.Delegate GetSetText_IHandler ()
		{
			if (cb_setText_I is null)
				cb_setText_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, int>) n_SetText_I);
			return cb_setText_I;
		}
#pragma warning restore 0169
		/// <summary>
		/// Java calls this for the (I)V form only; the string form has its own entry point below.
		/// </summary>
		static unsafe void n_SetText_I (nint jnienv, nint native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Whocalls.Feature.Offlinedb.View.OfflineDbSetting> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.SetText (p0);
		}

		/// <summary>
		/// The string overload of setText; p0 may be null.
		/// </summary>
		[Register ("setText", "(Ljava/lang/String;)V", "GetSetText_Ljava_lang_String_Handler")]
		public virtual unsafe void SetText (string? p0)
		{
			const string __id = "setText.(Ljava/lang/String;)V";
			// Creates a new Java string local reference, which this method owns and must free.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			// The finally block frees the local reference even when the Java call throws, so
			// repeated calls do not fill up the JNI local reference table.
			try {
				var __v = stackalloc global::Java.Interop.JniArgumentValue [1];
				__v [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __v);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		static global::System.Delegate? cb_setText_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetSetText_Ljava_lang_String_Handler ()
		{
			if (cb_setText_Ljava_lang_String_ is null)
				cb_setText_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_SetText_Ljava_lang_String_);
			return cb_setText_Ljava_lang_String_;
		}
#pragma warning restore 0169
		static unsafe void n_SetText_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Whocalls.Feature.Offlinedb.View.OfflineDbSetting> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a managed string without taking its reference, which
			// still belongs to the caller.
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetText (p0);
		}

		/// <summary>
		/// Sends an int to the Java setTitle, using the same single-slot pattern as setErrorText.
		/// </summary>
		[Register ("setTitle", "(I)V", "GetSetTitle_IHandler")]
		public virtual unsafe void SetTitle (int p0)
		{
			const string __id = "setTitle.(I)V";
			var __v = stackalloc global::Java.Interop.JniArgumentValue [1];
			__v [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __v);
		}
		static Delegate? cb_setTitle_I;
#pragma warning disable 0169
		static Delegate GetSetTitle_IHandler ()
		{
			if (cb_setTitle_I is null)
				cb_setTitle_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetTitle_I);
			return cb_setTitle_I;
		}
#pragma warning restore 0169
		/// <summary>
		/// Java calls this; the wrapper is found by its handle and the int is passed on to
		/// SetTitle.
		/// </summary>
		static unsafe void n_SetTitle_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Daldario.Whocalls.Feature.Offlinedb.View.OfflineDbSetting? __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Whocalls.Feature.Offlinedb.View.OfflineDbSetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTitle (p0);
		}

		/// <summary>
		/// All instances of this class share this one table, and its class path string must match
		/// the Java class or every lookup in this type fails.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/daldario/whocalls/feature/offlinedb/view/OfflineDbSetting", typeof (OfflineDbSetting));

		/// <summary>
		/// The raw JNI handle of the Java class, read from the shared table on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the base class which Java class and managed type
		/// this binding stands for when it chooses how to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference.
		/// </summary>
		protected OfflineDbSetting (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Matches the Java one-argument view constructor that takes only a context.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe OfflineDbSetting (global::Android.Content.Context? p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;)V";
			var __v = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null context is sent as a zero handle; this code does not check it, so the Java
			// constructor alone decides how null is handled.
			__v [0] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object) p0!) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0!).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __v);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __v);
		}

		/// <summary>
		/// The context-and-attributes form that Android uses when it inflates a view from a layout
		/// resource.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe OfflineDbSetting (global::Android.Content.Context? p0, global::Android.Util.IAttributeSet? p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			var __v = stackalloc global::Java.Interop.JniArgumentValue [2];
			__v [0] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object) p0!) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0!).Handle);
			// The attribute set is converted the same way as the context, and null becomes a zero
			// handle.
			__v [1] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object) p1!) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1!).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __v);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __v);
		}

		/// <summary>
		/// Adds an int as the third argument, in the order of Android's View constructors.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe OfflineDbSetting (global::Android.Content.Context? p0, global::Android.Util.IAttributeSet? p1, int p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;I)V";
			var __v = stackalloc global::Java.Interop.JniArgumentValue [3];
			__v [0] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object) p0!) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0!).Handle);
			__v [1] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object) p1!) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1!).Handle);
			__v [2] = new global::Java.Interop.JniArgumentValue (p2);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __v);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __v);
		}

		/// <summary>
		/// Adds a second int as the fourth argument; all four values go to Java in declaration
		/// order.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
		public unsafe OfflineDbSetting (global::Android.Content.Context? p0, global::Android.Util.IAttributeSet? p1, int p2, int p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;II)V";
			// Four slots, one for each parameter in the JNI signature.
			var __v = stackalloc global::Java.Interop.JniArgumentValue [4];
			__v [0] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object) p0!) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0!).Handle);
			__v [1] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object) p1!) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1!).Handle);
			__v [2] = new global::Java.Interop.JniArgumentValue (p2);
			__v [3] = new global::Java.Interop.JniArgumentValue (p3);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __v);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __v);
		}

	}
}
