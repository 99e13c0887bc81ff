// Part of the stand-in for Android and the Xamarin.Android runtime (Mono.Android): namespace Android.App,
// notifications and pending intents. Posted notifications are kept for the host (AndroidEnvironment.Notifications);
// tapping one (AndroidEnvironment.TapNotification) sends its content intent.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Widget;

namespace Android.App
{
	[Flags]
	public enum NotificationFlags
	{
		AutoCancel = 16,
	}

	public enum NotificationImportance
	{
		Unspecified = -1000,
		None = 0,
		Min = 1,
		Low = 2,
		Default = 3,
		High = 4,
		Max = 5,
	}

	public enum NotificationVisibility
	{
		Secret = -1,
		Private = 0,
		Public = 1,
	}

	[Flags]
	public enum PendingIntentFlags
	{
		UpdateCurrent = 0x08000000,
		OneShot = 0x40000000,
	}

	// A notification: the title and text are in Extras (ExtraTitle, ExtraText), as on Android.
	[Register ("android/app/Notification", DoNotGenerateAcw = true)]
	public class Notification : Java.Lang.Object
	{
		public const string ExtraTitle = "android.title";
		public const string ExtraText = "android.text";

		public Bundle Extras { get; set; } = new Bundle ();
		public int Icon { get; set; }
		public PendingIntent ContentIntent { get; set; }
		public NotificationFlags Flags { get; set; }
		public int Priority { get; set; }
		public long [] Vibrate { get; set; }
		public RemoteViews HeadsUpContentView { get; set; }
		public string ChannelId { get; internal set; }
	}

	[Register ("android/app/NotificationChannel", DoNotGenerateAcw = true)]
	public sealed class NotificationChannel : Java.Lang.Object
	{
		public NotificationChannel (string id, string name, NotificationImportance importance) { Id = id; Name = name; Importance = importance; }

		public string Id { get; }
		public string Name { get; set; }
		public NotificationImportance Importance { get; set; }
		public NotificationVisibility LockscreenVisibility { get; set; }
	}

	[Register ("android/app/NotificationManager", DoNotGenerateAcw = true)]
	public class NotificationManager : Java.Lang.Object
	{
		internal static readonly NotificationManager Instance = new NotificationManager ();

		protected NotificationManager () { }

		/// <summary>
		/// The context argument is ignored and one shared manager is returned; on Android the
		/// manager is the context's notification system service.
		/// </summary>
		public static NotificationManager FromContext (Context context) => Instance;

		// Posts (or replaces) the notification with this id. On Android 8+ one with no created channel is not shown;
		// here it is kept, with a warning on standard error.
		public virtual void Notify (int id, Notification notification)
		{
			lock (AndroidEnvironment.Gate) {
				if (notification.ChannelId == null || !AndroidEnvironment.channels.ContainsKey (notification.ChannelId))
					Console.Error.WriteLine ($"W/NotificationService: notification {id} has no created channel ('{notification.ChannelId}'); Android 8+ would not show it");
				AndroidEnvironment.notifications.RemoveAll (n => n.Id == id);
				AndroidEnvironment.notifications.Add (new AndroidEnvironment.PostedNotification (id, notification));
			}
		}

		public virtual void Cancel (int id)
		{
			lock (AndroidEnvironment.Gate)
				AndroidEnvironment.notifications.RemoveAll (n => n.Id == id);
		}

		public virtual void CreateNotificationChannel (NotificationChannel channel)
		{
			lock (AndroidEnvironment.Gate)
				AndroidEnvironment.channels [channel.Id] = channel;
		}

		public virtual NotificationChannel GetNotificationChannel (string channelId)
		{
			lock (AndroidEnvironment.Gate)
				return AndroidEnvironment.channels.TryGetValue (channelId, out var channel) ? channel : null;
		}
	}

	// An intent to start activities later, from elsewhere (a notification): Send starts them, in order.
	[Register ("android/app/PendingIntent", DoNotGenerateAcw = true)]
	public sealed class PendingIntent : Java.Lang.Object
	{
		readonly Context context;
		readonly Intent [] intents;
		readonly PendingIntentFlags flags;
		bool sent;

		PendingIntent (Context context, Intent [] intents, PendingIntentFlags flags) { this.context = context; this.intents = intents; this.flags = flags; }

		/// <summary>
		/// The request code is ignored and each call makes a new, independent pending intent, so
		/// UpdateCurrent has no effect here. Android matches existing pending intents by intent and
		/// request code, and for apps targeting Android 12 or later it throws unless Immutable or
		/// Mutable is given.
		/// </summary>
		public static PendingIntent GetActivity (Context context, int requestCode, Intent intent, PendingIntentFlags flags) =>
			new PendingIntent (context, new [] { new Intent (intent) }, flags);

		internal static PendingIntent GetActivities (Context context, IEnumerable<Intent> intents, PendingIntentFlags flags) =>
			new PendingIntent (context, new List<Intent> (intents).ConvertAll (i => new Intent (i)).ToArray (), flags);

		public void Send ()
		{
			if (sent && flags.HasFlag (PendingIntentFlags.OneShot))
				throw new CanceledException ("The PendingIntent was one-shot and has been sent");
			sent = true;
			foreach (var intent in intents) {
				var started = new Intent (intent);
				started.AddFlags (ActivityFlags.NewTask);
				context.StartActivity (started);
			}
		}

		[Register ("android/app/PendingIntent$CanceledException", DoNotGenerateAcw = true)]
		public class CanceledException : Android.Util.AndroidException
		{
			public CanceledException (string message) : base (message) { }
		}
	}
}
