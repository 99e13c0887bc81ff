/*
 * Binds a Java AppCompatActivity subclass so that managed code can refer to it and create it. It
 * adds no methods of its own, only the shared _members lookup table, the threshold overrides and
 * two constructors: one wraps an existing Java handle, and one creates a new Java instance.
 */
using System;
using System.CodeDom.Compiler;
using Android.Runtime;
using Java.Interop;

namespace Com.Daldario.Whocalls.Feature.Rateus.View {
	[Register ("com/daldario/whocalls/feature/rateus/view/RateUsActivity", DoNotGenerateAcw=true)]
	public class RateUsActivity : global::Android.Support.V7.App.AppCompatActivity {

		/// <summary>
		/// This single table serves every instance, and its class path must match the Java activity
		/// or creation fails.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/daldario/whocalls/feature/rateus/view/RateUsActivity", typeof (RateUsActivity));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// The runtime uses this to wrap an existing Java activity instance.
		/// </summary>
		protected RateUsActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe RateUsActivity ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already attached, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
				// The Java instance is made for the runtime type of this, and its reference is
				// attached before creation finishes.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

	}
}
