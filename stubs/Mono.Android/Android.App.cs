// Part of the stand-in for Android and the Xamarin.Android runtime (Mono.Android): namespace Android.App.
// Lifecycle methods are virtual (abstract where Android has them abstract); the host calls them through
// Instrumentation, as Android's ActivityThread does.
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.App
{
	[Register ("android/app/Application", DoNotGenerateAcw = true)]
	public class Application : ContextWrapper
	{
		static Context current;

		public Application () { current = this; }
		protected Application (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { current = this; }

		// The running application, as Xamarin's Application.Context.
		public static Context Context => current;


		public virtual void OnCreate () { }
		public virtual void OnTerminate () { }
	}

	[Register ("android/app/Activity", DoNotGenerateAcw = true)]
	public class Activity : ContextWrapper
	{
		Window window;

		public Activity () { }
		protected Activity (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		// The intent that started the activity (the host sets it before OnCreate).
		public virtual Intent Intent { get; set; }
		public Application Application => Android.App.Application.Context as Application;
		public virtual Window Window => window ??= new Window (this);
		public virtual IWindowManager WindowManager => WindowManagerImpl.Instance;
		public virtual LayoutInflater LayoutInflater => LayoutInflater.From (this);

		public virtual void SetContentView (int layoutResID) => Window.SetContentView (layoutResID);
		public virtual void SetContentView (View view) => Window.SetContentView (view);
		public virtual View FindViewById (int id) => Window.FindViewById (id);
		public T FindViewById<T> (int id) where T : View => View.Cast<T> (FindViewById (id));

		public virtual bool IsFinishing { get; private set; }

		// Tells the host (AndroidEnvironment.FinishActivity), which pauses, stops and destroys the activity.
		public virtual void Finish ()
		{
			if (IsFinishing)
				return;
			IsFinishing = true;
			AndroidEnvironment.FinishActivity?.Invoke (this);
		}

		// The task goes to the background; recorded for the host (AndroidEnvironment.TaskMovedToBack).
		public virtual bool MoveTaskToBack (bool nonRoot)
		{
			AndroidEnvironment.TaskMovedToBack = true;
			return true;
		}

		public virtual void OverridePendingTransition (int enterAnim, int exitAnim) { }

		public void RunOnUiThread (Action action) => Looper.RunOnMain (action);

		// A prompt the host answers (AndroidEnvironment.PermissionPrompt); the result comes to
		// OnRequestPermissionsResult on the main looper.
		public void RequestPermissions (string [] permissions, int requestCode) => AndroidEnvironment.RequestPermissions (this, permissions, requestCode);
		public virtual bool ShouldShowRequestPermissionRationale (string permission) => AndroidEnvironment.ShouldShowRationale (permission);
		public virtual void OnRequestPermissionsResult (int requestCode, string [] permissions, [GeneratedEnum] Permission [] grantResults) { }

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnStart () { }
		protected virtual void OnRestart () { }
		protected virtual void OnResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnStop () { }
		protected virtual void OnDestroy () { }
		protected virtual void OnNewIntent (Intent intent) { }
		public virtual void OnBackPressed () => Finish ();

		internal void PerformCreate (Bundle b) => OnCreate (b);
		internal void PerformStart () => OnStart ();
		internal void PerformRestart () => OnRestart ();
		internal void PerformResume () => OnResume ();
		internal void PerformPause () => OnPause ();
		internal void PerformStop () => OnStop ();
		internal void PerformDestroy () => OnDestroy ();
		internal void PerformNewIntent (Intent intent) => OnNewIntent (intent);
	}

	[Register ("android/app/Service", DoNotGenerateAcw = true)]
	public abstract class Service : ContextWrapper
	{
		protected Service () { }
		protected Service (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public virtual void OnCreate () { }
		public virtual void OnDestroy () { }
		public abstract IBinder OnBind (Intent intent);
	}

	[Register ("android/app/FragmentManager", DoNotGenerateAcw = true)]
	public abstract class FragmentManager : Java.Lang.Object
	{
		public static void EnableDebugLogging (bool enabled) { }
	}

	// The host's way into an activity's lifecycle (as Android's Instrumentation): it makes the activity for an
	// intent and calls its lifecycle methods in Android's order.
	[Register ("android/app/Instrumentation", DoNotGenerateAcw = true)]
	public class Instrumentation : Java.Lang.Object
	{
		// A new activity of the type, on the running application's context, with the intent that starts it.
		public virtual Activity NewActivity (Type activityType, Intent intent)
		{
			var activity = (Activity) Activator.CreateInstance (activityType);
			activity.Attach (Android.App.Application.Context);
			activity.Intent = intent;
			return activity;
		}

		public virtual void CallApplicationOnCreate (Application app) => app.OnCreate ();
		public virtual void CallActivityOnCreate (Activity activity, Bundle icicle) => activity.PerformCreate (icicle);
		public virtual void CallActivityOnStart (Activity activity) => activity.PerformStart ();
		public virtual void CallActivityOnRestart (Activity activity) => activity.PerformRestart ();
		public virtual void CallActivityOnResume (Activity activity) => activity.PerformResume ();
		public virtual void CallActivityOnPause (Activity activity) => activity.PerformPause ();
		public virtual void CallActivityOnStop (Activity activity) => activity.PerformStop ();
		public virtual void CallActivityOnDestroy (Activity activity) => activity.PerformDestroy ();
		public virtual void CallActivityOnNewIntent (Activity activity, Intent intent) => activity.PerformNewIntent (intent);
	}
}
