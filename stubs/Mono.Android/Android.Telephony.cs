// Part of the stand-in for Android and the Xamarin.Android runtime (Mono.Android): namespace Android.Telephony.
using System;
using Android.Runtime;

namespace Android.Telephony
{
	// The SIM's country (AndroidEnvironment.SimCountryIso, lower case as Android gives it).
	[Register ("android/telephony/TelephonyManager", DoNotGenerateAcw = true)]
	public class TelephonyManager : Java.Lang.Object
	{
		internal static readonly TelephonyManager Instance = new TelephonyManager ();

		protected TelephonyManager () { }

		public virtual string SimCountryIso => AndroidEnvironment.SimCountryIso?.ToLowerInvariant () ?? "";
	}
}
