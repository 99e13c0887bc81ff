/*
 * Lets managed code use the Java click-listener interface in both directions. The invoker wraps a
 * Java object that implements the interface and forwards each managed call to it through JNI. It
 * looks up each method ID on first use and caches it. The static n_ methods work the other way:
 * they receive calls from Java, find the managed peer for the Java handle and call its
 * implementation. The implementor is a Java-visible object whose three interface methods raise
 * managed EventHandler fields, carrying the clicked strings in the two EventArgs types.
 */
using System;
using System.CodeDom.Compiler;
using Android.Runtime;
using Java.Interop;

namespace Com.Daldario.Whocalls.Feature.Spam.List.View
{
	/// <summary>
	/// DoNotGenerateAcw means no Java wrapper class is produced for this type; it attaches to the
	/// existing Java interface named here.
	/// </summary>
	[global::Android.Runtime.Register ("com/daldario/whocalls/feature/spam/list/view/SpamListItemClickListener", DoNotGenerateAcw=true)]
	internal class ISpamListItemClickListenerInvoker : global::Java.Lang.Object, ISpamListItemClickListener {
		/// <summary>
		/// Global reference to the runtime class of the wrapped Java object, set in the constructor
		/// and released in Dispose; method IDs are looked up against this class rather than against
		/// the interface.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Class handle of the Java interface itself, used by Validate to test the incoming handle.
		/// </summary>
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

		public static ISpamListItemClickListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISpamListItemClickListener> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so a handle whose object is not an
		/// instance of the interface throws InvalidCastException naming both types and no wrapper
		/// is built.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.daldario.whocalls.feature.spam.list.view.SpamListItemClickListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete means a second Dispose finds IntPtr.Zero and does not
			// delete the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISpamListItemClickListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference valid only in the current JNI frame, so it
			// is promoted to a global reference for the object's lifetime and the local one is
			// freed at once.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_onAddClick;
		static Delegate GetOnAddClickHandler ()
		{
			if (cb_onAddClick == null)
				cb_onAddClick = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAddClick);
			return cb_onAddClick;
		}

		/// <summary>
		/// Entry point when Java calls onAddClick; DoNotTransfer leaves ownership of the incoming
		/// reference with the Java caller while the managed peer is looked up.
		/// </summary>
		static void n_OnAddClick (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<ISpamListItemClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAddClick ();
		}

