// Part of the stand-in for the Android device and OS (the host): the app's manifest, as Android reads it from the
// APK. Xamarin's build writes AndroidManifest.xml from the attributes on the app's classes ([Application],
// [Activity], [Service], [BroadcastReceiver], [IntentFilter], [assembly: UsesPermission]) merged into the app's
// Properties/AndroidManifest.xml; here both are read from the app assembly: the XML from an embedded resource whose
// name ends in "AndroidManifest.xml", else from AndroidManifest.xml or Properties/AndroidManifest.xml beside it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;

namespace AndroidHost
{
	public sealed class Manifest
	{
		// An activity, service or receiver: its class, manifest name, intent filter actions and launch mode.
		public sealed class Component
		{
			public Type Type { get; init; }
			public string Name { get; init; }
			public string[] Actions { get; init; } = new string[0];
			public LaunchMode LaunchMode { get; init; }
			internal bool Matches(Intent intent) => intent.Component != null
				? intent.Component.Type == Type || intent.Component.ClassName == Name || intent.Component.ClassName == Type.FullName
				: intent.Action != null && Actions.Contains(intent.Action);
		}

		public string Package { get; private set; }
		public string VersionName { get; private set; }
		public List<string> Permissions { get; } = new List<string>();
		// The [Application] class, else the app's one concrete subclass of Android.App.Application, else null.
		public Type Application { get; private set; }
		public List<Component> Activities { get; } = new List<Component>();
		public List<Component> Services { get; } = new List<Component>();
		public List<Component> Receivers { get; } = new List<Component>();
		// The activity a launcher starts: MainLauncher, else the one filtering MAIN, else the class named MainActivity.
		public Component Launcher { get; private set; }

		// Android's "dangerous" permissions (granted by a prompt) and the special ones (granted in the settings):
		// the other permissions the manifest uses are granted at install.
		static readonly HashSet<string> NotAtInstall = new HashSet<string>(new[] {
			"READ_CALENDAR", "WRITE_CALENDAR", "CAMERA", "READ_CONTACTS", "WRITE_CONTACTS", "GET_ACCOUNTS", "ACCESS_FINE_LOCATION",
			"ACCESS_COARSE_LOCATION", "RECORD_AUDIO", "READ_PHONE_STATE", "READ_PHONE_NUMBERS", "CALL_PHONE", "ANSWER_PHONE_CALLS",
			"READ_CALL_LOG", "WRITE_CALL_LOG", "ADD_VOICEMAIL", "USE_SIP", "PROCESS_OUTGOING_CALLS", "BODY_SENSORS", "SEND_SMS",
			"RECEIVE_SMS", "READ_SMS", "RECEIVE_WAP_PUSH", "RECEIVE_MMS", "READ_EXTERNAL_STORAGE", "WRITE_EXTERNAL_STORAGE",
			"SYSTEM_ALERT_WINDOW", "WRITE_SETTINGS", "PACKAGE_USAGE_STATS" }.Select(p => "android.permission." + p));

		public static bool GrantedAtInstall(string permission) => !NotAtInstall.Contains(permission);

		public static Manifest Read(Assembly app)
		{
			var m = new Manifest();
			if (LoadXml(app) is XDocument xml)
			{
				XNamespace android = "http://schemas.android.com/apk/res/android";
				m.Package = (string)xml.Root.Attribute("package");
				m.VersionName = (string)xml.Root.Attribute(android + "versionName");
				m.Permissions.AddRange(xml.Root.Elements("uses-permission").Select(e => (string)e.Attribute(android + "name")).Where(n => n != null));
			}
			m.Permissions.AddRange(app.GetCustomAttributes<UsesPermissionAttribute>().Select(p => p.Name).Where(p => !m.Permissions.Contains(p)));

			Type[] types;
			try { types = app.GetTypes(); }
			catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }
			foreach (var t in types.Where(t => t.IsClass))
			{
				var actions = t.GetCustomAttributes<IntentFilterAttribute>().SelectMany(f => f.Actions ?? new string[0]).ToArray();
				if (t.GetCustomAttribute<ActivityAttribute>() is ActivityAttribute a)
				{
					var c = new Component { Type = t, Name = a.Name ?? t.FullName, Actions = actions, LaunchMode = a.LaunchMode };
					m.Activities.Add(c);
					if (a.MainLauncher) m.Launcher = c;
				}
				if (t.GetCustomAttribute<ServiceAttribute>() is ServiceAttribute s)
					m.Services.Add(new Component { Type = t, Name = s.Name ?? t.FullName, Actions = actions });
				if (t.GetCustomAttribute<BroadcastReceiverAttribute>() is BroadcastReceiverAttribute r)
					m.Receivers.Add(new Component { Type = t, Name = r.Name ?? t.FullName, Actions = actions });
				if (t.GetCustomAttribute<ApplicationAttribute>() != null)
					m.Application = t;
			}
			if (m.Application == null)
			{
				var concrete = types.Where(t => t.IsClass && !t.IsAbstract && t.IsSubclassOf(typeof(Android.App.Application)) && !t.Name.EndsWith("Invoker")).ToList();
				concrete.RemoveAll(t => concrete.Any(o => o.IsSubclassOf(t)));
				if (concrete.Count == 1) m.Application = concrete[0];
			}
			m.Launcher ??= m.Activities.FirstOrDefault(c => c.Actions.Contains(Intent.ActionMain))
				?? m.Activities.FirstOrDefault(c => c.Type.Name == "MainActivity");
			if (m.Launcher == null && types.FirstOrDefault(t => t.Name == "MainActivity" && t.IsSubclassOf(typeof(Activity))) is Type main)
				m.Activities.Add(m.Launcher = new Component { Type = main, Name = main.FullName });
			return m;
		}

		static XDocument LoadXml(Assembly app)
		{
			var resource = app.GetManifestResourceNames().FirstOrDefault(n => n.EndsWith("AndroidManifest.xml", StringComparison.OrdinalIgnoreCase));
			if (resource != null)
				using (var stream = app.GetManifestResourceStream(resource))
					return XDocument.Load(stream);
			var folder = string.IsNullOrEmpty(app.Location) ? AppContext.BaseDirectory : Path.GetDirectoryName(app.Location);
			foreach (var path in new[] { "AndroidManifest.xml", Path.Combine("Properties", "AndroidManifest.xml") })
				if (File.Exists(Path.Combine(folder, path)))
					return XDocument.Load(Path.Combine(folder, path));
			return null;
		}
	}
}
