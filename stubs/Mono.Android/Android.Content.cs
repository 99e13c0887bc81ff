// Part of the stand-in for Android and the Xamarin.Android runtime (Mono.Android): namespace Android.Content.
// These are managed classes: they are made with new and run without Java.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object
	{
		// Receivers registered at run time, with their filters.
		static readonly List<(BroadcastReceiver Receiver, IntentFilter Filter)> receivers = new List<(BroadcastReceiver, IntentFilter)> ();

		protected Context () { }
		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public abstract Context ApplicationContext { get; }

		// The package name from the manifest; the host sets it.
		public virtual string PackageName => AndroidEnvironment.PackageName;

		public virtual Java.IO.File FilesDir {
			get {
				var path = System.IO.Path.Combine (AndroidEnvironment.DataDirectory, "files");
				System.IO.Directory.CreateDirectory (path);
				return new Java.IO.File (path);
			}
		}

		public const string LayoutInflaterService = "layout_inflater";
		public const string NotificationService = "notification";
		public const string PowerService = "power";
		public const string TelephonyService = "phone";
		public const string WindowService = "window";

		// The app's resources (res/ of the app, read through AndroidEnvironment.ResourceDirectory).
		public virtual Android.Content.Res.Resources Resources => Android.Content.Res.Resources.System;
		public string GetString (int resId) => Resources.GetString (resId);

		public virtual Android.Content.PM.PackageManager PackageManager => Android.Content.PM.PackageManager.Instance;
		public virtual ContentResolver ContentResolver => ContentResolver.Instance;

		// Nothing is styled, so a theme changes nothing.
		public virtual void SetTheme (int resid) { }

		public virtual Java.Lang.Object GetSystemService (string name) => name switch {
			LayoutInflaterService => Android.Views.LayoutInflater.From (this),
			NotificationService => Android.App.NotificationManager.Instance,
			PowerService => PowerManager.Instance,
			TelephonyService => Android.Telephony.TelephonyManager.Instance,
			WindowService => Android.Views.WindowManagerImpl.Instance,
			_ => null,
		};

		// Answers from the granted set (AndroidEnvironment.GrantedPermissions).
		public virtual Android.Content.PM.Permission CheckSelfPermission (string permission) =>
			AndroidEnvironment.IsGranted (permission) ? Android.Content.PM.Permission.Granted : Android.Content.PM.Permission.Denied;

		// The values of a styleable's attributes in a layout element's attributes.
		public Android.Content.Res.TypedArray ObtainStyledAttributes (Android.Util.IAttributeSet set, int [] attrs) =>
			new Android.Content.Res.TypedArray (set, attrs);

		/// <summary>
		/// With no host handler the intent is dropped without error, where Android throws
		/// ActivityNotFoundException when nothing can handle it.
		/// </summary>
		public virtual void StartActivity (Intent intent) => AndroidEnvironment.StartActivity?.Invoke (this, intent);

		public virtual ComponentName StartService (Intent service)
		{
			AndroidEnvironment.StartService?.Invoke (this, service);
			// Always null, which on Android means that no matching service was found.
			return null;
		}

		public virtual Intent RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter)
		{
			lock (receivers)
				receivers.Add ((receiver, filter));
			// Always null, since nothing here keeps sticky broadcasts; Android returns the sticky
			// intent that matches the filter, if there is one.
			return null;
		}

		public virtual void UnregisterReceiver (BroadcastReceiver receiver)
		{
			// An unregistered receiver is skipped without error, where Android throws
			// IllegalArgumentException.
			lock (receivers)
				receivers.RemoveAll (r => r.Receiver == receiver);
		}

		internal static void ClearReceivers () { lock (receivers) receivers.Clear (); }

		// Delivers to the matching receivers registered at run time, then to the manifest's (through the host).
		public virtual void SendBroadcast (Intent intent)
		{
			BroadcastReceiver[] matching;
			lock (receivers)
				matching = receivers.Where (r => r.Filter.Match (intent)).Select (r => r.Receiver).ToArray ();
			// Receivers run synchronously on the caller's thread before SendBroadcast returns;
			// Android queues the broadcast and delivers it later on the receiver's thread.
			foreach (var receiver in matching)
				receiver.OnReceive (this, intent);
			AndroidEnvironment.SendBroadcast?.Invoke (this, intent);
		}
	}

	[Register ("android/content/ContentResolver", DoNotGenerateAcw = true)]
	public class ContentResolver : Java.Lang.Object
	{
		internal static readonly ContentResolver Instance = new ContentResolver ();

		protected ContentResolver () { }

		// file: URIs and plain paths open the file; other providers aren't there.
		public System.IO.Stream OpenInputStream (Android.Net.Uri uri)
		{
			var text = uri?.ToString () ?? throw new ArgumentNullException (nameof (uri));
			var path = uri.Scheme == "file" ? uri.Path : uri.Scheme == null ? text : null;
			if (path == null || !System.IO.File.Exists (path))
				throw new Java.IO.FileNotFoundException ("No content provider: " + text);
			return System.IO.File.OpenRead (path);
		}
	}

	[Register ("android/content/ActivityNotFoundException", DoNotGenerateAcw = true)]
	public class ActivityNotFoundException : Android.Util.AndroidRuntimeException
	{
		public ActivityNotFoundException () { }
		public ActivityNotFoundException (string message) : base (message) { }
	}

	[Register ("android/content/ContextWrapper", DoNotGenerateAcw = true)]
	public class ContextWrapper : Context
	{
		Context baseContext;

		public ContextWrapper (Context @base) { baseContext = @base; }
		protected ContextWrapper () { }
		protected ContextWrapper (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public virtual Context BaseContext => baseContext;

		protected virtual void AttachBaseContext (Context @base)
		{
			// Android throws IllegalStateException here; this stub throws
			// InvalidOperationException instead.
			if (baseContext != null)
				throw new InvalidOperationException ("Base context already set");
			baseContext = @base;
		}

		internal void Attach (Context @base) => baseContext = @base;

		// With no base context the wrapper belongs to the running application.
		public override Context ApplicationContext => baseContext != null ? baseContext.ApplicationContext : Android.App.Application.Context;
	}

	[Register ("android/content/ComponentName", DoNotGenerateAcw = true)]
	public sealed class ComponentName : Java.Lang.Object
	{
		public ComponentName (Context context, Type type) { PackageName = context?.PackageName; ClassName = type.FullName; Type = type; }

		public string PackageName { get; }
		public string ClassName { get; }
		// The managed class the component names (the stand-in's way to find an activity or service).
		public Type Type { get; }
	}

	[Register ("android/content/IntentFilter", DoNotGenerateAcw = true)]
	public class IntentFilter : Java.Lang.Object
	{
		readonly List<string> actions = new List<string> ();

		public IntentFilter () { }
		public IntentFilter (string action) { AddAction (action); }

		public void AddAction (string action) => actions.Add (action);

		public bool HasAction (string action) => actions.Contains (action);

		/// <summary>
		/// Only the action is compared; categories, data and type take no part, unlike Android's
		/// filter matching.
		/// </summary>
		internal bool Match (Intent intent) => intent.Action != null && actions.Contains (intent.Action);
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object
	{
		public const string ActionMain = "android.intent.action.MAIN";
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionEdit = "android.intent.action.EDIT";
		public const string ActionInsert = "android.intent.action.INSERT";
		public const string ActionWebSearch = "android.intent.action.WEB_SEARCH";
		public const string CategoryLauncher = "android.intent.category.LAUNCHER";

		Bundle extras;
		List<string> categories;

		public Intent () { }
		public Intent (string action) { Action = action; }
		public Intent (string action, Android.Net.Uri uri) { Action = action; Data = uri; }
		public Intent (Context packageContext, Type type) { Component = new ComponentName (packageContext, type); }
		public Intent (Intent o)
		{
			Action = o.Action; Data = o.Data; Type = o.Type; Component = o.Component; Flags = o.Flags;
			extras = o.extras == null ? null : new Bundle (o.extras);
			categories = o.categories == null ? null : new List<string> (o.categories);
		}
		protected Intent (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public virtual string Action { get; set; }
		public virtual Android.Net.Uri Data { get; set; }
		public virtual string Type { get; set; }
		public virtual ComponentName Component { get; set; }
		public virtual ActivityFlags Flags { get; set; }
		public virtual Bundle Extras => extras == null ? null : new Bundle (extras);

		Bundle Bundle => extras ??= new Bundle ();

		public virtual Intent SetAction (string action) { Action = action; return this; }
		public virtual Intent SetData (Android.Net.Uri data) { Data = data; return this; }
		public virtual Intent SetType (string type) { Type = type; return this; }
		public virtual Intent SetDataAndType (Android.Net.Uri data, string type) { Data = data; Type = type; return this; }
		public virtual Intent AddFlags (ActivityFlags flags) { Flags |= flags; return this; }
		public virtual Intent SetFlags (ActivityFlags flags) { Flags = flags; return this; }
		public virtual Intent AddCategory (string category) { (categories ??= new List<string> ()).Add (category); return this; }
		public virtual ICollection<string> Categories => categories;

		public virtual Intent PutExtra (string name, string value) { Bundle.PutString (name, value); return this; }
		public virtual Intent PutExtra (string name, bool value) { Bundle.PutBoolean (name, value); return this; }
		public virtual Intent PutExtra (string name, int value) { Bundle.PutInt (name, value); return this; }
		public virtual Intent PutExtras (Bundle bundle) { Bundle.PutAll (bundle); return this; }
		public virtual void RemoveExtra (string name) => extras?.Remove (name);
		public virtual bool HasExtra (string name) => extras != null && extras.ContainsKey (name);

		public virtual string GetStringExtra (string name) => extras?.GetString (name);
		public virtual bool GetBooleanExtra (string name, bool defaultValue) => extras == null ? defaultValue : extras.GetBoolean (name, defaultValue);
		public virtual int GetIntExtra (string name, int defaultValue) => extras == null ? defaultValue : extras.GetInt (name, defaultValue);
	}

	[Register ("android/content/BroadcastReceiver", DoNotGenerateAcw = true)]
	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		protected BroadcastReceiver () { }
		protected BroadcastReceiver (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public abstract void OnReceive (Context context, Intent intent);
	}

	[Flags]
	public enum ActivityFlags
	{
		NoHistory = 0x40000000,
		SingleTop = 0x20000000,
		NewTask = 0x10000000,
		ClearTop = 0x04000000,
		BroughtToFront = 0x00400000,
		ResetTaskIfNeeded = 0x00200000,
		FromBackground = 0x00000004,
		ClearTask = 0x00008000,
		ReorderToFront = 0x00020000,
	}
}
