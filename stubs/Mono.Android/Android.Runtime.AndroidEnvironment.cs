// Part of the stand-in for Android and the Xamarin.Android runtime (Mono.Android): the device's side.
// AndroidEnvironment holds what Android itself would provide or do for the app, and is the one place where the
// host (stubs/Host) plays the OS:
// - where things are: DataDirectory, PackageName, VersionName, ResourceClass, ResourceDirectory, AssetDirectory;
// - hooks the app's calls reach: StartActivity, StartService, SendBroadcast (manifest receivers), FinishActivity;
// - device state the host sets: GrantedPermissions, CanDrawOverlays, IgnoringBatteryOptimizations, PowerSaveMode,
//   SimCountryIso, InstalledPackages;
// - what the app shows, for `screen`: Overlays (root views added through the WindowManager; walk them with
//   ViewGroup.ChildCount/GetChildAt, TextView.Text, View.Visibility, ResourceName(view.Id), View.PerformClick),
//   Notifications (+ TapNotification), Toasts, PermissionPrompt (+ AnswerPermissionPrompt), TaskMovedToBack;
// - Reset, to start a new run in the same process.
// Activities are driven through Android.App.Instrumentation; the main thread is Android.OS.Looper's main looper.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Views;

namespace Android.Runtime
{
	public static class AndroidEnvironment
	{
		internal static readonly object Gate = new object ();
		internal static readonly List<View> overlays = new List<View> ();
		internal static readonly List<PostedNotification> notifications = new List<PostedNotification> ();
		internal static readonly Dictionary<string, NotificationChannel> channels = new Dictionary<string, NotificationChannel> ();
		internal static readonly List<string> toasts = new List<string> ();
		static readonly List<PermissionRequest> prompts = new List<PermissionRequest> ();
		static readonly HashSet<string> granted = new HashSet<string> ();
		static readonly Dictionary<string, int> denials = new Dictionary<string, int> ();

		static string dataDirectory;

		// The app's data folder (Context.FilesDir and the SDK's stores live below it); the host sets it.
		public static string DataDirectory {
			get {
				if (dataDirectory == null)
					DataDirectory = Path.Combine (Path.GetTempPath (), "whocalls-" + Guid.NewGuid ().ToString ("N"));
				return dataDirectory;
			}
			set {
				Directory.CreateDirectory (value);
				dataDirectory = value;
			}
		}

		// The package name and version name of the app's manifest.
		public static string PackageName { get; set; }
		public static string VersionName { get; set; } = "1.0";

		// The app's R class (if null: the type named Resource, with nested Layout and Id classes, in the running
		// Application's assembly), and the folders of its res/ files and assets.
		public static Type ResourceClass { get; set; }
		public static string ResourceDirectory { get; set; } = Path.Combine (AppContext.BaseDirectory, "Resources");
		public static string AssetDirectory { get; set; } = Path.Combine (AppContext.BaseDirectory, "Assets");

		// A resource id's entry name ("btnClearCache"), or null; and back (0 if there is none).
		public static string ResourceName (int id) => ResourceTable.Find (id)?.Name;
		public static int ResourceId (string type, string name) => ResourceTable.Id (type, name, false);

		// Context.StartActivity: the host starts the activity the intent names (or shows the intent it can't start).
		public static Action<Context, Intent> StartActivity { get; set; }

		// Context.StartService / StartForegroundService.
		public static Action<Context, Intent> StartService { get; set; }

		// Context.SendBroadcast, after the receivers registered at run time: the manifest's receivers.
		public static Action<Context, Intent> SendBroadcast { get; set; }

		// Activity.Finish: the host pauses, stops and destroys the activity and shows the one below.
		public static Action<Activity> FinishActivity { get; set; }

		// Set by Activity.MoveTaskToBack; the host clears it when it brings the task back.
		public static bool TaskMovedToBack { get; set; }

		// Device state.
		public static bool CanDrawOverlays { get; set; } = true;
		public static bool IgnoringBatteryOptimizations { get; set; }
		public static bool PowerSaveMode { get; set; }
		public static string SimCountryIso { get; set; } = "us";
		// Other installed packages: package name → version name (PackageManager.GetPackageInfo).
		public static IDictionary<string, string> InstalledPackages { get; } = new Dictionary<string, string> ();

