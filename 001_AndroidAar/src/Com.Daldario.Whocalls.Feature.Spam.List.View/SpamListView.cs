/*
 * Wraps a Java view derived from FrameLayout and reports clicks on its list items. The
 * constructors either adopt a Java object that already exists or create one with the matching Java
 * constructor. The two listener methods call their Java counterparts through the peer-member
 * table. Their n_ entry points let Java reach overrides in managed subclasses. The three events
 * share one listener object: adding the first handler creates it and installs it with
 * SetSpamItemClickListener, and removing the last handler installs null.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Daldario.Whocalls.Feature.Spam.List.View
{
	[global::Android.Runtime.Register ("com/daldario/whocalls/feature/spam/list/view/SpamListView", DoNotGenerateAcw=true)]
	public class SpamListView : global::Android.Widget.FrameLayout {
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

		/// <summary>
		/// Adopts an existing Java view handle; transfer says whether this wrapper takes over that
		/// reference.
		/// </summary>
		protected SpamListView (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe SpamListView (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java object already exists and the managed peer is
			// being attached to it, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __jargs = stackalloc JniArgumentValue [1];
			__jargs [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Passing the runtime type lets a managed subclass be created through its own Java
			// class instead of the base one; a null context goes across as a Java null.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __jargs);
			// The handle is stored on this wrapper before FinishCreateInstance, which receives
			// this peer along with the same argument array.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __jargs);
		}

		/// <summary>
		/// Same creation steps with an attribute set added; either argument may be null and is then
		/// passed as a Java null.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe SpamListView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __jargs = stackalloc JniArgumentValue [2];
			__jargs [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__jargs [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", ((object) this).GetType (), __jargs);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __jargs);
		}

		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe SpamListView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __jargs = stackalloc JniArgumentValue [3];
			__jargs [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__jargs [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__jargs [2] = new JniArgumentValue (p2);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", ((object) this).GetType (), __jargs);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __jargs);
		}

		/// <summary>
		/// Two ints follow the attribute set, in the order given by the II in the signature.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
		public unsafe SpamListView (global::Android.Content.Context p0, global::Android.Util.IAttributeSet p1, int p2, int p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __jargs = stackalloc JniArgumentValue [4];
			__jargs [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__jargs [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__jargs [2] = new JniArgumentValue (p2);
			__jargs [3] = new JniArgumentValue (p3);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", ((object) this).GetType (), __jargs);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", this, __jargs);
		}

		static Delegate cb_removeSpamItemClickListener;
		static Delegate GetRemoveSpamItemClickListenerHandler ()
		{
			if (cb_removeSpamItemClickListener == null)
				cb_removeSpamItemClickListener = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_RemoveSpamItemClickListener);
			return cb_removeSpamItemClickListener;
		}

		/// <summary>
		/// Java-to-managed entry, so an override of RemoveSpamItemClickListener in a managed
		/// subclass runs when Java calls the method.
		/// </summary>
		static void n_RemoveSpamItemClickListener (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<SpamListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.RemoveSpamItemClickListener ();
		}

		[global::Android.Runtime.Register ("removeSpamItemClickListener", "()V", "GetRemoveSpamItemClickListenerHandler")]
		public virtual unsafe void RemoveSpamItemClickListener ()
		{
			// The id string combines the Java method name with its JNI signature; the peer-member
			// table uses it to find and cache the method.
			const string __id = "removeSpamItemClickListener.()V";
			
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate cb_setSpamItemClickListener_Lcom_daldario_whocalls_feature_spam_list_view_SpamListItemClickListener_;
		static Delegate GetSetSpamItemClickListener_Lcom_daldario_whocalls_feature_spam_list_view_SpamListItemClickListener_Handler ()
		{
			if (cb_setSpamItemClickListener_Lcom_daldario_whocalls_feature_spam_list_view_SpamListItemClickListener_ == null)
				cb_setSpamItemClickListener_Lcom_daldario_whocalls_feature_spam_list_view_SpamListItemClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSpamItemClickListener_Lcom_daldario_whocalls_feature_spam_list_view_SpamListItemClickListener_);
			return cb_setSpamItemClickListener_Lcom_daldario_whocalls_feature_spam_list_view_SpamListItemClickListener_;
		}

		/// <summary>
		/// Wraps the incoming listener handle without taking ownership before calling the managed
		/// method.
		/// </summary>
		static void n_SetSpamItemClickListener_Lcom_daldario_whocalls_feature_spam_list_view_SpamListItemClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<SpamListView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Com.Daldario.Whocalls.Feature.Spam.List.View.ISpamListItemClickListener> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetSpamItemClickListener (p0);
		}

		/// <summary>
		/// A null listener goes to Java as null; the event remove accessors rely on this to detach
		/// the shared listener.
		/// </summary>
		[global::Android.Runtime.Register ("setSpamItemClickListener", "(Lcom/daldario/whocalls/feature/spam/list/view/SpamListItemClickListener;)V", "GetSetSpamItemClickListener_Lcom_daldario_whocalls_feature_spam_list_view_SpamListItemClickListener_Handler")]
		public virtual unsafe void SetSpamItemClickListener (global::Com.Daldario.Whocalls.Feature.Spam.List.View.ISpamListItemClickListener p0)
		{
			const string __id = "setSpamItemClickListener.(Lcom/daldario/whocalls/feature/spam/list/view/SpamListItemClickListener;)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}
		#pragma warning disable 0649
		/// <summary>
		/// Weak reference to the single implementor shared by AddClick, SpamNumberClick and
		/// SpamRangeClick, so all three events are fed by one Java listener.
		/// </summary>
		WeakReference weak_implementor_SetSpamItemClickListener;
		#pragma warning restore 0649

		/// <summary>
		/// Reuses the implementor held in the weak reference if it is still alive. Otherwise it
		/// builds one with __CreateISpamListItemClickListenerImplementor and installs it through
		/// SetSpamItemClickListener. The handler is then appended to OnAddClickHandler.
		/// </summary>
		public event global::System.EventHandler AddClick {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Daldario.Whocalls.Feature.Spam.List.View.ISpamListItemClickListener, global::Com.Daldario.Whocalls.Feature.Spam.List.View.ISpamListItemClickListenerImplementor> (
						ref weak_implementor_SetSpamItemClickListener,
						__CreateISpamListItemClickListenerImplementor,
						SetSpamItemClickListener,
						(__h) => __h.OnAddClickHandler += value);
			}
			// Removes the handler; when __IsEmpty reports that no handler of any of the three
			// events remains, a null listener is installed in Java.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Daldario.Whocalls.Feature.Spam.List.View.ISpamListItemClickListener, global::Com.Daldario.Whocalls.Feature.Spam.List.View.ISpamListItemClickListenerImplementor> (
						ref weak_implementor_SetSpamItemClickListener,
						global::Com.Daldario.Whocalls.Feature.Spam.List.View.ISpamListItemClickListenerImplementor.__IsEmpty,
						(__v) => SetSpamItemClickListener (null),
						(__h) => __h.OnAddClickHandler -= value);
			}
		}

		/// <summary>
		/// Uses the same shared implementor; handlers receive the clicked number in
		/// SpamNumberClickEventArgs.P0.
		/// </summary>
		public event global::System.EventHandler<global::Com.Daldario.Whocalls.Feature.Spam.List.View.SpamNumberClickEventArgs> SpamNumberClick {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Daldario.Whocalls.Feature.Spam.List.View.ISpamListItemClickListener, global::Com.Daldario.Whocalls.Feature.Spam.List.View.ISpamListItemClickListenerImplementor> (
						ref weak_implementor_SetSpamItemClickListener,
						__CreateISpamListItemClickListenerImplementor,
						SetSpamItemClickListener,
						(__h) => __h.OnSpamNumberClickHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Daldario.Whocalls.Feature.Spam.List.View.ISpamListItemClickListener, global::Com.Daldario.Whocalls.Feature.Spam.List.View.ISpamListItemClickListenerImplementor> (
						ref weak_implementor_SetSpamItemClickListener,
						global::Com.Daldario.Whocalls.Feature.Spam.List.View.ISpamListItemClickListenerImplementor.__IsEmpty,
						(__v) => SetSpamItemClickListener (null),
						(__h) => __h.OnSpamNumberClickHandler -= value);
			}
		}

		/// <summary>
		/// Same pattern for range clicks, with both strings delivered in SpamRangeClickEventArgs.
		/// </summary>
		public event global::System.EventHandler<global::Com.Daldario.Whocalls.Feature.Spam.List.View.SpamRangeClickEventArgs> SpamRangeClick {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Daldario.Whocalls.Feature.Spam.List.View.ISpamListItemClickListener, global::Com.Daldario.Whocalls.Feature.Spam.List.View.ISpamListItemClickListenerImplementor> (
						ref weak_implementor_SetSpamItemClickListener,
						__CreateISpamListItemClickListenerImplementor,
						SetSpamItemClickListener,
						(__h) => __h.OnSpamRangeClickHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Daldario.Whocalls.Feature.Spam.List.View.ISpamListItemClickListener, global::Com.Daldario.Whocalls.Feature.Spam.List.View.ISpamListItemClickListenerImplementor> (
						ref weak_implementor_SetSpamItemClickListener,
						global::Com.Daldario.Whocalls.Feature.Spam.List.View.ISpamListItemClickListenerImplementor.__IsEmpty,
						(__v) => SetSpamItemClickListener (null),
						(__h) => __h.OnSpamRangeClickHandler -= value);
			}
		}

		/// <summary>
		/// Passes this view as the sender every event handler will receive.
		/// </summary>
		global::Com.Daldario.Whocalls.Feature.Spam.List.View.ISpamListItemClickListenerImplementor __CreateISpamListItemClickListenerImplementor ()
		{
			return new global::Com.Daldario.Whocalls.Feature.Spam.List.View.ISpamListItemClickListenerImplementor (this);
		}
		
		/// <summary>
		/// Peer metadata for the Java view class; constructors, method calls and ThresholdClass all
		/// resolve through it.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/daldario/whocalls/feature/spam/list/view/SpamListView", typeof (SpamListView));
	}
}
