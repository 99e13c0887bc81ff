/*
 * Wraps a Java LinearLayout subclass that shows a title, a subtitle and an error state. Managed
 * calls go through the shared _members table to the Java methods by name and JNI signature. Calls
 * from Java come in through static n_ entry points, which are found by the runtime through the
 * handler names in each Register attribute. Each entry point looks up the managed wrapper for the
 * native this and calls the matching virtual method, so a managed subclass can override what Java
 * triggers. setErrorSubtitle has an int overload and a string overload. The string overload copies
 * its text into a temporary Java string that is freed after the call.
 */
using System;
using System.CodeDom.Compiler;
using Android.Runtime;
using Java.Interop;

namespace Com.Daldario.Whocalls.Feature.Settings.Main.View {
	[Register ("com/daldario/whocalls/feature/settings/main/view/TwoLineSettingView", DoNotGenerateAcw=true)]
	public class TwoLineSettingView : global::Android.Widget.LinearLayout {

		/// <summary>
		/// Sends p0 to the Java setErrorState as a JNI boolean.
		/// </summary>
		[Register ("setErrorState", "(Z)V", "GetSetErrorState_ZHandler")]
		public virtual unsafe void SetErrorState (bool p0)
		{
			const string __id = "setErrorState.(Z)V";
			var __v = stackalloc global::Java.Interop.JniArgumentValue [1];
			__v [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __v);
		}
		/// <summary>
		/// Null until first requested, then the single cached delegate for n_SetErrorState_Z.
		/// </summary>
		static global::System.Delegate? cb_setErrorState_Z;
#pragma warning disable 0169
		/// <summary>
		/// The runtime looks this up by the name in the Register attribute on SetErrorState, so the
		/// name and the attribute must change together.
		/// </summary>
		static global::System.Delegate GetSetErrorState_ZHandler ()
		{
			if (cb_setErrorState_Z is null)
				cb_setErrorState_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, bool>) n_SetErrorState_Z);
			return cb_setErrorState_Z;
		}
#pragma warning restore 0169
		/// <summary>
		/// The bool arrives from Java already converted and is passed on unchanged.
		/// </summary>
		static unsafe void n_SetErrorState_Z (nint jnienv, nint native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Whocalls.Feature.Settings.Main.View.TwoLineSettingView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.SetErrorState (p0);
		}

		/// <summary>
		/// The int overload, told apart from the string overload only by the (I)V signature in its
		/// id.
		/// </summary>
		[Register ("setErrorSubtitle", "(I)V", "GetSetErrorSubtitle_IHandler")]
		public virtual unsafe void SetErrorSubtitle (int p0)
		{
			// The id must match the Java name and signature exactly, or the lookup fails when
			// called.
			const string __id = "setErrorSubtitle.(I)V";
			var __v = stackalloc global::Java.Interop.JniArgumentValue [1];
			__v [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __v);
		}
		static global::System.Delegate? cb_setErrorSubtitle_I;
#pragma warning disable 0169
		static global::System.Delegate GetSetErrorSubtitle_IHandler ()
		{
			if (cb_setErrorSubtitle_I is null)
				cb_setErrorSubtitle_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, int>) n_SetErrorSubtitle_I);
			return cb_setErrorSubtitle_I;
		}
