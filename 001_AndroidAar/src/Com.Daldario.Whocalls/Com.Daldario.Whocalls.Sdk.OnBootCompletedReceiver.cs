/*
 * Binds a Java broadcast receiver so .NET code can create it, subclass it and override onReceive.
 * Calls from Java reach n_OnReceive through the connector named in the Register attribute, which
 * wraps the receiver, context and intent and calls the managed OnReceive. The managed OnReceive in
 * turn invokes the Java implementation, so an override that calls the base ends up in the Java
 * code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Daldario.Whocalls
{
	[global::Android.Runtime.Register ("com/daldario/whocalls/sdk/OnBootCompletedReceiver", DoNotGenerateAcw=true)]
	public class OnBootCompletedReceiver : global::Android.Content.BroadcastReceiver
	{

		internal new static IntPtr class_ref {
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

		protected OnBootCompletedReceiver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe OnBootCompletedReceiver () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when the handle was already set by wrapping an existing
			// Java receiver.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java instance for the class mapped to the actual managed type and
				// takes over its local reference before the Java constructor runs.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached native callback for onReceive, built once by the handler below and returned on
		/// later requests.
		/// </summary>
		static Delegate cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
#pragma warning disable 0169
		static Delegate GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler ()
		{
			if (cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ == null)
				cb_onReceive_Landroid_content_Context_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_OnReceive_Landroid_content_Context_Landroid_content_Intent_);
			return cb_onReceive_Landroid_content_Context_Landroid_content_Intent_;
		}

		static void n_OnReceive_Landroid_content_Context_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Com.Daldario.Whocalls.OnBootCompletedReceiver __this = global::Java.Lang.Object.GetObject<global::Com.Daldario.Whocalls.OnBootCompletedReceiver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The context and intent are wrapped without taking ownership because their references
			// belong to the Java caller. Either comes out null if Java passed null, and is passed
			// on as is.
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Android.Content.Intent? p1 = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.OnReceive (p0!, p1!);
		}
#pragma warning restore 0169

		[Register ("onReceive", "(Landroid/content/Context;Landroid/content/Intent;)V", "GetOnReceive_Landroid_content_Context_Landroid_content_Intent_Handler")]
		public override unsafe void OnReceive (global::Android.Content.Context? p0, global::Android.Content.Intent? p1)
		{
			// The key combines the Java method name and its JNI signature and is used to look up
			// and cache the method ID.
			const string __id = "onReceive.(Landroid/content/Context;Landroid/content/Intent;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null arguments become zero handles, so Java receives null for them.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// InvokeVirtualVoidMethod dispatches virtually only when this is the declaring
				// Java type. For a managed subclass it calls the Java onReceive non-virtually,
				// which keeps a base.OnReceive call from looping back into the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Member table mapping the Java receiver class to this managed type; the constructor and
		/// onReceive lookups above go through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/daldario/whocalls/sdk/OnBootCompletedReceiver", typeof (OnBootCompletedReceiver));

	}
}