		public void OnAddClick ()
		{
			// Resolved on the first call on each instance and cached in id_onAddClick; "()V" is
			// the JNI signature for no arguments and a void result.
			if (id_onAddClick == IntPtr.Zero)
				id_onAddClick = JNIEnv.GetMethodID (class_ref, "onAddClick", "()V");
			
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onAddClick);
		}

		static Delegate cb_onSpamNumberClick_Ljava_lang_String_;
		static Delegate GetOnSpamNumberClick_Ljava_lang_String_Handler ()
		{
			if (cb_onSpamNumberClick_Ljava_lang_String_ == null)
				cb_onSpamNumberClick_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnSpamNumberClick_Ljava_lang_String_);
			return cb_onSpamNumberClick_Ljava_lang_String_;
		}

		static void n_OnSpamNumberClick_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<ISpamListItemClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnSpamNumberClick (p0);
		}

		public unsafe void OnSpamNumberClick (string p0)
		{
			if (id_onSpamNumberClick_Ljava_lang_String_ == IntPtr.Zero)
				id_onSpamNumberClick_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSpamNumberClick", "(Ljava/lang/String;)V");
			// NewString creates a local reference to a new Java string, deleted after the call so
			// repeated clicks do not fill the JNI local reference table.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (native_p0);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSpamNumberClick_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
		}

		static Delegate cb_onSpamRangeClick_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetOnSpamRangeClick_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onSpamRangeClick_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_onSpamRangeClick_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnSpamRangeClick_Ljava_lang_String_Ljava_lang_String_);
			return cb_onSpamRangeClick_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both Java strings are copied to managed strings in argument order, p0 then p1, before
		/// the managed implementation runs.
		/// </summary>
		static void n_OnSpamRangeClick_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<ISpamListItemClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnSpamRangeClick (p0, p1);
		}

		public unsafe void OnSpamRangeClick (string p0, string p1)
		{
			if (id_onSpamRangeClick_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onSpamRangeClick_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onSpamRangeClick", "(Ljava/lang/String;Ljava/lang/String;)V");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Two slots, filled in the same order as the two String parameters in the signature
			// looked up above.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_p0);
			__args [1] = new JValue (native_p1);
			JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onSpamRangeClick_Ljava_lang_String_Ljava_lang_String_, __args);
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
		}

		/// <summary>
		/// Cached JNI method IDs, one per interface method; IntPtr.Zero means not yet looked up.
		/// </summary>
		IntPtr id_onAddClick;
		IntPtr id_onSpamNumberClick_Ljava_lang_String_;
		IntPtr id_onSpamRangeClick_Ljava_lang_String_Ljava_lang_String_;

		internal static new readonly JniPeerMembers _members = new JniPeerMembers ("com/daldario/whocalls/feature/spam/list/view/SpamListItemClickListener", typeof (ISpamListItemClickListenerInvoker));
	}

	public class SpamNumberClickEventArgs : global::System.EventArgs {

		string p0;

		public SpamNumberClickEventArgs (string p0)
		{
			this.p0 = p0;
		}

		public string P0 {
			get { return p0; }
		}
	}

	/// <summary>
	/// Event data for a range click; P0 and P1 hold the two strings in the order Java passed them.
	/// </summary>
	public class SpamRangeClickEventArgs : global::System.EventArgs {

		string p0;
		string p1;

		public SpamRangeClickEventArgs (string p0, string p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		public string P0 {
			get { return p0; }
		}

		public string P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// Java-visible listener with a mono/-prefixed class name; SpamListView creates one and hands
	/// it to Java as its click listener.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/daldario/whocalls/feature/spam/list/view/SpamListItemClickListenerImplementor")]
	sealed class ISpamListItemClickListenerImplementor : global::Java.Lang.Object, global::Com.Daldario.Whocalls.Feature.Spam.List.View.ISpamListItemClickListener {
		object sender;

		/// <summary>
		/// Two-phase creation: StartCreateInstance allocates the Java object and hands its local
		/// reference to the base, then FinishCreateInstance runs the Java no-argument constructor
		/// against this peer's handle.
		/// </summary>
		public ISpamListItemClickListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/daldario/whocalls/feature/spam/list/view/SpamListItemClickListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0649
		public EventHandler OnAddClickHandler;

		public void OnAddClick ()
		{
			// Reading the field into a local once means a handler removed between the null check
			// and the call cannot turn the call into a null invocation; with no handler the click
			// is dropped.
			global::System.EventHandler __h = OnAddClickHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler<global::Com.Daldario.Whocalls.Feature.Spam.List.View.SpamNumberClickEventArgs> OnSpamNumberClickHandler;

		public void OnSpamNumberClick (string p0)
		{
			global::System.EventHandler<global::Com.Daldario.Whocalls.Feature.Spam.List.View.SpamNumberClickEventArgs> __h = OnSpamNumberClickHandler;
			if (__h != null)
				__h (sender, new global::Com.Daldario.Whocalls.Feature.Spam.List.View.SpamNumberClickEventArgs (p0));
		}

		public EventHandler<global::Com.Daldario.Whocalls.Feature.Spam.List.View.SpamRangeClickEventArgs> OnSpamRangeClickHandler;

		public void OnSpamRangeClick (string p0, string p1)
		{
			global::System.EventHandler<global::Com.Daldario.Whocalls.Feature.Spam.List.View.SpamRangeClickEventArgs> __h = OnSpamRangeClickHandler;
			if (__h != null)
				__h (sender, new global::Com.Daldario.Whocalls.Feature.Spam.List.View.SpamRangeClickEventArgs (p0, p1));
		}
#pragma warning restore 0649

		/// <summary>
		/// True only when all three handler fields are null; the view's remove accessors use it to
		/// decide when to detach the listener from Java.
		/// </summary>
		internal static bool __IsEmpty (ISpamListItemClickListenerImplementor value)
		{
			return value.OnAddClickHandler == null && value.OnSpamNumberClickHandler == null && value.OnSpamRangeClickHandler == null;
		}
	}
}