#pragma warning restore 0169
		/// <summary>
		/// Java calls this for the int form; it wraps this without taking ownership and calls the
		/// virtual method.
		/// </summary>
		static unsafe void n_SetErrorSubtitle_I (nint jnienv, nint native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Whocalls.Feature.Settings.Main.View.TwoLineSettingView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.SetErrorSubtitle (p0);
		}

		/// <summary>
		/// The string overload; p0 may be null and is passed to Java as it is.
		/// </summary>
		[Register ("setErrorSubtitle", "(Ljava/lang/String;)V", "GetSetErrorSubtitle_Ljava_lang_String_Handler")]
		public virtual unsafe void SetErrorSubtitle (string? p0)
		{
			const string __id = "setErrorSubtitle.(Ljava/lang/String;)V";
			// A new local reference that this method owns; the finally block below releases it.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			// Freeing in finally means the reference is released even if the Java call throws,
			// which keeps the JNI local reference table from growing across calls.
			try {
				var __v = stackalloc global::Java.Interop.JniArgumentValue [1];
				__v [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __v);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		static global::System.Delegate? cb_setErrorSubtitle_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetSetErrorSubtitle_Ljava_lang_String_Handler ()
		{
			if (cb_setErrorSubtitle_Ljava_lang_String_ is null)
				cb_setErrorSubtitle_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_SetErrorSubtitle_Ljava_lang_String_);
			return cb_setErrorSubtitle_Ljava_lang_String_;
		}
#pragma warning restore 0169
		static unsafe void n_SetErrorSubtitle_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Whocalls.Feature.Settings.Main.View.TwoLineSettingView> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The text is copied into a managed string while the Java caller keeps its own
			// reference.
			string? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.SetErrorSubtitle (p0);
		}

		/// <summary>
		/// Sends an int to the Java setSubtitle, using the same single-argument pattern as the int
		/// setErrorSubtitle.
		/// </summary>
		[Register ("setSubtitle", "(I)V", "GetSetSubtitle_IHandler")]
		public virtual unsafe void SetSubtitle (int p0)
		{
			const string __id = "setSubtitle.(I)V";
			var __v = stackalloc global::Java.Interop.JniArgumentValue [1];
			__v [0] = new global::Java.Interop.JniArgumentValue (p0);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __v);
		}
		static Delegate? cb_setSubtitle_I;
#pragma warning disable 0169
		static Delegate GetSetSubtitle_IHandler ()
		{
			if (cb_setSubtitle_I is null)
				cb_setSubtitle_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetSubtitle_I);
			return cb_setSubtitle_I;
		}
#pragma warning restore 0169
		/// <summary>
		/// Java calls this; the lookup uses DoNotTransfer because the this reference still belongs
		/// to Java.
		/// </summary>
		static unsafe void n_SetSubtitle_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Daldario.Whocalls.Feature.Settings.Main.View.TwoLineSettingView? __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Whocalls.Feature.Settings.Main.View.TwoLineSettingView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSubtitle (p0);
		}

		/// <summary>
		/// Sends an int to the Java setTitle.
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
		/// Java calls this; it passes the int on to the virtual SetTitle.
		/// </summary>
		static unsafe void n_SetTitle_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Daldario.Whocalls.Feature.Settings.Main.View.TwoLineSettingView? __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Whocalls.Feature.Settings.Main.View.TwoLineSettingView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTitle (p0);
		}

		/// <summary>
		/// Every instance shares this one table of method and constructor lookups, keyed by the
		/// Java class path given here.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/daldario/whocalls/feature/settings/main/view/TwoLineSettingView", typeof (TwoLineSettingView));

		/// <summary>
		/// Returns the raw JNI class handle, read from the shared table on each access.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the base class which Java class this binding stands for; ThresholdType gives the
		/// matching managed type.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java view; transfer says whether the wrapper takes over the reference.
		/// </summary>
		protected TwoLineSettingView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe TwoLineSettingView (global::Android.Content.Context? p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When a handle is already set, the Java object exists, so creating another one is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;)V";
			var __v = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null context becomes a zero handle and is not checked here.
			__v [0] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object) p0!) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0!).Handle);
			// Create, attach, then finish: the handle must be on this wrapper before creation is
			// finished with this.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __v);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __v);
		}

		/// <summary>
		/// The context-and-attributes form used by Android layout inflation.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe TwoLineSettingView (global::Android.Content.Context? p0, global::Android.Util.IAttributeSet? p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;)V";
			var __v = stackalloc global::Java.Interop.JniArgumentValue [2];
			__v [0] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object) p0!) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0!).Handle);
			__v [1] = new global::Java.Interop.JniArgumentValue (((global::Java.Lang.Object) p1!) == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1!).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __v);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __v);
		}

		/// <summary>
		/// The int goes third, following Android's View constructor order.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe TwoLineSettingView (global::Android.Content.Context? p0, global::Android.Util.IAttributeSet? p1, int p2)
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
		/// Both ints are passed in declaration order after the context and attribute set.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
		public unsafe TwoLineSettingView (global::Android.Content.Context? p0, global::Android.Util.IAttributeSet? p1, int p2, int p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;Landroid/util/AttributeSet;II)V";
			// The slot count of four matches the four parameters in the JNI signature.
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
