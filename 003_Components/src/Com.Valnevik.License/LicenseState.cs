/*
 * Abstract peer for the Java LicenseState class that holds its two sentinels, SyncDateNever and
 * UpdateDateNever, both -1. The internal constructor limits subclassing to this assembly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Valnevik.License
{
	[Register ("com/valnevik/license/LicenseState", DoNotGenerateAcw=true)]
	public abstract class LicenseState : Java.Lang.Object {
		[Register ("SYNC_DATE_NEVER")]
		public const long SyncDateNever = (long) -1;

		[Register ("UPDATE_DATE_NEVER")]
		public const long UpdateDateNever = (long) -1;

		internal LicenseState () {}
	}
}
