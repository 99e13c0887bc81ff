/*
 * Exposes a set of Java UI-kit types to C# through JNI: an enum wrapper with static lookups, an
 * abstract agreement view holder with one concrete subclass and an internal invoker, and three
 * Runnable wrappers. Each type keeps a static JniPeerMembers table keyed by its Java class name.
 * Each managed method packs its arguments into a stackalloc'd JniArgumentValue array and calls the
 * matching Java method by name and signature. It then turns the returned local reference back into
 * a managed string, array or peer object. For overridable methods, the handler named in the
 * Register attribute supplies a cached delegate, so Java can reach a managed override through the
 * static n_ method, which finds the managed peer and forwards to the virtual member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Daldario.Uikit2.Components.Common {

	// Metadata.xml XPath enum path: /api/package[@name='com.daldario.uikit2.components.common']/enum[@name='StringManager']
	[global::Android.Runtime.Register ("com/daldario/uikit2/components/common/StringManager", DoNotGenerateAcw=true)]
	public sealed class StringManager : global::Java.Lang.Enum {
		/// <summary>
		/// Raw JNI handle of the Java class, resolved through the shared _members table; the handle
		/// belongs to that table, so callers must not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returned to the Java.Interop base so that method lookups for this object use this type's
		/// table rather than the one for Java.Lang.Enum.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stops at, so a managed subclass can be told apart from the
		/// bound type itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java enum constant is wrapped, as GetObject does in ValueOf;
		/// transfer decides whether the new peer takes ownership of the incoming reference. It is
		/// internal, so only this assembly can wrap constants this way.
		/// </summary>
		internal StringManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{ }
		/// <summary>
		/// Static, so every call shares one cache of method IDs; the class name must match the Java
		/// class exactly, or each lookup fails the first time it is used.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/daldario/uikit2/components/common/StringManager", typeof (StringManager));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.uikit2.components.common']/enum[@name='StringManager']/method[@name='getString' and count(parameter)=2 and parameter[1][@type='android.content.res.TypedArray'] and parameter[2][@type='int']]"
		[Register ("getString", "(Landroid/content/res/TypedArray;I)Ljava/lang/String;", "")]
		public static unsafe string GetString (global::Android.Content.Res.TypedArray typedArray, int index)
		{
			// Arguments live on the stack, so each call makes no managed heap allocation for them;
			// a null typedArray is sent as a zero handle, which Java sees as null.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((typedArray == null) ? IntPtr.Zero : ((global::Java.Lang.Object) typedArray).Handle);
			__args [1] = new JniArgumentValue (index);
			// Static call looked up by name plus JNI signature; the signature (TypedArray, int)
			// returning String must match the Java method, or the lookup fails on first call.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getString.(Landroid/content/res/TypedArray;I)Ljava/lang/String;", __args);
			// Converts the returned java.lang.String and, because of TransferLocalRef, frees the
			// local reference, so repeated calls do not fill the JNI local reference table.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.uikit2.components.common']/enum[@name='StringManager']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/daldario/uikit2/components/common/StringManager;", "")]
		public static unsafe global::Com.Daldario.Uikit2.Components.Common.StringManager ValueOf (string name)
		{
			// Creates a JNI local reference to a Java copy of name; this method owns it and
			// releases it in the finally block.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/daldario/uikit2/components/common/StringManager;", __args);
				// GetObject returns the managed peer for the Java constant, creating one through
				// the internal handle constructor if needed, and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Daldario.Uikit2.Components.Common.StringManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws, so the string reference is not leaked.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.uikit2.components.common']/enum[@name='StringManager']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/daldario/uikit2/components/common/StringManager;", "")]
		public static unsafe global::Com.Daldario.Uikit2.Components.Common.StringManager[] Values ()
		{
			// The identifier joins the method name and JNI signature; the leading [ in the return
			// type marks an array of StringManager.
			const string __id = "values.()[Lcom/daldario/uikit2/components/common/StringManager;";
			// The method takes no arguments, so null is passed in place of an argument buffer.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray builds a managed array with one wrapped StringManager per Java element, in
			// Java's order, and releases the local array reference.
			return (global::Com.Daldario.Uikit2.Components.Common.StringManager[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Daldario.Uikit2.Components.Common.StringManager));
		}

	}
}

namespace Com.Daldario.Uikit2.Components.Agreement {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.daldario.uikit2.components.agreement']/class[@name='AgreementTextViewHolder']"
	[global::Android.Runtime.Register ("com/daldario/uikit2/components/agreement/AgreementTextViewHolder", DoNotGenerateAcw=true)]
	public class AgreementTextViewHolder : global::Com.Daldario.Uikit2.Components.Agreement.AgreementViewHolder {
		/// <summary>
		/// Cached native-callback delegates; the handler methods below build each one on first
		/// request and reuse it afterwards.
		/// </summary>
		static Delegate cb_needPrepareText;

		static Delegate cb_setHtmlText_Ljava_lang_String_;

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
		/// Wraps an existing Java object; GetObject uses it, for instance in Create, whenever a
		/// handle has no managed peer yet.
		/// </summary>
		protected AgreementTextViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{ }
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/daldario/uikit2/components/agreement/AgreementTextViewHolder", typeof (AgreementTextViewHolder));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.daldario.uikit2.components.agreement']/class[@name='AgreementTextViewHolder']/constructor[@name='AgreementTextViewHolder' and count(parameter)=2 and parameter[1][@type='android.widget.TextView'] and parameter[2][@type='boolean']]"
		[Register (".ctor", "(Landroid/widget/TextView;Z)V", "")]
		public unsafe AgreementTextViewHolder (global::Android.Widget.TextView androidView, bool allowAsyncLoading) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Passing IntPtr.Zero to the base leaves Handle unset, so it is non-zero here only
			// when Java created the object first and activated this managed peer; in that case no
			// second Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((androidView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) androidView).Handle);
			__args [1] = new JniArgumentValue (allowAsyncLoading);
			// GetType() is passed rather than the bound type, so a managed subclass gets an
			// instance of its own Java class. The handle is attached before FinishCreateInstance
			// runs the Java constructor, so callbacks raised during that constructor can find this
			// peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/widget/TextView;Z)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/widget/TextView;Z)V", this, __args);
		}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.uikit2.components.agreement']/class[@name='AgreementTextViewHolder']/method[@name='create' and count(parameter)=1 and parameter[1][@type='android.widget.TextView']]"
		[Register ("create", "(Landroid/widget/TextView;)Lcom/daldario/uikit2/components/agreement/AgreementTextViewHolder;", "")]
		public static unsafe global::Com.Daldario.Uikit2.Components.Agreement.AgreementTextViewHolder Create (global::Android.Widget.TextView agreementTv)
		{
			var __args = stackalloc JniArgumentValue [1];
			// Static factory: Java builds the holder from the TextView, and a null agreementTv
			// reaches Java as null.
			__args [0] = new JniArgumentValue ((agreementTv == null) ? IntPtr.Zero : ((global::Java.Lang.Object) agreementTv).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("create.(Landroid/widget/TextView;)Lcom/daldario/uikit2/components/agreement/AgreementTextViewHolder;", __args);
			// Returns the managed peer for the Java result and takes over its local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Daldario.Uikit2.Components.Agreement.AgreementTextViewHolder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Named in the Register attribute of NeedPrepareText; it supplies the delegate that lets
		/// Java's needPrepareText() reach a managed override.
		/// </summary>
		static Delegate GetNeedPrepareTextHandler ()
		{
			// Built lazily; JNINativeWrapper.CreateDelegate wraps n_NeedPrepareText with the
			// runtime's exception handling, so a managed exception does not cross the JNI boundary
			// unhandled.
			if (cb_needPrepareText == null)
				cb_needPrepareText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_NeedPrepareText);
			return cb_needPrepareText;
		}

		static bool n_NeedPrepareText (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the this reference belongs to the JNI caller's frame, and
			// taking ownership here would release a reference Java still uses.
			global::Com.Daldario.Uikit2.Components.Agreement.AgreementTextViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Uikit2.Components.Agreement.AgreementTextViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NeedPrepareText ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.uikit2.components.agreement']/class[@name='AgreementTextViewHolder']/method[@name='needPrepareText' and count(parameter)=0]"
		[Register ("needPrepareText", "()Z", "GetNeedPrepareTextHandler")]
		protected override unsafe bool NeedPrepareText ()
		{
			const string __id = "needPrepareText.()Z";
			// When this object is exactly the bound type, the Java method is called virtually; for
			// a managed subclass it is called nonvirtually on this class, so an override that
			// calls base does not loop back into itself.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Same lazy pattern as GetNeedPrepareTextHandler, applied to setHtmlText(String).
		/// </summary>
		static Delegate GetSetHtmlText_Ljava_lang_String_Handler ()
		{
			if (cb_setHtmlText_Ljava_lang_String_ == null)
				cb_setHtmlText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHtmlText_Ljava_lang_String_);
			return cb_setHtmlText_Ljava_lang_String_;
		}

		static void n_SetHtmlText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_htmlText)
		{
			global::Com.Daldario.Uikit2.Components.Agreement.AgreementTextViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Uikit2.Components.Agreement.AgreementTextViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the borrowed Java string without releasing it, because the JNI caller still
			// owns that reference.
			string htmlText = JNIEnv.GetString (native_htmlText, JniHandleOwnership.DoNotTransfer);
			__this.SetHtmlText (htmlText);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.uikit2.components.agreement']/class[@name='AgreementTextViewHolder']/method[@name='setHtmlText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setHtmlText", "(Ljava/lang/String;)V", "GetSetHtmlText_Ljava_lang_String_Handler")]
		protected override unsafe void SetHtmlText (string htmlText)
		{
			// Local reference owned by this method; the finally block frees it even if Java
			// throws.
			IntPtr native_htmlText = JNIEnv.NewString (htmlText);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_htmlText);
				const string __id = "setHtmlText.(Ljava/lang/String;)V";
				// Dispatched the same way as NeedPrepareText: virtual for the bound type,
				// nonvirtual for a managed subclass calling base.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_htmlText);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.daldario.uikit2.components.agreement']/class[@name='AgreementViewHolder']"
	[global::Android.Runtime.Register ("com/daldario/uikit2/components/agreement/AgreementViewHolder", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"V extends android.view.View"})]
	public abstract class AgreementViewHolder : global::Java.Lang.Object {
		// Cached callback delegates for the three overridable Java methods; each one is filled on
		// first request by its Get...Handler method.
		static Delegate cb_needPrepareText;

		static Delegate cb_setContentText_Ljava_lang_String_;

		static Delegate cb_setHtmlText_Ljava_lang_String_;

		// Handler named by the Register attribute of NeedPrepareText; it lets Java reach a managed
		// subclass that implements the abstract method.
		static Delegate GetNeedPrepareTextHandler ()
		{
			if (cb_needPrepareText == null)
				cb_needPrepareText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_NeedPrepareText);
			return cb_needPrepareText;
		}

		static bool n_NeedPrepareText (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer without taking the borrowed reference. The call on the
			// next line goes to whichever subclass or invoker implements the abstract method.
			global::Com.Daldario.Uikit2.Components.Agreement.AgreementViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Uikit2.Components.Agreement.AgreementViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NeedPrepareText ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.uikit2.components.agreement']/class[@name='AgreementViewHolder']/method[@name='needPrepareText' and count(parameter)=0]"
		[Register ("needPrepareText", "()Z", "GetNeedPrepareTextHandler")]
		protected abstract bool NeedPrepareText ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.uikit2.components.agreement']/class[@name='AgreementViewHolder']/method[@name='setContentRes' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setContentRes", "(I)V", "")]
		public unsafe void SetContentRes (int resId)
		{
			// This method has no handler and is not virtual in C#. The nonvirtual call therefore
			// always runs the Java AgreementViewHolder implementation, and managed code cannot
			// override it.
			const string __id = "setContentRes.(I)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (resId);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Handler for setContentText, so a managed override of SetContentText can be reached from
		// Java.
		static Delegate GetSetContentText_Ljava_lang_String_Handler ()
		{
			if (cb_setContentText_Ljava_lang_String_ == null)
				cb_setContentText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetContentText_Ljava_lang_String_);
			return cb_setContentText_Ljava_lang_String_;
		}

		static void n_SetContentText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_htmlText)
		{
			global::Com.Daldario.Uikit2.Components.Agreement.AgreementViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Uikit2.Components.Agreement.AgreementViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is read without taking ownership; the caller's frame keeps it.
			string htmlText = JNIEnv.GetString (native_htmlText, JniHandleOwnership.DoNotTransfer);
			__this.SetContentText (htmlText);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.uikit2.components.agreement']/class[@name='AgreementViewHolder']/method[@name='setContentText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setContentText", "(Ljava/lang/String;)V", "GetSetContentText_Ljava_lang_String_Handler")]
		public virtual unsafe void SetContentText (string htmlText)
		{
			// Unlike SetContentRes, this method is virtual in C# and goes through
			// InvokeVirtualVoidMethod, so subclasses may override it and Java calls reach that
			// override through the handler above.
			IntPtr native_htmlText = JNIEnv.NewString (htmlText);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_htmlText);
				const string __id = "setContentText.(Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Released whether or not the Java call throws.
				JNIEnv.DeleteLocalRef (native_htmlText);
			}
		}

		static Delegate GetSetHtmlText_Ljava_lang_String_Handler ()
		{
			if (cb_setHtmlText_Ljava_lang_String_ == null)
				cb_setHtmlText_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetHtmlText_Ljava_lang_String_);
			return cb_setHtmlText_Ljava_lang_String_;
		}

		// Forwarding stub for setHtmlText; the parameter is named p0 in this class but htmlText in
		// AgreementTextViewHolder, with the same meaning.
		static void n_SetHtmlText_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Daldario.Uikit2.Components.Agreement.AgreementViewHolder __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Uikit2.Components.Agreement.AgreementViewHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetHtmlText (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.uikit2.components.agreement']/class[@name='AgreementViewHolder']/method[@name='setHtmlText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setHtmlText", "(Ljava/lang/String;)V", "GetSetHtmlText_Ljava_lang_String_Handler")]
		protected abstract void SetHtmlText (string p0);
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

		// This is the only constructor; because the class is abstract, instances come from
		// subclasses such as AgreementTextViewHolder or from AgreementViewHolderInvoker.
		protected AgreementViewHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{ }
		// The static table is initialised before any member first uses it, even though it is
		// declared after those members.
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/daldario/uikit2/components/agreement/AgreementViewHolder", typeof (AgreementViewHolder));
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.daldario.uikit2.components.agreement']/class[@name='AgreementViewHolder']"
	[global::Android.Runtime.Register ("com/daldario/uikit2/components/agreement/AgreementViewHolder", DoNotGenerateAcw=true)]
	internal class AgreementViewHolderInvoker : global::Com.Daldario.Uikit2.Components.Agreement.AgreementViewHolder {
		/// <summary>
		/// Concrete wrapper that lets a Java AgreementViewHolder of any subclass be held as the
		/// abstract managed type; its overrides forward straight to Java.
		/// </summary>
		public AgreementViewHolderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{}

		/// <summary>
		/// A separate table for the same Java class, keyed to the invoker type, so ManagedPeerType
		/// reports AgreementViewHolderInvoker instead of the abstract class.
		/// </summary>
		static readonly JniPeerMembers _members = new JniPeerMembers ("com/daldario/uikit2/components/agreement/AgreementViewHolder", typeof (AgreementViewHolderInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Only ThresholdType is overridden; ThresholdClass is inherited from AgreementViewHolder
		/// and names the same Java class.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.uikit2.components.agreement']/class[@name='AgreementViewHolder']/method[@name='needPrepareText' and count(parameter)=0]"
		[Register ("needPrepareText", "()Z", "GetNeedPrepareTextHandler")]
		protected override unsafe bool NeedPrepareText ()
		{
			const string __id = "needPrepareText.()Z";
			// InvokeAbstractBooleanMethod always dispatches virtually, so the call reaches
			// whichever Java subclass implements needPrepareText.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.uikit2.components.agreement']/class[@name='AgreementViewHolder']/method[@name='setHtmlText' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setHtmlText", "(Ljava/lang/String;)V", "GetSetHtmlText_Ljava_lang_String_Handler")]
		protected override unsafe void SetHtmlText (string p0)
		{
			// Local reference to the Java copy of p0, freed in the finally block whether or not
			// the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "setHtmlText.(Ljava/lang/String;)V";
				// Virtual dispatch on the Java object, for the same reason as in NeedPrepareText.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.daldario.uikit2.components.agreement']/class[@name='LoadFormattedTextRunnable']"
	[global::Android.Runtime.Register ("com/daldario/uikit2/components/agreement/LoadFormattedTextRunnable", DoNotGenerateAcw=true)]
	public class LoadFormattedTextRunnable : global::Java.Lang.Object, global::Java.Lang.IRunnable {
		/// <summary>
		/// Cached callback delegate for run(), used when a managed subclass overrides Run.
		/// </summary>
		static Delegate cb_run;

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
		/// Wraps an existing Java runnable, for example one that Java returns or one whose managed
		/// peer the runtime activates.
		/// </summary>
		protected LoadFormattedTextRunnable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{ }
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/daldario/uikit2/components/agreement/LoadFormattedTextRunnable", typeof (LoadFormattedTextRunnable));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.daldario.uikit2.components.agreement']/class[@name='LoadFormattedTextRunnable']/constructor[@name='LoadFormattedTextRunnable' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.daldario.uikit2.components.agreement.AgreementViewHolder']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/daldario/uikit2/components/agreement/AgreementViewHolder;)V", "")]
		public unsafe LoadFormattedTextRunnable (string htmlText, global::Com.Daldario.Uikit2.Components.Agreement.AgreementViewHolder viewHolderRef) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Non-zero only when Java created this object first and activated the managed peer; in
			// that case no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// Local reference to the Java copy of htmlText; it is held only until the constructor
			// call finishes and is deleted in the finally block.
			IntPtr native_htmlText = JNIEnv.NewString (htmlText);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_htmlText);
				// The holder is passed by its Java handle; a null holder reaches Java as null.
				__args [1] = new JniArgumentValue ((viewHolderRef == null) ? IntPtr.Zero : ((global::Java.Lang.Object) viewHolderRef).Handle);
				// The handle is attached before FinishCreateInstance, so any callback from the
				// Java constructor can already find this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/daldario/uikit2/components/agreement/AgreementViewHolder;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/daldario/uikit2/components/agreement/AgreementViewHolder;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_htmlText);
			}
		}

		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		/// <summary>
		/// Entry point from Java's run() when a managed subclass overrides Run; the this reference
		/// is borrowed, not owned.
		/// </summary>
		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Daldario.Uikit2.Components.Agreement.LoadFormattedTextRunnable __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Uikit2.Components.Agreement.LoadFormattedTextRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.uikit2.components.agreement']/class[@name='LoadFormattedTextRunnable']/method[@name='run' and count(parameter)=0]"
		[Register ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			const string __id = "run.()V";
			// Implements IRunnable by calling Java run(). A managed subclass that overrides Run
			// and calls base gets a nonvirtual call, so the call does not re-enter its override.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.daldario.uikit2.components.agreement']/class[@name='LoadHtmlAgreementRunnable']"
	[global::Android.Runtime.Register ("com/daldario/uikit2/components/agreement/LoadHtmlAgreementRunnable", DoNotGenerateAcw=true)]
	public class LoadHtmlAgreementRunnable : global::Java.Lang.Object, global::Java.Lang.IRunnable {
		/// <summary>
		/// Cached callback delegate for run(), built on first request by GetRunHandler.
		/// </summary>
		static Delegate cb_run;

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
		/// This is the only constructor, and it wraps an existing handle, so managed code gets
		/// instances from Java or through a subclass.
		/// </summary>
		protected LoadHtmlAgreementRunnable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{ }
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/daldario/uikit2/components/agreement/LoadHtmlAgreementRunnable", typeof (LoadHtmlAgreementRunnable));

		/// <summary>
		/// Handler named by the Register attribute of Run; it makes a managed override of Run
		/// reachable from Java.
		/// </summary>
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer from the borrowed reference and forwards to the virtual
			// Run.
			global::Com.Daldario.Uikit2.Components.Agreement.LoadHtmlAgreementRunnable __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Uikit2.Components.Agreement.LoadHtmlAgreementRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.uikit2.components.agreement']/class[@name='LoadHtmlAgreementRunnable']/method[@name='run' and count(parameter)=0]"
		[Register ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			const string __id = "run.()V";
			// Same dispatch as the other runnables: virtual for the bound type, nonvirtual when a
			// managed subclass calls base.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.daldario.uikit2.components.agreement']/class[@name='SetTextRunnable']"
	[global::Android.Runtime.Register ("com/daldario/uikit2/components/agreement/SetTextRunnable", DoNotGenerateAcw=true)]
	public class SetTextRunnable : global::Java.Lang.Object, global::Java.Lang.IRunnable {
		/// <summary>
		/// Cached callback delegate for run(), built on first request by GetRunHandler.
		/// </summary>
		static Delegate cb_run;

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
		/// This is the only constructor, and it wraps an existing handle, so managed code gets
		/// instances from Java or through a subclass.
		/// </summary>
		protected SetTextRunnable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{ }
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/daldario/uikit2/components/agreement/SetTextRunnable", typeof (SetTextRunnable));

		/// <summary>
		/// Handler named by the Register attribute of Run; it makes a managed override of Run
		/// reachable from Java.
		/// </summary>
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer without taking ownership of the borrowed reference, then
			// calls the virtual Run.
			global::Com.Daldario.Uikit2.Components.Agreement.SetTextRunnable __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Uikit2.Components.Agreement.SetTextRunnable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Run ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.uikit2.components.agreement']/class[@name='SetTextRunnable']/method[@name='run' and count(parameter)=0]"
		[Register ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			const string __id = "run.()V";
			// Calls Java run(), virtually for the bound type and nonvirtually for a managed
			// subclass calling base, so overrides do not recurse.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}
}
