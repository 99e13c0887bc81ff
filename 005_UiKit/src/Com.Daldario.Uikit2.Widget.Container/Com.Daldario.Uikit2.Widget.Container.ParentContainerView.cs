/*
 * Exposes a Java Android container view, a FrameLayout subclass, to C# by forwarding construction
 * and two protected methods across JNI. Every member goes through the static _members peer table,
 * which is keyed by the Java class name. The handle properties read the Java class from it, the
 * constructors create the Java object through it, and the methods call into Java through it. Each
 * constructor first checks whether a Java object is already attached and only builds a new one
 * when none exists.
 */
using System;
using Android.Runtime;

namespace Com.Daldario.Uikit2.Widget.Container
{
    /// <java-name>com/daldario/uikit2/widget/container/ParentContainerView</java-name>
    [global::Android.Runtime.Register("com/daldario/uikit2/widget/container/ParentContainerView", DoNotGenerateAcw = true)]
    public abstract class ParentContainerView : global::Android.Widget.FrameLayout
    {
        /// <summary>
        /// Returns the JNI class handle held by the shared peer table, so code in this assembly can
        /// refer to the Java class itself.
        /// </summary>
        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base object machinery this type's peer table, so member lookups resolve
        /// against this Java class and not FrameLayout.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, this lets the runtime compare an instance's actual type
        /// against this class when choosing how to dispatch calls.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer states whether this peer takes over
        /// the given reference.
        /// </summary>
        protected ParentContainerView(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <java-name>ParentContainerView(Context)</java-name>
        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;)V", "")]
        protected ParentContainerView(Android.Content.Context context)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object is already bound to this peer, for example when
            // Java created it, so building another would leave two Java objects for one peer.
            if (Handle != IntPtr.Zero)
                return;

            unsafe
            {
                // Passing a null context stores IntPtr.Zero, which reaches Java as null.
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
                __args[0] = new Java.Interop.JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
                // Passing this.GetType() lets a managed subclass get an instance of its own Java
                // class. The handle must be set before FinishCreateInstance, because that call
                // runs the Java constructor on this peer's object.
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;)V", this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;)V", this, __args);

            }
        }

        /// <java-name>ParentContainerView(Context, AttributeSet)</java-name>
        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        protected ParentContainerView(Android.Content.Context context, Android.Util.IAttributeSet attrs)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            unsafe
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
                __args[0] = new Java.Interop.JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
                // A null attrs becomes a Java null in the same way as context.
                __args[1] = new Java.Interop.JniArgumentValue((attrs == null) ? IntPtr.Zero : ((Java.Lang.Object) attrs).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);

            }
        }

        /// <java-name>ParentContainerView(Context, AttributeSet, I)</java-name>
        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        protected ParentContainerView(Android.Content.Context context, Android.Util.IAttributeSet attrs, int defStyleAttr)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            unsafe
            {
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[3];
                __args[0] = new Java.Interop.JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
                __args[1] = new Java.Interop.JniArgumentValue((attrs == null) ? IntPtr.Zero : ((Java.Lang.Object) attrs).Handle);
                // The style attribute is passed to Java as a plain int with no checks here.
                __args[2] = new Java.Interop.JniArgumentValue(defStyleAttr);
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);

            }
        }

        /// <java-name>ParentContainerView(Context, AttributeSet, I, I)</java-name>
        [global::Android.Runtime.Register(".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;II)V", "")]
        public ParentContainerView(Android.Content.Context context, Android.Util.IAttributeSet attrs, int defStyleAttr, int defStyleRes)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            unsafe
            {
                // Four slots match the four parameters in the signature, in the same order.
                Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[4];
                __args[0] = new Java.Interop.JniArgumentValue(context == null ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
                __args[1] = new Java.Interop.JniArgumentValue((attrs == null) ? IntPtr.Zero : ((Java.Lang.Object) attrs).Handle);
                __args[2] = new Java.Interop.JniArgumentValue(defStyleAttr);
                __args[3] = new Java.Interop.JniArgumentValue(defStyleRes);
                var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Landroid/content/Context;Landroid/util/AttributeSet;II)V", this, __args);

            }
        }

        /// <java-name>applyWebStyle</java-name>
        [global::Android.Runtime.Register("applyWebStyle", "()V", "")]
        protected unsafe void ApplyWebStyle()
        {
            // A nonvirtual call with no arguments, so this class's Java applyWebStyle runs even
            // when a Java subclass overrides it.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("applyWebStyle.()V", this, null);
        }

        /// <java-name>inflateContent</java-name>
        [global::Android.Runtime.Register("inflateContent", "(I)V", "")]
        protected unsafe void InflateContent(int layoutRes)
        {
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[1];
            // The layout resource id is handed to Java unchanged, and this code does not check
            // whether it is valid.
            __args[0] = new Java.Interop.JniArgumentValue(layoutRes);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("inflateContent.(I)V", this, __args);
        }

        /// <summary>
        /// Created once for the type and shared by every member above, including the constructors,
        /// which rely on it before any instance exists.
        /// </summary>
        internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/daldario/uikit2/widget/container/ParentContainerView", typeof(ParentContainerView));
    }
}
