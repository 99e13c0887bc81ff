/*
 * Holds the two int constants of the Java nested class LicenseState$LicenseStates, NotBlocked = 0
 * and Blocked = 1, as compile-time values that need no JNI call. The class is sealed and has an
 * internal constructor that only wraps an existing Java handle. class_ref, ThresholdClass and
 * ThresholdType all read the static _members.
 */
using System;
using Android.Runtime;
using Com.Valnevik.License;
using Java.Interop;

namespace Com.Valnevik.License
{
	[global::Android.Runtime.Register ("com/valnevik/license/LicenseState$LicenseStates", DoNotGenerateAcw=true)]
	public sealed class LicenseStateLicenseStates : global::Java.Lang.Object {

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

			internal LicenseStateLicenseStates (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/valnevik/license/LicenseState$LicenseStates", typeof (LicenseStateLicenseStates));
			
			[Register ("BLOCKED")]
			public const int Blocked = (int) 1;
			
			[Register ("NOT_BLOCKED")]
			public const int NotBlocked = (int) 0;
			
	}
}
