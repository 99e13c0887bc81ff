// Stand-ins for the analytics, attribution, ads and push services: Microsoft.AppCenter (+ .Analytics, .Crashes),
// Xamarin.Firebase (Firebase.Analytics, Firebase.Iid, Firebase.Messaging), the AppsFlyer binding (Com.Appsflyer)
// and the AdWords conversion reporter (Com.Google.Ads.Conversiontracking). Nothing is sent anywhere: each
// call writes what it was given as one line to standard error, the host's log.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;

namespace Plugins
{
	static class HostLog
	{
		public static void Write(string service, string text) => Console.Error.WriteLine($"[{service}] {text}");

		public static string Format<T>(IEnumerable<KeyValuePair<string, T>> values)
			=> values == null ? "{}" : "{" + string.Join(", ", values.Select(p => p.Key + "=" + p.Value)) + "}";
	}
}

namespace Microsoft.AppCenter
{
	public static class AppCenter
	{
		public static void Start(string appSecret, params Type[] services)
			=> Plugins.HostLog.Write("AppCenter", $"start {appSecret} [{string.Join(", ", services.Select(s => s.Name))}]");
	}
}

namespace Microsoft.AppCenter.Analytics
{
	public static class Analytics
	{
		public static void TrackEvent(string name, IDictionary<string, string> properties = null)
			=> Plugins.HostLog.Write("AppCenter", $"event {name} {Plugins.HostLog.Format(properties)}");

		public static Task SetEnabledAsync(bool enabled)
		{
			Plugins.HostLog.Write("AppCenter", $"analytics enabled={enabled}");
			return Task.CompletedTask;
		}
	}
}

namespace Microsoft.AppCenter.Crashes
{
	public static class Crashes
	{
		public static Task SetEnabledAsync(bool enabled)
		{
			Plugins.HostLog.Write("AppCenter", $"crashes enabled={enabled}");
			return Task.CompletedTask;
		}
	}
}

namespace Firebase.Analytics
{
	public sealed class FirebaseAnalytics : Java.Lang.Object
	{
		static readonly FirebaseAnalytics s_instance = new FirebaseAnalytics();

		FirebaseAnalytics() { }

		public static FirebaseAnalytics GetInstance(Context context) => s_instance;

		public void LogEvent(string name, Bundle parameters)
			=> Plugins.HostLog.Write("Firebase", $"event {name} {Plugins.HostLog.Format(parameters?.KeySet().Select(k => new KeyValuePair<string, string>(k, parameters.GetString(k))))}");

		/// <summary>
		/// Only the screen name is logged and the activity and class override are ignored, where
		/// Firebase records the screen against the activity and its class.
		/// </summary>
		public void SetCurrentScreen(Activity activity, string screenName, string screenClassOverride)
			=> Plugins.HostLog.Write("Firebase", $"screen {screenName}");
	}
}

namespace Firebase.Iid
{
	public sealed class FirebaseInstanceId : Java.Lang.Object
	{
		FirebaseInstanceId() { }

		public static FirebaseInstanceId Instance { get; } = new FirebaseInstanceId();

		// This install's registration token (one per run: nothing is registered).
		public string Token { get; } = Guid.NewGuid().ToString("N");
	}

	public class FirebaseInstanceIdService : Service
	{
		public FirebaseInstanceIdService() { }

		public virtual void OnTokenRefresh() { }

		public override IBinder OnBind(Intent intent) => null;
	}
}

namespace Firebase.Messaging
{
	// A push message; the host makes one for its "push" command.
	public sealed class RemoteMessage : Java.Lang.Object
	{
		readonly Notification _notification;

		/// <summary>
		/// Firebase itself makes a RemoteMessage from the Bundle of a received push; this stub
		/// builds one from a body, title and data, and no data gives an empty dictionary.
		/// </summary>
		public RemoteMessage(string body, string title = null, IDictionary<string, string> data = null)
		{
			_notification = body == null && title == null ? null : new Notification(title, body);
			Data = data ?? new Dictionary<string, string>();
		}

		public IDictionary<string, string> Data { get; }

		public Notification GetNotification() => _notification;

		public sealed class Notification : Java.Lang.Object
		{
			internal Notification(string title, string body) { Title = title; Body = body; }

			public string Title { get; }
			public string Body { get; }
		}
	}

	public class FirebaseMessagingService : Service
	{
		public FirebaseMessagingService() { }

		public virtual void OnMessageReceived(RemoteMessage message) { }

		public override IBinder OnBind(Intent intent) => null;
	}
}

namespace Com.Appsflyer
{
	public sealed class AppsFlyerLib : Java.Lang.Object
	{
		AppsFlyerLib() { }

		public static AppsFlyerLib Instance { get; } = new AppsFlyerLib();

		public void SetCollectIMEI(bool collect) => Plugins.HostLog.Write("AppsFlyer", $"collect IMEI={collect}");

		public void SetCollectAndroidID(bool collect) => Plugins.HostLog.Write("AppsFlyer", $"collect Android ID={collect}");

		public void StartTracking(Application application, string key) => Plugins.HostLog.Write("AppsFlyer", $"start tracking {key}");

		public void TrackEvent(Context context, string eventName, IDictionary<string, Java.Lang.Object> eventValues)
			=> Plugins.HostLog.Write("AppsFlyer", $"event {eventName} {Plugins.HostLog.Format(eventValues)}");
	}
}

namespace Com.Google.Ads.Conversiontracking
{
	public class AdWordsConversionReporter : Java.Lang.Object
	{
		AdWordsConversionReporter() { }

		public static void ReportWithConversionId(Context context, string conversionId, string label, string value, bool isRepeatable)
			=> Plugins.HostLog.Write("AdWords", $"conversion {conversionId} label={label} value={value} repeatable={isRepeatable}");
	}
}
