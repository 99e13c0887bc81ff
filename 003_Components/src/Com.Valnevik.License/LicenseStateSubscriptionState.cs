/*
 * Mirrors the int constants of the Java nested class LicenseState$SubscriptionState: NotDefined
 * -1, Active 0, Paused 1, SoftCancelled 2, HardCancelled 3. Here NotDefined is -1 and Paused is 1,
 * while in SubscriptionLimitationState they are 0 and 3, so values from the two sets cannot be
 * compared directly. As in the sibling classes, the static _members backs class_ref and the
 * threshold properties.
 */
using System;
using Android.Runtime;
using Com.Valnevik.License;
using Java.Interop;

namespace Com.Valnevik.License
{
	[global::Android.Runtime.Register ("com/valnevik/license/LicenseState$SubscriptionState", DoNotGenerateAcw=true)]
	public sealed class LicenseStateSubscriptionState : global::Java.Lang.Object {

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

			internal LicenseStateSubscriptionState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnevik/license/LicenseState$SubscriptionState", typeof (LicenseStateSubscriptionState));
			
			[Register ("ACTIVE")]
			public const int Active = (int) 0;
			
			[Register ("HARD_CANCELLED")]
			public const int HardCancelled = (int) 3;
			
			[Register ("NOT_DEFINED")]
			public const int NotDefined = (int) -1;
			
			[Register ("PAUSED")]
			public const int Paused = (int) 1;
			
			[Register ("SOFT_CANCELLED")]
			public const int SoftCancelled = (int) 2;
			
	}
}
