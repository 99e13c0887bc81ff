/*
 * Exposes a Java Android view to C# by forwarding each member call over JNI to the Java object it
 * wraps, and by letting Java calls reach C# overrides. A constructor creates the Java instance
 * first. After that, getters return the view's GdprCheckView lists, and setters choose which
 * agreement types and sections are shown or required. Each overridable member pairs a C# method,
 * which invokes the Java method by its signature string, with a static callback cached in a static
 * delegate field that Java uses to reach a C# override. The nested listener types turn the Java
 * show-condition callback into the C# ShowCondition event: an implementor object registered on the
 * view raises the event with the clicked agreement type, and an invoker wraps listeners that come
 * from Java.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Util;
using Java.Interop;
namespace Com.Daldario.Uikit2.Components.Gdpr {
	/// <summary>
	/// Binds to an existing Java view class that is a ParentContainerView and is also its own
	/// checked-change listener; DoNotGenerateAcw means no separate Java wrapper class is created
	/// for this C# type.
	/// </summary>
	[global::Android.Runtime.Register ("com/daldario/uikit2/components/gdpr/GdprTermsAndConditionsView", DoNotGenerateAcw=true)]
	public class GdprTermsAndConditionsView : global::Com.Daldario.Uikit2.Widget.Container.ParentContainerView, global::Android.Widget.CompoundButton.IOnCheckedChangeListener {
		/// <summary>
		/// Holds the JNI class reference and method lookup for the Java class; every instance call
		/// below resolves its Java method through this by the signature string it passes.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/daldario/uikit2/components/gdpr/GdprTermsAndConditionsView", typeof (GdprTermsAndConditionsView));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and C# type this wrapper is tied
		/// to, which the runtime consults when it invokes members on this object.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; the transfer value says whether this wrapper
		/// takes over the passed JNI reference.
		/// </summary>
		protected GdprTermsAndConditionsView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Same global class reference as ThresholdClass, for static lookups.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		/// <summary>
		/// Creates the Java view for a context. The base call leaves the handle empty; if a handle
		/// is already set when the body runs, the Java object exists and is not created twice.
		/// StartCreateInstance receives GetType(), so a C# subclass gets an instance of its own
		/// Java peer class, and SetHandle binds the new reference to this wrapper before
		/// FinishCreateInstance completes construction.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe GdprTermsAndConditionsView (global::Android.Content.Context? context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null context is sent as a null JNI reference; the Java constructor decides how to
			// handle it.
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
		}

		/// <summary>
		/// Same creation sequence, also passing the Android attribute set used when the view comes
		/// from a layout.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
		public unsafe GdprTermsAndConditionsView (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
		}

		/// <summary>
		/// Adds defStyleAttr as a plain int after context and attributes; the steps match the
		/// one-argument constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
		public unsafe GdprTermsAndConditionsView (global::Android.Content.Context? context, global::Android.Util.IAttributeSet? attrs, int defStyleAttr) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
			__args [2] = new JniArgumentValue (defStyleAttr);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
		}

		/// <summary>
		/// Cached delegate for the Java-to-C# path of getAdditionalCheckList, built once on the
		/// first request by the handler method named in the Register attribute.
		/// </summary>
		static Delegate? cb_getAdditionalCheckList;
#pragma warning disable 0169
		static Delegate GetGetAdditionalCheckListHandler ()
		{
			if (cb_getAdditionalCheckList == null)
				cb_getAdditionalCheckList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdditionalCheckList);
			return cb_getAdditionalCheckList;
		}

		/// <summary>
		/// Runs when Java calls getAdditionalCheckList on an object whose C# class overrides
		/// AdditionalCheckList. It finds the C# wrapper without taking ownership of the reference,
		/// reads the property, and converts the result into a local JNI list handle for Java to
		/// receive.
		/// </summary>
		static IntPtr n_GetAdditionalCheckList (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Daldario.Uikit2.Components.Gdpr.GdprTermsAndConditionsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<Com.Daldario.Uikit2.Components.Gdpr.GdprCheckView>.ToLocalJniHandle (__this.AdditionalCheckList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java getter with no arguments; the returned local reference is handed to the
		/// wrapper list, which owns it. A subclass override of this property is also what Java code
		/// sees, through n_GetAdditionalCheckList.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Daldario.Uikit2.Components.Gdpr.GdprCheckView> AdditionalCheckList {
			[Register ("getAdditionalCheckList", "()Ljava/util/List;", "GetGetAdditionalCheckListHandler")]
			get {
				const string __id = "getAdditionalCheckList.()Ljava/util/List;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Daldario.Uikit2.Components.Gdpr.GdprCheckView>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getCheckViews;
#pragma warning disable 0169
		static Delegate GetGetCheckViewsHandler ()
		{
			if (cb_getCheckViews == null)
				cb_getCheckViews = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCheckViews);
			return cb_getCheckViews;
		}

		/// <summary>
		/// Same as n_GetAdditionalCheckList, but the result goes through JavaCollection because the
		/// Java method returns a Collection.
		/// </summary>
		static IntPtr n_GetCheckViews (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Daldario.Uikit2.Components.Gdpr.GdprTermsAndConditionsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaCollection<Com.Daldario.Uikit2.Components.Gdpr.GdprCheckView>.ToLocalJniHandle (__this.CheckViews);
		}
#pragma warning restore 0169

		/// <summary>
		/// Typed as ICollection rather than IList because getCheckViews returns
		/// java.util.Collection, which has no index access.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Com.Daldario.Uikit2.Components.Gdpr.GdprCheckView> CheckViews {
			[Register ("getCheckViews", "()Ljava/util/Collection;", "GetGetCheckViewsHandler")]
			get {
				const string __id = "getCheckViews.()Ljava/util/Collection;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaCollection<global::Com.Daldario.Uikit2.Components.Gdpr.GdprCheckView>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getMainCheckList;
#pragma warning disable 0169
		static Delegate GetGetMainCheckListHandler ()
		{
			if (cb_getMainCheckList == null)
				cb_getMainCheckList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMainCheckList);
			return cb_getMainCheckList;
		}

		static IntPtr n_GetMainCheckList (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Daldario.Uikit2.Components.Gdpr.GdprTermsAndConditionsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<Com.Daldario.Uikit2.Components.Gdpr.GdprCheckView>.ToLocalJniHandle (__this.MainCheckList);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads getMainCheckList the same way AdditionalCheckList reads its list.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Daldario.Uikit2.Components.Gdpr.GdprCheckView> MainCheckList {
			[Register ("getMainCheckList", "()Ljava/util/List;", "GetGetMainCheckListHandler")]
			get {
				const string __id = "getMainCheckList.()Ljava/util/List;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaList<global::Com.Daldario.Uikit2.Components.Gdpr.GdprCheckView>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_onCheckedChanged_Landroid_widget_CompoundButton_Z;
#pragma warning disable 0169
		static Delegate GetOnCheckedChanged_Landroid_widget_CompoundButton_ZHandler ()
		{
			if (cb_onCheckedChanged_Landroid_widget_CompoundButton_Z == null)
				cb_onCheckedChanged_Landroid_widget_CompoundButton_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_OnCheckedChanged_Landroid_widget_CompoundButton_Z);
			return cb_onCheckedChanged_Landroid_widget_CompoundButton_Z;
		}

		/// <summary>
		/// Routes a Java onCheckedChanged call to the C# method so that a subclass override
		/// receives it; the button is wrapped without owning its reference.
		/// </summary>
		static void n_OnCheckedChanged_Landroid_widget_CompoundButton_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_buttonView, bool isChecked)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Daldario.Uikit2.Components.Gdpr.GdprTermsAndConditionsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var buttonView = global::Java.Lang.Object.GetObject<global::Android.Widget.CompoundButton> (native_buttonView, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCheckedChanged (buttonView, isChecked);
		}
#pragma warning restore 0169

		/// <summary>
		/// Implements CompoundButton.IOnCheckedChangeListener by calling the Java onCheckedChanged
		/// with the button's handle and the new state; a null button is sent as a null reference.
		/// </summary>
		[Register ("onCheckedChanged", "(Landroid/widget/CompoundButton;Z)V", "GetOnCheckedChanged_Landroid_widget_CompoundButton_ZHandler")]
		public virtual unsafe void OnCheckedChanged (global::Android.Widget.CompoundButton? buttonView, bool isChecked)
		{
			const string __id = "onCheckedChanged.(Landroid/widget/CompoundButton;Z)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((buttonView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buttonView).Handle);
			__args [1] = new JniArgumentValue (isChecked);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_setOnButtonClickListener_Landroid_view_View_OnClickListener_;
#pragma warning disable 0169
		static Delegate GetSetOnButtonClickListener_Landroid_view_View_OnClickListener_Handler ()
		{
			if (cb_setOnButtonClickListener_Landroid_view_View_OnClickListener_ == null)
				cb_setOnButtonClickListener_Landroid_view_View_OnClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnButtonClickListener_Landroid_view_View_OnClickListener_);
			return cb_setOnButtonClickListener_Landroid_view_View_OnClickListener_;
		}

		/// <summary>
		/// Java-to-C# path for setOnButtonClickListener; the listener is wrapped without taking
		/// ownership.
		/// </summary>
		static void n_SetOnButtonClickListener_Landroid_view_View_OnClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Daldario.Uikit2.Components.Gdpr.GdprTermsAndConditionsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<global::Android.Views.View.IOnClickListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOnButtonClickListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// The listener's Handle is sent over JNI, so it must be a Java.Lang.Object; any other
		/// implementation throws InvalidCastException at the cast.
		/// </summary>
		[Register ("setOnButtonClickListener", "(Landroid/view/View$OnClickListener;)V", "GetSetOnButtonClickListener_Landroid_view_View_OnClickListener_Handler")]
		public virtual unsafe void SetOnButtonClickListener (global::Android.Views.View.IOnClickListener? listener)
		{
			const string __id = "setOnButtonClickListener.(Landroid/view/View$OnClickListener;)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_setOnShowConditionListener_Lcom_daldario_uikit2_components_gdpr_GdprTermsAndConditionsView_OnShowConditionListener_;
#pragma warning disable 0169
		static Delegate GetSetOnShowConditionListener_Lcom_daldario_uikit2_components_gdpr_GdprTermsAndConditionsView_OnShowConditionListener_Handler ()
		{
			if (cb_setOnShowConditionListener_Lcom_daldario_uikit2_components_gdpr_GdprTermsAndConditionsView_OnShowConditionListener_ == null)
				cb_setOnShowConditionListener_Lcom_daldario_uikit2_components_gdpr_GdprTermsAndConditionsView_OnShowConditionListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetOnShowConditionListener_Lcom_daldario_uikit2_components_gdpr_GdprTermsAndConditionsView_OnShowConditionListener_);
			return cb_setOnShowConditionListener_Lcom_daldario_uikit2_components_gdpr_GdprTermsAndConditionsView_OnShowConditionListener_;
		}

		/// <summary>
		/// Java-to-C# path for setOnShowConditionListener; the Java listener is wrapped, through
		/// the invoker if needed, before the C# method runs.
		/// </summary>
		static void n_SetOnShowConditionListener_Lcom_daldario_uikit2_components_gdpr_GdprTermsAndConditionsView_OnShowConditionListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Daldario.Uikit2.Components.Gdpr.GdprTermsAndConditionsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var listener = global::Java.Lang.Object.GetObject<Com.Daldario.Uikit2.Components.Gdpr.GdprTermsAndConditionsView.IOnShowConditionListener> (native_listener, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOnShowConditionListener (listener);
		}
#pragma warning restore 0169

		/// <summary>
		/// Weak reference to the implementor behind the ShowCondition event, shared by add and
		/// remove so that all C# handlers hang off one Java listener object.
		/// </summary>
		WeakReference? weak_implementor_SetOnShowConditionListener;

		/// <summary>
		/// Factory handed to EventHelper; the implementor gets this view as the sender of the
		/// events it raises.
		/// </summary>
		IOnShowConditionListenerImplementor __CreateIOnShowConditionListenerImplementor ()
		{
			return new IOnShowConditionListenerImplementor (this);
		}

		/// <summary>
		/// Registers a listener on the Java view; null is sent as a null reference, which is how
		/// the event's remove path clears it.
		/// </summary>
		[Register ("setOnShowConditionListener", "(Lcom/daldario/uikit2/components/gdpr/GdprTermsAndConditionsView$OnShowConditionListener;)V", "GetSetOnShowConditionListener_Lcom_daldario_uikit2_components_gdpr_GdprTermsAndConditionsView_OnShowConditionListener_Handler")]
		public virtual unsafe void SetOnShowConditionListener (global::Com.Daldario.Uikit2.Components.Gdpr.GdprTermsAndConditionsView.IOnShowConditionListener? listener)
		{
			const string __id = "setOnShowConditionListener.(Lcom/daldario/uikit2/components/gdpr/GdprTermsAndConditionsView$OnShowConditionListener;)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Adding a handler reuses the implementor held by the weak reference or, if none is alive,
		/// creates one and registers it through SetOnShowConditionListener before attaching the
		/// handler. Removing detaches the handler and, once __IsEmpty reports that none are left,
		/// calls SetOnShowConditionListener(null).
		/// </summary>
		public event EventHandler<ShowConditionEventArgs> ShowCondition {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Daldario.Uikit2.Components.Gdpr.GdprTermsAndConditionsView.IOnShowConditionListener, global::Com.Daldario.Uikit2.Components.Gdpr.GdprTermsAndConditionsView.IOnShowConditionListenerImplementor>(
						ref weak_implementor_SetOnShowConditionListener,
						__CreateIOnShowConditionListenerImplementor,
						SetOnShowConditionListener,
						__h => __h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Daldario.Uikit2.Components.Gdpr.GdprTermsAndConditionsView.IOnShowConditionListener, global::Com.Daldario.Uikit2.Components.Gdpr.GdprTermsAndConditionsView.IOnShowConditionListenerImplementor>(
						ref weak_implementor_SetOnShowConditionListener,
						global::Com.Daldario.Uikit2.Components.Gdpr.GdprTermsAndConditionsView.IOnShowConditionListenerImplementor.__IsEmpty,
						__v => SetOnShowConditionListener (null),
						__h => __h.Handler -= value);
			}
		}

		static Delegate? cb_setRequiredGdprCheckView_ZarrayLcom_daldario_uikit2_components_gdpr_GdprAgreementType_;
#pragma warning disable 0169
		static Delegate GetSetRequiredGdprCheckView_ZarrayLcom_daldario_uikit2_components_gdpr_GdprAgreementType_Handler ()
		{
			if (cb_setRequiredGdprCheckView_ZarrayLcom_daldario_uikit2_components_gdpr_GdprAgreementType_ == null)
				cb_setRequiredGdprCheckView_ZarrayLcom_daldario_uikit2_components_gdpr_GdprAgreementType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_SetRequiredGdprCheckView_ZarrayLcom_daldario_uikit2_components_gdpr_GdprAgreementType_);
			return cb_setRequiredGdprCheckView_ZarrayLcom_daldario_uikit2_components_gdpr_GdprAgreementType_;
		}

		/// <summary>
		/// Java-to-C# path for setRequiredGdprCheckView. The Java array is copied into a C# array,
		/// the possibly overridden method runs, and any element changes it made are copied back
		/// into the Java array so that the Java caller sees them.
		/// </summary>
		static void n_SetRequiredGdprCheckView_ZarrayLcom_daldario_uikit2_components_gdpr_GdprAgreementType_ (IntPtr jnienv, IntPtr native__this, bool required, IntPtr native_types)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Daldario.Uikit2.Components.Gdpr.GdprTermsAndConditionsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var types = (Com.Daldario.Uikit2.Components.Gdpr.GdprAgreementType?[]?) JNIEnv.GetArray (native_types, JniHandleOwnership.DoNotTransfer, typeof (Com.Daldario.Uikit2.Components.Gdpr.GdprAgreementType));
			__this.SetRequiredGdprCheckView (required, types);
			if (types != null) {
				JNIEnv.CopyArray (types, native_types);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends the flag and the agreement types as a new Java array. After the call, the elements
		/// are copied back into the caller's C# array in case Java changed them. The local array
		/// reference is released in finally, so an exception from Java does not skip it. Because
		/// types is params, SetRequiredGdprCheckView(true, a, b) builds the array {a, b}, and a
		/// call with no types passes an empty array.
		/// </summary>
		[Register ("setRequiredGdprCheckView", "(Z[Lcom/daldario/uikit2/components/gdpr/GdprAgreementType;)V", "GetSetRequiredGdprCheckView_ZarrayLcom_daldario_uikit2_components_gdpr_GdprAgreementType_Handler")]
		public virtual unsafe void SetRequiredGdprCheckView (bool required, params global::Com.Daldario.Uikit2.Components.Gdpr.GdprAgreementType?[]? types)
		{
			const string __id = "setRequiredGdprCheckView.(Z[Lcom/daldario/uikit2/components/gdpr/GdprAgreementType;)V";
			IntPtr native_types = JNIEnv.NewArray (types);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (required);
				__args [1] = new JniArgumentValue (native_types);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (types != null) {
					JNIEnv.CopyArray (native_types, types);
					JNIEnv.DeleteLocalRef (native_types);
				}
			}
		}

		static Delegate? cb_setShowEula_Z;
#pragma warning disable 0169
		static Delegate GetSetShowEula_ZHandler ()
		{
			if (cb_setShowEula_Z == null)
				cb_setShowEula_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowEula_Z);
			return cb_setShowEula_Z;
		}

		/// <summary>
		/// Java-to-C# path for setShowEula, passing the boolean unchanged to the C# method.
		/// </summary>
		static void n_SetShowEula_Z (IntPtr jnienv, IntPtr native__this, bool show)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Daldario.Uikit2.Components.Gdpr.GdprTermsAndConditionsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetShowEula (show);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends one boolean to the Java setShowEula; what it changes on screen is decided on the
		/// Java side.
		/// </summary>
		[Register ("setShowEula", "(Z)V", "GetSetShowEula_ZHandler")]
		public virtual unsafe void SetShowEula (bool show)
		{
			const string __id = "setShowEula.(Z)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (show);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_setShowGdprCheckView_ZarrayLcom_daldario_uikit2_components_gdpr_GdprAgreementType_;
#pragma warning disable 0169
		static Delegate GetSetShowGdprCheckView_ZarrayLcom_daldario_uikit2_components_gdpr_GdprAgreementType_Handler ()
		{
			if (cb_setShowGdprCheckView_ZarrayLcom_daldario_uikit2_components_gdpr_GdprAgreementType_ == null)
				cb_setShowGdprCheckView_ZarrayLcom_daldario_uikit2_components_gdpr_GdprAgreementType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool, IntPtr>) n_SetShowGdprCheckView_ZarrayLcom_daldario_uikit2_components_gdpr_GdprAgreementType_);
			return cb_setShowGdprCheckView_ZarrayLcom_daldario_uikit2_components_gdpr_GdprAgreementType_;
		}

		/// <summary>
		/// Same array round trip as the required-view callback, with show in place of required.
		/// </summary>
		static void n_SetShowGdprCheckView_ZarrayLcom_daldario_uikit2_components_gdpr_GdprAgreementType_ (IntPtr jnienv, IntPtr native__this, bool show, IntPtr native_types)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Daldario.Uikit2.Components.Gdpr.GdprTermsAndConditionsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var types = (Com.Daldario.Uikit2.Components.Gdpr.GdprAgreementType?[]?) JNIEnv.GetArray (native_types, JniHandleOwnership.DoNotTransfer, typeof (Com.Daldario.Uikit2.Components.Gdpr.GdprAgreementType));
			__this.SetShowGdprCheckView (show, types);
			if (types != null) {
				JNIEnv.CopyArray (types, native_types);
			}
		}
#pragma warning restore 0169

		/// <summary>
		/// Same marshaling as SetRequiredGdprCheckView: a new Java array goes in, and its elements
		/// are copied back and its local reference freed in finally.
		/// </summary>
		[Register ("setShowGdprCheckView", "(Z[Lcom/daldario/uikit2/components/gdpr/GdprAgreementType;)V", "GetSetShowGdprCheckView_ZarrayLcom_daldario_uikit2_components_gdpr_GdprAgreementType_Handler")]
		public virtual unsafe void SetShowGdprCheckView (bool show, params global::Com.Daldario.Uikit2.Components.Gdpr.GdprAgreementType?[]? types)
		{
			const string __id = "setShowGdprCheckView.(Z[Lcom/daldario/uikit2/components/gdpr/GdprAgreementType;)V";
			IntPtr native_types = JNIEnv.NewArray (types);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (show);
				__args [1] = new JniArgumentValue (native_types);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (types != null) {
					JNIEnv.CopyArray (native_types, types);
					JNIEnv.DeleteLocalRef (native_types);
				}
			}
		}

		static Delegate? cb_setShowCytazoMarketing_Z;
#pragma warning disable 0169
		static Delegate GetSetShowCytazoMarketing_ZHandler ()
		{
			if (cb_setShowCytazoMarketing_Z == null)
				cb_setShowCytazoMarketing_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowCytazoMarketing_Z);
			return cb_setShowCytazoMarketing_Z;
		}

		/// <summary>
		/// Forwards a Java call of this toggle to the C# method, so a subclass override runs.
		/// </summary>
		static void n_SetShowCytazoMarketing_Z (IntPtr jnienv, IntPtr native__this, bool show)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Daldario.Uikit2.Components.Gdpr.GdprTermsAndConditionsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetShowCytazoMarketing (show);
		}
#pragma warning restore 0169

		/// <summary>
		/// One of the boolean section toggles, passed to Java unchanged through a virtual call.
		/// </summary>
		[Register ("setShowCytazoMarketing", "(Z)V", "GetSetShowCytazoMarketing_ZHandler")]
		public virtual unsafe void SetShowCytazoMarketing (bool show)
		{
			const string __id = "setShowCytazoMarketing.(Z)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (show);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_setShowCytazoNonMarketing_Z;
#pragma warning disable 0169
		static Delegate GetSetShowCytazoNonMarketing_ZHandler ()
		{
			if (cb_setShowCytazoNonMarketing_Z == null)
				cb_setShowCytazoNonMarketing_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowCytazoNonMarketing_Z);
			return cb_setShowCytazoNonMarketing_Z;
		}

		/// <summary>
		/// Forwards a Java call of this toggle to the C# method, so a subclass override runs.
		/// </summary>
		static void n_SetShowCytazoNonMarketing_Z (IntPtr jnienv, IntPtr native__this, bool show)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Daldario.Uikit2.Components.Gdpr.GdprTermsAndConditionsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetShowCytazoNonMarketing (show);
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean toggle passed to Java unchanged, the same way as SetShowEula.
		/// </summary>
		[Register ("setShowCytazoNonMarketing", "(Z)V", "GetSetShowCytazoNonMarketing_ZHandler")]
		public virtual unsafe void SetShowCytazoNonMarketing (bool show)
		{
			const string __id = "setShowCytazoNonMarketing.(Z)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (show);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate? cb_setShowPrivacyPolicy_Z;
#pragma warning disable 0169
		static Delegate GetSetShowPrivacyPolicy_ZHandler ()
		{
			if (cb_setShowPrivacyPolicy_Z == null)
				cb_setShowPrivacyPolicy_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetShowPrivacyPolicy_Z);
			return cb_setShowPrivacyPolicy_Z;
		}

		/// <summary>
		/// Forwards a Java setShowPrivacyPolicy call to the C# method.
		/// </summary>
		static void n_SetShowPrivacyPolicy_Z (IntPtr jnienv, IntPtr native__this, bool show)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Daldario.Uikit2.Components.Gdpr.GdprTermsAndConditionsView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetShowPrivacyPolicy (show);
		}
#pragma warning restore 0169

		/// <summary>
		/// Boolean toggle passed to Java unchanged, the same way as SetShowEula.
		/// </summary>
		[Register ("setShowPrivacyPolicy", "(Z)V", "GetSetShowPrivacyPolicy_ZHandler")]
		public virtual unsafe void SetShowPrivacyPolicy (bool show)
		{
			const string __id = "setShowPrivacyPolicy.(Z)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (show);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The Register connector is empty and the method is not virtual, so Java never calls back
		/// into it, and it invokes the Java method nonvirtually. The title becomes a local JNI
		/// CharSequence reference, which is deleted in finally whether or not the call throws.
		/// </summary>
		[Register ("setTitle", "(Ljava/lang/CharSequence;)V", "")]
		public unsafe void SetTitle (global::Java.Lang.ICharSequence? title)
		{
			const string __id = "setTitle.(Ljava/lang/CharSequence;)V";
			IntPtr native_title = CharSequence.ToLocalJniHandle (title);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_title);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_title);
			}
		}

		/// <summary>
		/// String overload that wraps the text in a Java.Lang.String, disposed by using once the
		/// call returns; null passes through as a null title.
		/// </summary>
		public void SetTitle (string? title)
		{
			using var jls_title = title == null ? null : new Java.Lang.String (title);
			SetTitle (jls_title);
		}

		/// <summary>
		/// Wraps a Java object that implements OnShowConditionListener so that C# code can call its
		/// onClick.
		/// </summary>
		[Register ("com/daldario/uikit2/components/gdpr/GdprTermsAndConditionsView$OnShowConditionListener", DoNotGenerateAcw=true)]
		internal class IOnShowConditionListenerInvoker : global::Java.Lang.Object, IOnShowConditionListener {
			internal static readonly JniPeerMembers _members = new JniPeerMembers ("com/daldario/uikit2/components/gdpr/GdprTermsAndConditionsView$OnShowConditionListener", typeof (IOnShowConditionListenerInvoker));

			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Unlike the outer class, the threshold class here is the runtime class of the wrapped
			/// object, which the constructor fetches.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's class, owned by this invoker and released
			/// in Dispose.
			/// </summary>
			IntPtr class_ref;

			public static IOnShowConditionListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IOnShowConditionListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor. A handle whose object does not implement the Java
			/// listener interface throws InvalidCastException naming both types, so no invoker ever
			/// wraps an unrelated object.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.daldario.uikit2.components.gdpr.GdprTermsAndConditionsView.OnShowConditionListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the class reference and zeroes it before base disposal, so a second Dispose
			/// does not delete it again.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference, which is promoted to a global one so it
			/// outlives this call; the local one is deleted right away.
			/// </summary>
			public IOnShowConditionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr class_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (class_ref);
				JNIEnv.DeleteLocalRef (class_ref);
			}

			static Delegate? cb_onClick_Lcom_daldario_uikit2_components_gdpr_GdprAgreementType_;
#pragma warning disable 0169
			static Delegate GetOnClick_Lcom_daldario_uikit2_components_gdpr_GdprAgreementType_Handler ()
			{
				if (cb_onClick_Lcom_daldario_uikit2_components_gdpr_GdprAgreementType_ == null)
					cb_onClick_Lcom_daldario_uikit2_components_gdpr_GdprAgreementType_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnClick_Lcom_daldario_uikit2_components_gdpr_GdprAgreementType_);
				return cb_onClick_Lcom_daldario_uikit2_components_gdpr_GdprAgreementType_;
			}

			/// <summary>
			/// Java-to-C# path for onClick on a listener; the agreement type is wrapped without
			/// owning its reference.
			/// </summary>
			static void n_OnClick_Lcom_daldario_uikit2_components_gdpr_GdprAgreementType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Daldario.Uikit2.Components.Gdpr.GdprTermsAndConditionsView.IOnShowConditionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				var p0 = global::Java.Lang.Object.GetObject<Com.Daldario.Uikit2.Components.Gdpr.GdprAgreementType> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				__this.OnClick (p0);
			}
#pragma warning restore 0169

			/// <summary>
			/// Method ID for onClick, looked up on class_ref the first time OnClick runs and reused
			/// afterwards by this invoker.
			/// </summary>
			IntPtr id_onClick_Lcom_daldario_uikit2_components_gdpr_GdprAgreementType_;
			/// <summary>
			/// Calls the Java onClick directly through JNI, with the agreement type as the single
			/// JValue argument.
			/// </summary>
			public unsafe void OnClick (global::Com.Daldario.Uikit2.Components.Gdpr.GdprAgreementType? p0)
			{
				if (id_onClick_Lcom_daldario_uikit2_components_gdpr_GdprAgreementType_ == IntPtr.Zero)
					id_onClick_Lcom_daldario_uikit2_components_gdpr_GdprAgreementType_ = JNIEnv.GetMethodID (class_ref, "onClick", "(Lcom/daldario/uikit2/components/gdpr/GdprAgreementType;)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onClick_Lcom_daldario_uikit2_components_gdpr_GdprAgreementType_, __args);
			}
		}

		/// <summary>
		/// C# view of the Java OnShowConditionListener interface; the Register attribute names the
		/// invoker used when a Java object must be presented through it.
		/// </summary>
		[global::Android.Runtime.Register ("com/daldario/uikit2/components/gdpr/GdprTermsAndConditionsView$OnShowConditionListener", "", "Com.Daldario.Uikit2.Components.Gdpr.GdprTermsAndConditionsView/IOnShowConditionListenerInvoker")]
		public interface IOnShowConditionListener : IJavaObject {

			[global::Android.Runtime.Register ("onClick", "(Lcom/daldario/uikit2/components/gdpr/GdprAgreementType;)V", "GetOnClick_Lcom_daldario_uikit2_components_gdpr_GdprAgreementType_Handler:Com.Daldario.Uikit2.Components.Gdpr.GdprTermsAndConditionsView/IOnShowConditionListenerInvoker, UiKit")]
			void OnClick (global::Com.Daldario.Uikit2.Components.Gdpr.GdprAgreementType? p0);

		}

		/// <summary>
		/// Carries the agreement type that onClick received to the ShowCondition handlers, exposed
		/// as P0.
		/// </summary>
		public class ShowConditionEventArgs : global::System.EventArgs {

			public ShowConditionEventArgs (global::Com.Daldario.Uikit2.Components.Gdpr.GdprAgreementType? p0)
			{
				this.p0 = p0;
			}

			global::Com.Daldario.Uikit2.Components.Gdpr.GdprAgreementType? p0;
			public global::Com.Daldario.Uikit2.Components.Gdpr.GdprAgreementType? P0 {
				get { return p0; }
			}
		}

		/// <summary>
		/// C# object with its own Java peer. The ShowCondition event registers it on the view, so
		/// Java onClick calls land here.
		/// </summary>
		[global::Android.Runtime.Register ("mono/com/daldario/uikit2/components/gdpr/GdprTermsAndConditionsView_OnShowConditionListenerImplementor")]
		internal sealed class IOnShowConditionListenerImplementor : global::Java.Lang.Object, IOnShowConditionListener {

			/// <summary>
			/// The view that owns the event, passed as sender to every handler.
			/// </summary>
			object sender;

			/// <summary>
			/// Creates the Java peer with its no-argument constructor, then stores the sender.
			/// </summary>
			public IOnShowConditionListenerImplementor (object sender) : base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/daldario/uikit2/components/gdpr/GdprTermsAndConditionsView_OnShowConditionListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

			/// <summary>
			/// Copies Handler to a local before the null test, so the delegate tested is the one
			/// invoked; when no handlers are attached, the click is dropped.
			/// </summary>
			public void OnClick (global::Com.Daldario.Uikit2.Components.Gdpr.GdprAgreementType? p0)
			{
				var __h = Handler;
				if (__h != null)
					__h (sender, new ShowConditionEventArgs (p0));
			}

			/// <summary>
			/// Used by the event's remove accessor to decide when to unregister the Java listener.
			/// </summary>
			internal static bool __IsEmpty (IOnShowConditionListenerImplementor value)
			{
				return value.Handler == null;
			}

			/// <summary>
			/// Multicast delegate that combines every ShowCondition handler; the event's add and
			/// remove accessors change it through EventHelper.
			/// </summary>
			public EventHandler<ShowConditionEventArgs>? Handler;
		}
	}
}
