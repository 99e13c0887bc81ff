/*
 * Obsolete alias that derives from LicenseState. Its private constructor keeps code outside the
 * class from creating or subclassing it.
 */
using Android.Runtime;
using Com.Valnevik.License;
using Java.Interop;

namespace Com.Valnevik.License
{
	[global::Android.Runtime.Register ("com/valnevik/license/LicenseState", DoNotGenerateAcw=true)]
	[System.Obsolete ("Use the 'LicenseState' type. This type will be removed in a future release.")]
	public abstract class LicenseStateConsts : LicenseState {
		LicenseStateConsts ()
		{
		}
	}
}
