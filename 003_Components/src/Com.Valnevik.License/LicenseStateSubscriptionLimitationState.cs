/*
 * Mirrors the int constants of the Java nested class LicenseState$SubscriptionLimitationState:
 * NotDefined 0, Unlimited 1, Limited 2, Paused 3. Because they are const, they are copied into
 * calling code at compile time and never read through JNI. As in the other constant holders, the
 * static _members supplies class_ref and the threshold values, and the internal constructor only
 * wraps an existing handle.
 */
using System;
using Android.Runtime;
using Com.Valnevik.License;
using Java.Interop;

namespace Com.Valnevik.License
{
	[global::Android.Runtime.Register ("com/valnevik/license/LicenseState$SubscriptionLimitationState", DoNotGenerateAcw=true)]
	public sealed class LicenseStateSubscriptionLimitationState : global::Java.Lang.Object {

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

			internal LicenseStateSubscriptionLimitationState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnevik/license/LicenseState$SubscriptionLimitationState", typeof (LicenseStateSubscriptionLimitationState));
			
			[Register ("LIMITED")]
			public const int Limited = (int) 2;
			
			[Register ("NOT_DEFINED")]
			public const int NotDefined = (int) 0;
			
			[Register ("PAUSED")]
			public const int Paused = (int) 3;
			
			[Register ("UNLIMITED")]
			public const int Unlimited = (int) 1;
			
	}
}
