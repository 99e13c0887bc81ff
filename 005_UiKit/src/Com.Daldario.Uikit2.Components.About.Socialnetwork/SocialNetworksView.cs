/*
 * Exposes a Java FrameLayout subclass to .NET through JNI, so managed code can build the view and
 * drive its Java methods. The constructors create the Java object. SetColumnCount,
 * SetSocialNetowrkClickListener and SetSocialNetworks forward to the Java methods of the same
 * name. Each of these three also has a static n_ callback and a cached delegate, so calls from
 * Java can reach managed subclasses that override them. Two nested interfaces describe the click
 * listener and an item, and an invoker class wraps any Java object that implements one of them. A
 * Java-visible implementor turns listener calls into the SocialNetowrkClick event, and the event's
 * add and remove share that implementor through a weak reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Object = System.Object;

namespace Com.Daldario.Uikit2.Components.About.Socialnetwork {
    /// <summary>
    /// DoNotGenerateAcw=true binds this managed type to the existing Java class named here, so no
    /// new Java wrapper class is made for it.
    /// </summary>
    [global::Android.Runtime.Register ("com/daldario/uikit2/components/about/socialnetwork/SocialNetworksView", DoNotGenerateAcw=true)]
    public class SocialNetworksView : global::Android.Widget.FrameLayout {

        /// <summary>
        /// The peer member table for the Java class. Every constructor and method call below goes
        /// through it, and its JniPeerType supplies the class handle.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/daldario/uikit2/components/about/socialnetwork/SocialNetworksView", typeof (SocialNetworksView));
        /// <summary>
        /// Mirrors the Java constant UNLIMITED_COLUMN_COUNT, whose value equals int.MaxValue
        /// (2147483647).
        /// </summary>
        [global::Android.Runtime.Register ("UNLIMITED_COLUMN_COUNT")]
        public const int UnlimitedColumnCount = (int) 2147483647;
        /// <summary>
        /// Wraps a Java object that implements the listener interface when no managed object stands
        /// behind it. The interface's Register attribute names this class as its invoker.
        /// </summary>
        [global::Android.Runtime.Register ("com/daldario/uikit2/components/about/socialnetwork/SocialNetworksView$OnSocialNetworkClickListener", DoNotGenerateAcw=true)]
        internal class IOnSocialNetworkClickListenerInvoker : global::Java.Lang.Object, IOnSocialNetworkClickListener {

            /// <summary>
            /// The peer members for the interface type itself. Validate uses its class handle to
            /// check incoming handles.
            /// </summary>
            internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/daldario/uikit2/components/about/socialnetwork/SocialNetworksView$OnSocialNetworkClickListener", typeof (IOnSocialNetworkClickListenerInvoker));
            /// <summary>
            /// A global reference to the concrete Java class of the wrapped object. The constructor
            /// sets it, Dispose releases it, and method IDs are looked up against it.
            /// </summary>
            global::System.IntPtr class_ref;

            static IntPtr java_class_ref {
                get {
                    // Returns the interface's class handle, not the class of any one object, so it
                    // can check that any handle implements the interface.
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

            /// <summary>
            /// Maps a raw handle to a managed IOnSocialNetworkClickListener through
            /// Java.Lang.Object.GetObject, under the given ownership rule.
            /// </summary>
            public static IOnSocialNetworkClickListener GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<IOnSocialNetworkClickListener> (handle, transfer);
            }

            /// <summary>
            /// Runs inside the base-constructor argument, before the handle is stored. A handle
            /// whose object does not implement the interface throws InvalidCastException naming
            /// both classes; any other handle is returned unchanged.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.daldario.uikit2.components.about.socialnetwork.SocialNetworksView.OnSocialNetworkClickListener"));
                return handle;
            }

            /// <summary>
            /// Deletes the class reference only while it is non-zero and then zeroes it, so a
            /// second Dispose does not delete it twice. The base class then releases the object
            /// handle itself.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// After the base stores the validated handle, this reads the object's class as a local
            /// reference. It promotes it to a global one so it outlives the current JNI frame, then
            /// frees the local reference.
            /// </summary>
            public IOnSocialNetworkClickListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// The delegate is static and shared by every invoker, while the method ID is kept per
            /// instance because it is resolved against that instance's class_ref.
            /// </summary>
            static Delegate cb_onSocialNetworkItemSelected_Lcom_daldario_uikit2_components_about_socialnetwork_SocialNetworksView_SocialNetworkItem_I;
            IntPtr id_onSocialNetworkItemSelected_Lcom_daldario_uikit2_components_about_socialnetwork_SocialNetworksView_SocialNetworkItem_I;

            /// <summary>
            /// This is the handler getter named in the interface method's Register attribute. It
            /// wraps n_OnSocialNetworkItemSelected in a JNI-callable delegate on first use and
            /// returns the cached one afterwards.
            /// </summary>
            static Delegate GetOnSocialNetworkItemSelected_Lcom_daldario_uikit2_components_about_socialnetwork_SocialNetworksView_SocialNetworkItem_IHandler ()
            {
                if (cb_onSocialNetworkItemSelected_Lcom_daldario_uikit2_components_about_socialnetwork_SocialNetworksView_SocialNetworkItem_I == null)
                    cb_onSocialNetworkItemSelected_Lcom_daldario_uikit2_components_about_socialnetwork_SocialNetworksView_SocialNetworkItem_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_OnSocialNetworkItemSelected_Lcom_daldario_uikit2_components_about_socialnetwork_SocialNetworksView_SocialNetworkItem_I);
                return cb_onSocialNetworkItemSelected_Lcom_daldario_uikit2_components_about_socialnetwork_SocialNetworksView_SocialNetworkItem_I;
            }

            /// <summary>
            /// The entry point Java calls with raw handles. It maps the listener and the item to
            /// managed objects without taking ownership of either handle, passes the int through
            /// unchanged, and calls the managed implementation.
            /// </summary>
            static void n_OnSocialNetworkItemSelected_Lcom_daldario_uikit2_components_about_socialnetwork_SocialNetworksView_SocialNetworkItem_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
            {
                global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.IOnSocialNetworkClickListener __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.IOnSocialNetworkClickListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.ISocialNetworkItem p0 = global::Java.Lang.Object.GetObject<global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.ISocialNetworkItem> (native_p0, JniHandleOwnership.DoNotTransfer);
                __this.OnSocialNetworkItemSelected (p0, p1);
            }

            /// <summary>
            /// Looks up the Java method ID on first use and caches it. A null item is sent as
            /// IntPtr.Zero; for example, OnSocialNetworkItemSelected(item, 2) sends the item's
            /// handle and 2 to onSocialNetworkItemSelected.
            /// </summary>
            public unsafe void OnSocialNetworkItemSelected (global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.ISocialNetworkItem p0, int p1)
            {
                if (id_onSocialNetworkItemSelected_Lcom_daldario_uikit2_components_about_socialnetwork_SocialNetworksView_SocialNetworkItem_I == IntPtr.Zero)
                    id_onSocialNetworkItemSelected_Lcom_daldario_uikit2_components_about_socialnetwork_SocialNetworksView_SocialNetworkItem_I = JNIEnv.GetMethodID (class_ref, "onSocialNetworkItemSelected", "(Lcom/daldario/uikit2/components/about/socialnetwork/SocialNetworksView$SocialNetworkItem;I)V");
                JValue* __args = stackalloc JValue [2];
                __args [0] = new JValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                __args [1] = new JValue (p1);
                JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onSocialNetworkItemSelected_Lcom_daldario_uikit2_components_about_socialnetwork_SocialNetworksView_SocialNetworkItem_I, __args);
            }

        }

        /// <summary>
        /// Carries the two listener arguments to event subscribers unchanged: the item as P0 and
        /// the int as P1.
        /// </summary>
        public class SocialNetworkClickEventArgs : global::System.EventArgs {

            public SocialNetworkClickEventArgs (global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.ISocialNetworkItem p0, int p1)
            {
                this.p0 = p0;
                this.p1 = p1;
            }

            global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.ISocialNetworkItem p0;
            public global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.ISocialNetworkItem P0 {
                get { return p0; }
            }

            int p1;
            public int P1 {
                get { return p1; }
            }
        }

        /// <summary>
        /// Registered under its own Java class name, so that a Java object exists which implements
        /// the listener interface and forwards each call to this managed instance.
        /// </summary>
        [global::Android.Runtime.Register ("mono/com/daldario/uikit2/components/about/socialnetwork/SocialNetworksView_OnSocialNetworkClickListenerImplementor")]
        internal sealed class IOnSocialNetworkClickListenerImplementor : global::Java.Lang.Object, IOnSocialNetworkClickListener {
            /// <summary>
            /// The object passed in at construction, which the event add passes as this view. It is
            /// handed to every subscriber as the event sender.
            /// </summary>
            object sender;

            /// <summary>
            /// Creates the Java peer in two steps with the no-argument ()V signature.
            /// StartCreateInstance supplies a local reference that the base takes over
            /// (TransferLocalRef), and FinishCreateInstance completes construction on the stored
            /// handle.
            /// </summary>
            public IOnSocialNetworkClickListenerImplementor (object sender)
                : base (
                    global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/daldario/uikit2/components/about/socialnetwork/SocialNetworksView_OnSocialNetworkClickListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
            {
                global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
                this.sender = sender;
            }


            /// <summary>
            /// The multicast delegate holding the event's subscribers. The event's add and remove
            /// change it, and it is null when nobody is subscribed.
            /// </summary>
            public global::System.EventHandler<global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.SocialNetworkClickEventArgs> Handler;

            /// <summary>
            /// Copies Handler to a local first, so a subscriber removed between the null check and
            /// the call cannot cause a NullReferenceException. With no subscribers the call is
            /// dropped; otherwise each call builds new event args from the item and the int.
            /// </summary>
            public void OnSocialNetworkItemSelected (global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.ISocialNetworkItem p0, int p1)
            {
                var __h = Handler;
                if (__h != null)
                    __h (sender, new global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.SocialNetworkClickEventArgs (p0, p1));
            }

            /// <summary>
            /// Called by the event's remove accessor after a handler is taken off. A true result
            /// means the last subscriber is gone, and the Java listener is then cleared.
            /// </summary>
            internal static bool __IsEmpty (global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.IOnSocialNetworkClickListenerImplementor value)
            {
                return value.Handler == null;
            }
        }
        /// <summary>
        /// Wraps a Java object that implements the item interface, following the same handle
        /// validation, class-reference and dispose rules as the listener invoker.
        /// </summary>
        [global::Android.Runtime.Register ("com/daldario/uikit2/components/about/socialnetwork/SocialNetworksView$SocialNetworkItem", DoNotGenerateAcw=true)]
        internal class ISocialNetworkItemInvoker : global::Java.Lang.Object, ISocialNetworkItem {

            /// <summary>
            /// The peer members for the item interface type. Validate uses its class handle to
            /// check incoming handles.
            /// </summary>
            internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/daldario/uikit2/components/about/socialnetwork/SocialNetworksView$SocialNetworkItem", typeof (ISocialNetworkItemInvoker));
            /// <summary>
            /// A global reference to the wrapped object's concrete class, used to look up
            /// getIconRes. The constructor sets it and Dispose releases it.
            /// </summary>
            global::System.IntPtr class_ref;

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

            public static ISocialNetworkItem GetObject (IntPtr handle, JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<ISocialNetworkItem> (handle, transfer);
            }

            /// <summary>
            /// Throws InvalidCastException when the handle's object does not implement the item
            /// interface. This runs before the base constructor stores the handle.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            JNIEnv.GetClassNameFromInstance (handle), "com.daldario.uikit2.components.about.socialnetwork.SocialNetworksView.SocialNetworkItem"));
                return handle;
            }

            /// <summary>
            /// Releases the class reference at most once by zeroing it after deletion, then lets
            /// the base release the object handle.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                if (this.class_ref != IntPtr.Zero)
                    JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Turns the object's class into a global reference, kept for the wrapper's lifetime,
            /// and frees the temporary local reference.
            /// </summary>
            public ISocialNetworkItemInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
                this.class_ref = JNIEnv.NewGlobalRef (local_ref);
                JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// The static delegate is shared by all item invokers, while the method ID is cached
            /// per instance against its own class_ref.
            /// </summary>
            static Delegate cb_getIconRes;
            IntPtr id_getIconRes;

            /// <summary>
            /// This is the handler getter named on IconRes's Register attribute. It creates the
            /// JNI-callable delegate for n_GetIconRes once and then reuses it.
            /// </summary>
            static Delegate GetGetIconResHandler ()
            {
                if (cb_getIconRes == null)
                    cb_getIconRes = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetIconRes);
                return cb_getIconRes;
            }

            /// <summary>
            /// Called from Java with raw handles. It maps the item to its managed object without
            /// taking ownership and returns the managed IconRes value.
            /// </summary>
            static int n_GetIconRes (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.ISocialNetworkItem __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.ISocialNetworkItem> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return __this.IconRes;
            }

            /// <summary>
            /// Only the method ID is cached. Each read calls Java getIconRes again, so the value
            /// always comes from the Java object.
            /// </summary>
            public int IconRes {
                get  {
                    if (id_getIconRes == IntPtr.Zero)
                        id_getIconRes = JNIEnv.GetMethodID (class_ref, "getIconRes", "()I");
                    return JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getIconRes);
                }
            }

        }
        /// <summary>
        /// Maps the Java nested listener interface to this managed interface and names
        /// IOnSocialNetworkClickListenerInvoker as the wrapper for Java-only implementations.
        /// </summary>
        [global::Android.Runtime.Register ("com/daldario/uikit2/components/about/socialnetwork/SocialNetworksView$OnSocialNetworkClickListener", "", "Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView/IOnSocialNetworkClickListenerInvoker")]
        public interface IOnSocialNetworkClickListener : IJavaObject, IDisposable {

            /// <summary>
            /// The third Register argument names the handler getter and its declaring type in the
            /// UiKit assembly, which the runtime uses to route Java calls to managed
            /// implementations.
            /// </summary>
            [global::Android.Runtime.Register ("onSocialNetworkItemSelected", "(Lcom/daldario/uikit2/components/about/socialnetwork/SocialNetworksView$SocialNetworkItem;I)V", "GetOnSocialNetworkItemSelected_Lcom_daldario_uikit2_components_about_socialnetwork_SocialNetworksView_SocialNetworkItem_IHandler:Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView/IOnSocialNetworkClickListenerInvoker, UiKit")]
            void OnSocialNetworkItemSelected (global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.ISocialNetworkItem p0, int p1);

        }

        /// <summary>
        /// Maps the Java nested item interface to this managed interface, with
        /// ISocialNetworkItemInvoker as the wrapper for Java-only implementations.
        /// </summary>
        [global::Android.Runtime.Register ("com/daldario/uikit2/components/about/socialnetwork/SocialNetworksView$SocialNetworkItem", "", "Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView/ISocialNetworkItemInvoker")]
        public interface ISocialNetworkItem : IJavaObject, IDisposable {

            /// <summary>
            /// The getter is bound to Java getIconRes with signature ()I, so it returns a plain
            /// int.
            /// </summary>
            int IconRes {
                [global::Android.Runtime.Register ("getIconRes", "()I", "GetGetIconResHandler:Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView/ISocialNetworkItemInvoker, UiKit")] get;
            }

        }

        /// <summary>
        /// These cached delegates are created lazily by the three handler getters and shared by all
        /// instances.
        /// </summary>
        static Delegate cb_setColumnCount_I;
        static Delegate cb_setSocialNetowrkClickListener_Lcom_daldario_uikit2_components_about_socialnetwork_SocialNetworksView_OnSocialNetworkClickListener_;
        static Delegate cb_setSocialNetworks_Ljava_util_List_;
        /// <summary>
        /// A weak reference to the implementor installed as the Java listener. The event's add and
        /// remove both go through it, so they share one implementor.
        /// </summary>
        WeakReference weak_implementor_SetSocialNetowrkClickListener;

        /// <summary>
        /// The Java class handle of the view, taken from the peer member table.
        /// </summary>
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
        /// Wraps an existing Java instance from its handle under the given ownership rule and does
        /// no further work. The runtime uses it when a Java-created view reaches managed code.
        /// </summary>
        protected SocialNetworksView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// The base is given a null handle. If Handle is already set by the time this body runs,
        /// the Java object exists and construction stops. Otherwise the Java object is created with
        /// this object's runtime type, so a managed subclass gets its own Java class. SetHandle
        /// takes over the local reference, and FinishCreateInstance runs the Java constructor. A
        /// null context is sent as IntPtr.Zero.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe SocialNetworksView (global::Android.Content.Context context)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
        }

        /// <summary>
        /// Follows the same steps as the context-only constructor, with the attribute set as a
        /// second argument; a null attrs is sent as IntPtr.Zero.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe SocialNetworksView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            __args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
            var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", ((object) this).GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
        }

        /// <summary>
        /// Follows the same steps again, adding defStyleAttr as a third argument passed as a plain
        /// int.
        /// </summary>
        [global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public unsafe SocialNetworksView (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            __args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
            __args [2] = new JniArgumentValue (defStyleAttr);
            var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", ((object) this).GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
        }

        /// <summary>
        /// This is the handler getter named on SetColumnCount's Register attribute. It wraps
        /// n_SetColumnCount_I once and returns the cached delegate afterwards.
        /// </summary>
        static Delegate GetSetColumnCount_IHandler ()
        {
            if (cb_setColumnCount_I == null)
                cb_setColumnCount_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetColumnCount_I);
            return cb_setColumnCount_I;
        }

        /// <summary>
        /// Called from Java with the view's raw handle. It finds the managed view without taking
        /// ownership and calls its SetColumnCount, which may be a managed override.
        /// </summary>
        static void n_SetColumnCount_I (IntPtr jnienv, IntPtr native__this, int columnCount)
        {
            global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetColumnCount (columnCount);
        }

        /// <summary>
        /// Calls Java setColumnCount through a virtual JNI call keyed by name and signature,
        /// without checking the value. For example, SetColumnCount(UnlimitedColumnCount) sends
        /// 2147483647 unchanged.
        /// </summary>
        [global::Android.Runtime.Register ("setColumnCount", "(I)V", "GetSetColumnCount_IHandler")]
        public virtual unsafe void SetColumnCount (int columnCount)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (columnCount);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setColumnCount.(I)V", this, __args);
        }

        /// <summary>
        /// This is the handler getter named on SetSocialNetowrkClickListener's Register attribute.
        /// It creates its delegate once and then reuses it.
        /// </summary>
        static Delegate GetSetSocialNetowrkClickListener_Lcom_daldario_uikit2_components_about_socialnetwork_SocialNetworksView_OnSocialNetworkClickListener_Handler ()
        {
            if (cb_setSocialNetowrkClickListener_Lcom_daldario_uikit2_components_about_socialnetwork_SocialNetworksView_OnSocialNetworkClickListener_ == null)
                cb_setSocialNetowrkClickListener_Lcom_daldario_uikit2_components_about_socialnetwork_SocialNetworksView_OnSocialNetworkClickListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSocialNetowrkClickListener_Lcom_daldario_uikit2_components_about_socialnetwork_SocialNetworksView_OnSocialNetworkClickListener_);
            return cb_setSocialNetowrkClickListener_Lcom_daldario_uikit2_components_about_socialnetwork_SocialNetworksView_OnSocialNetworkClickListener_;
        }

        /// <summary>
        /// Maps both the view and the listener handle to managed objects without taking ownership,
        /// then calls the managed setter.
        /// </summary>
        static void n_SetSocialNetowrkClickListener_Lcom_daldario_uikit2_components_about_socialnetwork_SocialNetworksView_OnSocialNetworkClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.IOnSocialNetworkClickListener listener = global::Java.Lang.Object.GetObject<global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.IOnSocialNetworkClickListener> (native_listener, JniHandleOwnership.DoNotTransfer);
            __this.SetSocialNetowrkClickListener (listener);
        }

        /// <summary>
        /// Sends the listener's handle to Java setSocialNetowrkClickListener, and a null listener
        /// as IntPtr.Zero. The SocialNetowrkClick event also calls this method to install and clear
        /// its implementor.
        /// </summary>
        [global::Android.Runtime.Register ("setSocialNetowrkClickListener", "(Lcom/daldario/uikit2/components/about/socialnetwork/SocialNetworksView$OnSocialNetworkClickListener;)V", "GetSetSocialNetowrkClickListener_Lcom_daldario_uikit2_components_about_socialnetwork_SocialNetworksView_OnSocialNetworkClickListener_Handler")]
        public virtual unsafe void SetSocialNetowrkClickListener (global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.IOnSocialNetworkClickListener listener)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("setSocialNetowrkClickListener.(Lcom/daldario/uikit2/components/about/socialnetwork/SocialNetworksView$OnSocialNetworkClickListener;)V", this, __args);
        }

        /// <summary>
        /// This is the handler getter named on SetSocialNetworks's Register attribute. It creates
        /// its delegate once and then reuses it.
        /// </summary>
        static Delegate GetSetSocialNetworks_Ljava_util_List_Handler ()
        {
            if (cb_setSocialNetworks_Ljava_util_List_ == null)
                cb_setSocialNetworks_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSocialNetworks_Ljava_util_List_);
            return cb_setSocialNetworks_Ljava_util_List_;
        }

        /// <summary>
        /// Turns the incoming Java list handle into a managed IList of items through
        /// JavaList.FromJniHandle, without taking ownership, then calls the managed
        /// SetSocialNetworks.
        /// </summary>
        static void n_SetSocialNetworks_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_items)
        {
            global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IList<global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.ISocialNetworkItem> items = global::Android.Runtime.JavaList<global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.ISocialNetworkItem>.FromJniHandle (native_items, JniHandleOwnership.DoNotTransfer);
            __this.SetSocialNetworks (items);
        }

        /// <summary>
        /// ToLocalJniHandle yields a local reference for the list. The finally block deletes it
        /// even when the Java call throws, so repeated calls do not pile up local references.
        /// </summary>
        [global::Android.Runtime.Register ("setSocialNetworks", "(Ljava/util/List;)V", "GetSetSocialNetworks_Ljava_util_List_Handler")]
        public virtual unsafe void SetSocialNetworks (global::System.Collections.Generic.IList<global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.ISocialNetworkItem> items)
        {
            IntPtr native_items = global::Android.Runtime.JavaList<global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.ISocialNetworkItem>.ToLocalJniHandle (items);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_items);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setSocialNetworks.(Ljava/util/List;)V", this, __args);
            } finally {
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_items);
            }
        }

        /// <summary>
        /// The add accessor gets the implementor from the weak reference, or creates one with the
        /// factory and installs it through SetSocialNetowrkClickListener, and then adds the
        /// handler. The remove accessor takes the handler off, and when __IsEmpty reports no
        /// handlers left, it calls SetSocialNetowrkClickListener(null).
        /// </summary>
        public event EventHandler<SocialNetworkClickEventArgs> SocialNetowrkClick {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.IOnSocialNetworkClickListener, global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.IOnSocialNetworkClickListenerImplementor>(
                        ref weak_implementor_SetSocialNetowrkClickListener,
                        __CreateIOnSocialNetworkClickListenerImplementor,
                        SetSocialNetowrkClickListener,
                        __h => __h.Handler += value);
            }

            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.IOnSocialNetworkClickListener, global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.IOnSocialNetworkClickListenerImplementor>(
                        ref weak_implementor_SetSocialNetowrkClickListener,
                        global::Com.Daldario.Uikit2.Components.About.Socialnetwork.SocialNetworksView.IOnSocialNetworkClickListenerImplementor.__IsEmpty,
                        __v => SetSocialNetowrkClickListener (null),
                        __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// The factory passed to the event's add accessor. It gives the implementor this view,
        /// which then becomes the sender of every SocialNetowrkClick event.
        /// </summary>
        private IOnSocialNetworkClickListenerImplementor __CreateIOnSocialNetworkClickListenerImplementor ()
        {
            return new IOnSocialNetworkClickListenerImplementor (this);
        }
    }
}
