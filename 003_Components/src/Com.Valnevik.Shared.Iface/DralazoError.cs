/*
 * A managed mirror of a Java class that only holds integer result codes. `DralazoOk` is zero, and
 * every other code here is a distinct negative number from -10 to -16. No public constructor
 * exists, so managed code uses the constants and never creates the class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnevik.Shared.Iface {
	[global::Android.Runtime.Register ("com/valnevik/shared/iface/DralazoError", DoNotGenerateAcw=true)]
	public sealed class DralazoError : global::Java.Lang.Object {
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
		/// The only constructor is internal. It lets the runtime wrap a Java reference it hands
		/// over.
		/// </summary>
		internal DralazoError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		internal static readonly global::Java.Interop.JniPeerMembers _members =
			new XAPeerMembers ("com/valnevik/shared/iface/DralazoError", typeof (DralazoError));

		/// <summary>
		/// These are C# constants, so callers compile in the numbers. If the Java codes change,
		/// rebuild callers after updating the values here.
		/// </summary>
		[global::Android.Runtime.Register ("DRALAZO_DNS_NOT_FOUND")]
		public const int DralazoDnsNotFound = (int) -11;

		[global::Android.Runtime.Register ("DRALAZO_DNS_NOT_IN_LIST")]
		public const int DralazoDnsNotInList = (int) -10;

		[global::Android.Runtime.Register ("DRALAZO_LOCATION_GPS_UNAVAILABLE")]
		public const int DralazoLocationGpsUnavailable = (int) -13;

		[global::Android.Runtime.Register ("DRALAZO_LOCATION_NETWORK_UNAVAILABLE")]
		public const int DralazoLocationNetworkUnavailable = (int) -14;

		[global::Android.Runtime.Register ("DRALAZO_LOCATION_PROVIDERS_UNAVAILABLE")]
		public const int DralazoLocationProvidersUnavailable = (int) -12;

		/// <summary>
		/// This is the single non-negative code, so a result below zero means one of the failures
		/// listed here.
		/// </summary>
		[global::Android.Runtime.Register ("DRALAZO_OK")]
		public const int DralazoOk = (int) 0;

		[global::Android.Runtime.Register ("DRALAZO_PROTECTION_CERTIFICATE_NOT_MATCH")]
		public const int DralazoProtectionCertificateNotMatch = (int) -16;

		[global::Android.Runtime.Register ("DRALAZO_PROTECTION_INTEGRITY_CHECK_FAILED")]
		public const int DralazoProtectionIntegrityCheckFailed = (int) -15;
	}
}
