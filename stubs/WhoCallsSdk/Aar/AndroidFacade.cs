// Stand-in for the maker's AAR facade (com.daldario.whocalls.AndroidFacade), the app's way into the SDK, its
// licence and its own screens. Compiled into the app, since it hands out 001's interfaces.
// - The SDK's screens (EULA, licence, permissions, about, settings) aren't here: each Launch…/Show… starts an
//   intent whose action names the screen ("com.daldario.whocalls.action.<SCREEN>") on the activity, for the host.
// - The licence server stand-in refuses everything: no key or code activates, nothing is premium.
// - What the facade is told (analytics lines, contact cards shown, spam numbers added) goes to <DataDirectory>/sdk/events.log.
using System;
using Android.App;
using Android.Content;
using Com.Daldario.Whocalls.Core.Network;
using Com.Daldario.Whocalls.Feature.Ads;
using MobileSdk.WhoCalls;

namespace Com.Daldario.Whocalls
{
	public static class AndroidFacade
	{
		const string ActionPrefix = "com.daldario.whocalls.action.";

		// Told by the SDK's own screens, which the stand-in hasn't got: kept only.
		public static IAnalytics Analytics { get; set; }

		// Asked to attach the app's phone listener when the SDK's services start.
		public static IPhoneListenerAttacher PhoneListenerAttacher { get; set; }

		public static ISdkWrapper SdkWrapper { get; } = new SdkWrapperImpl ();

		// Starts the SDK's services (the phone manager's receiver) once per data folder, then asks the attacher
		// to attach the phone listener. Needs the running Application.
		public static void TryStartServicesAfterSdkInitAsync ()
		{
			var context = global::Android.App.Application.Context;
			if (context != null && WhoCallsSdk.StartServices (context))
				PhoneListenerAttacher?.AttachPhoneListener ();
		}

		// Licence
		public static bool IsLicenseActive => LicenseServer.HasLicense;
		public static bool IsLicenseExpired => false;
		public static bool IsPremium => LicenseServer.HasLicense;
		public static int ActivateLicenceByCodeForKashell (string activationCode) => LicenseServer.Activate (activationCode);
		public static int DaysBeforeExpireForKashell => LicenseServer.DaysLeft;
		public static int DeleteLicenseForKashell () => LicenseServer.Delete ();

		// EULA and debug mode, kept in the SDK's state.json
		public static bool IsEulaAccepted => WhoCallsSdk.EulaAccepted;
		public static void AcceptEula () => WhoCallsSdk.EulaAccepted = true;
		public static bool IsDebugModeRunning => WhoCallsSdk.DebugMode;
		public static void SetDebugModeState (bool isRunning) => WhoCallsSdk.DebugMode = isRunning;

		// The SDK's screens
		public static void LaunchPermissionExplanationScreen (Activity activity) => Launch (activity, "PERMISSION_EXPLANATION");
		public static void LaunchPermissionExplanationScreenWithCallLog (Activity activity) => Launch (activity, "PERMISSION_EXPLANATION_WITH_CALL_LOG");
		public static void LaunchEulaListingScreen (Activity activity) => Launch (activity, "EULA_LISTING");
		public static void LaunchLicenseScreen (Activity activity) => Launch (activity, "LICENSE");
		public static void ShowPermissionsScreen (Activity activity) => Launch (activity, "PERMISSIONS");
		public static void ShowAboutScreen (Activity activity) => Launch (activity, "ABOUT");
		public static void LaunchPopupSettings (Activity activity) => Launch (activity, "POPUP_SETTINGS");
		public static void LaunchSpamBlockingSettings (Activity activity) => Launch (activity, "SPAM_BLOCKING_SETTINGS");

		// The intent of the screen that asks for the spam-alert (notification) permission; the caller starts it.
		public static Intent GetSpamAlertPermissionIntent (Activity activity) => new Intent (ActionPrefix + "SPAM_ALERT_PERMISSION");

		static void Launch (Activity activity, string screen)
		{
			var intent = new Intent (ActionPrefix + screen);
			Context context = activity;
			if (context == null) {
				context = global::Android.App.Application.Context;
				intent.AddFlags (ActivityFlags.NewTask);
			}
			WhoCallsSdk.LogEvent ("Screen", screen);
			context?.StartActivity (intent);
		}

		// Whether one of the product's packages is installed (the device's package manager knows it).
		public static bool IsProductInstalled (Product product)
		{
			var packageManager = global::Android.App.Application.Context?.PackageManager;
			var packages = product == Product.Kisa
				? new[] { "com.daldario.kisa", "com.daldario.kisa.free" }
				: new[] { "com.daldario.passwordmanager" };
			foreach (var package in packages) {
				try {
					if (packageManager?.GetPackageInfo (package, 0) != null)
						return true;
				} catch (global::Android.Content.PM.PackageManager.NameNotFoundException) {
				}
			}
			return false;
		}

		public static NetworkStateManager NetworkStateManager => NetworkStateManager.Instance;

		// The SDK's components for the shell's product report.
		public static string ComponentIdsInReportFormat => $"WhoCallsSdk={WhoCallsSdk.Version};Bases={WhoCallsSdk.BasesTimestamp}";

		public static void LogAnalytics (string message) => WhoCallsSdk.LogEvent ("Analytics", message);
		public static void OnYellowOrSpamContactCardShow (string e164PhoneNumber) => WhoCallsSdk.LogEvent ("ContactCardShown", e164PhoneNumber);
		public static void OnSpamNumberAdded (string e164PhoneNumber) => WhoCallsSdk.LogEvent ("SpamNumberAdded", e164PhoneNumber);

		// The licence server stand-in: every request reaches it and is refused.
		static class LicenseServer
		{
			// Refusal: the shell's task-failed code, outside the 0..127 that the shell receiver takes as success.
			const int Refused = 0xFD;

			internal static bool HasLicense => false;

			// Days left of the licence; -1: there is none.
			internal static int DaysLeft => -1;

			internal static int Activate (string activationCode)
			{
				WhoCallsSdk.LogEvent ("License", "activation refused");
				return Refused;
			}

			internal static int Delete ()
			{
				WhoCallsSdk.LogEvent ("License", "deletion refused: no licence");
				return Refused;
			}
		}
	}
}
