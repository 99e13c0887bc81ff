// Part of the stand-in for Android and the Xamarin.Android runtime (Mono.Android): namespace Android.Provider.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.Provider
{
	/// <summary>
	/// CanDrawOverlays here ignores its context and returns the flag the host sets in
	/// AndroidEnvironment, whereas Android checks whether the calling app holds the overlay
	/// permission.
	/// </summary>
	[Register ("android/provider/Settings", DoNotGenerateAcw = true)]
	public class Settings : Java.Lang.Object
	{
		public const string ActionManageOverlayPermission = "android.settings.action.MANAGE_OVERLAY_PERMISSION";
		public const string ActionRequestIgnoreBatteryOptimizations = "android.settings.REQUEST_IGNORE_BATTERY_OPTIMIZATIONS";

		// The draw-over-apps permission: a flag the host sets (AndroidEnvironment.CanDrawOverlays).
		public static bool CanDrawOverlays (Context context) => AndroidEnvironment.CanDrawOverlays;
	}

	[Register ("android/provider/ContactsContract", DoNotGenerateAcw = true)]
	public class ContactsContract : Java.Lang.Object
	{
		[Register ("android/provider/ContactsContract$Contacts", DoNotGenerateAcw = true)]
		public class Contacts : Java.Lang.Object
		{
			public static Android.Net.Uri ContentUri { get; } = Android.Net.Uri.Parse ("content://com.android.contacts/contacts");
		}

		[Register ("android/provider/ContactsContract$RawContacts", DoNotGenerateAcw = true)]
		public sealed class RawContacts : Java.Lang.Object
		{
			public const string ContentItemType = "vnd.android.cursor.item/raw_contact";
			public const string ContentType = "vnd.android.cursor.dir/raw_contact";
		}

		[Register ("android/provider/ContactsContract$Intents", DoNotGenerateAcw = true)]
		public sealed class Intents : Java.Lang.Object
		{
			[Register ("android/provider/ContactsContract$Intents$Insert", DoNotGenerateAcw = true)]
			public sealed class Insert : Java.Lang.Object
			{
				public const string Email = "email";
				public const string Name = "name";
				public const string Phone = "phone";
				public const string PostalAddress = "postal";
			}
		}
	}
}