		// The runtime permissions granted so far (a prompt answered with allow adds to them; the host may too).
		public static void GrantPermission (string permission) { lock (Gate) granted.Add (permission); }
		public static void RevokePermission (string permission) { lock (Gate) granted.Remove (permission); }
		public static IReadOnlyCollection<string> GrantedPermissions { get { lock (Gate) return granted.ToArray (); } }
		internal static bool IsGranted (string permission) { lock (Gate) return granted.Contains (permission); }

		// The overlay windows, oldest first.
		public static IReadOnlyList<View> Overlays { get { lock (Gate) return overlays.ToArray (); } }

		// The notifications shown, oldest first.
		public static IReadOnlyList<PostedNotification> Notifications { get { lock (Gate) return notifications.ToArray (); } }

		// The user taps the notification: its content intent is sent and, if it auto-cancels, it goes away.
		public static bool TapNotification (int id)
		{
			PostedNotification posted;
			lock (Gate) {
				posted = notifications.FirstOrDefault (n => n.Id == id);
				if (posted != null && posted.Notification.Flags.HasFlag (NotificationFlags.AutoCancel))
					notifications.Remove (posted);
			}
			posted?.Notification.ContentIntent?.Send ();
			return posted != null;
		}

		// The texts of the toasts shown, oldest first.
		public static IReadOnlyList<string> Toasts { get { lock (Gate) return toasts.ToArray (); } }

		// The permission prompt on screen (the oldest request not answered), or null.
		public static PermissionRequest PermissionPrompt { get { lock (Gate) return prompts.FirstOrDefault (); } }

		// The user answers the prompt for all its permissions; the activity's OnRequestPermissionsResult runs on the
		// main looper. Returns false when no prompt is open.
		public static bool AnswerPermissionPrompt (bool allow)
		{
			PermissionRequest request;
			lock (Gate) {
				request = prompts.FirstOrDefault ();
				if (request == null)
					return false;
				prompts.RemoveAt (0);
				foreach (var permission in request.permissions)
					if (allow)
						granted.Add (permission);
					else if (!granted.Contains (permission))
						denials [permission] = denials.TryGetValue (permission, out var n) ? n + 1 : 1;
			}
			Deliver (request);
			return true;
		}

		internal static void RequestPermissions (Activity activity, string [] permissions, int requestCode)
		{
			var request = new PermissionRequest (activity, (string []) permissions.Clone (), requestCode);
			lock (Gate) {
				if (!permissions.All (granted.Contains)) {
					prompts.Add (request);
					return;
				}
			}
			Deliver (request);
		}

		// As Android: true once the user has denied the permission (and it is not granted).
		internal static bool ShouldShowRationale (string permission)
		{
			lock (Gate) return !granted.Contains (permission) && denials.ContainsKey (permission);
		}

		static void Deliver (PermissionRequest request)
		{
			var results = request.permissions.Select (p => IsGranted (p) ? Permission.Granted : Permission.Denied).ToArray ();
			Looper.PostToMain (() => request.Activity.OnRequestPermissionsResult (request.RequestCode, request.permissions, results));
		}

		// Forgets what a run left: receivers, windows, notifications, channels, toasts, prompts, permissions, flags,
		// display metrics. (Looper.PrepareMainLooper empties the main queue.)
		public static void Reset ()
		{
			Context.ClearReceivers ();
			lock (Gate) {
				overlays.Clear ();
				notifications.Clear ();
				channels.Clear ();
				toasts.Clear ();
				prompts.Clear ();
				granted.Clear ();
				denials.Clear ();
				InstalledPackages.Clear ();
			}
			Resources.System.DisplayMetrics.SetToDefaults ();
			TaskMovedToBack = false;
			CanDrawOverlays = true;
			IgnoringBatteryOptimizations = false;
			PowerSaveMode = false;
		}

		public sealed class PostedNotification
		{
			internal PostedNotification (int id, Notification notification) { Id = id; Notification = notification; }

			public int Id { get; }
			public Notification Notification { get; }
			public string Title => Notification.Extras?.GetString (Notification.ExtraTitle);
			public string Text => Notification.Extras?.GetString (Notification.ExtraText);
			public string ChannelId => Notification.ChannelId;
			public int Icon => Notification.Icon;
		}

		public sealed class PermissionRequest
		{
			internal readonly string [] permissions;

			internal PermissionRequest (Activity activity, string [] permissions, int requestCode) { Activity = activity; this.permissions = permissions; RequestCode = requestCode; }

			public Activity Activity { get; }
			public IReadOnlyList<string> Permissions => permissions;
			public int RequestCode { get; }
		}
	}
}
