// Part of the stand-in for Android and the Xamarin.Android runtime (Mono.Android): the support libraries,
// namespaces Android.Support.V4.App, .V4.Content, .V4.Widget, .V7.App, .V7.Widget, .Design.Widget and
// Android.Arch.Lifecycle. They hand on to the platform classes of this stand-in.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;

namespace Android.Support.V4.App
{
	[Register ("android/support/v4/app/FragmentActivity", DoNotGenerateAcw = true)]
	public class FragmentActivity : Android.App.Activity
	{
		public FragmentActivity () { }
		protected FragmentActivity (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/support/v4/app/ActivityCompat", DoNotGenerateAcw = true)]
	public class ActivityCompat : Android.Support.V4.Content.ContextCompat
	{
		protected ActivityCompat () { }

		public static void RequestPermissions (Activity activity, string [] permissions, int requestCode) => activity.RequestPermissions (permissions, requestCode);
		public static bool ShouldShowRequestPermissionRationale (Activity activity, string permission) => activity.ShouldShowRequestPermissionRationale (permission);
	}

	[Register ("android/support/v4/app/NotificationCompat", DoNotGenerateAcw = true)]
	public class NotificationCompat : Java.Lang.Object
	{
		public const int PriorityMax = 2;

		protected NotificationCompat () { }

		[Register ("android/support/v4/app/NotificationCompat$Builder", DoNotGenerateAcw = true)]
		public class Builder : Java.Lang.Object
		{
			readonly Notification n = new Notification ();

			public Builder (Context context) { }
			public Builder (Context context, string channelId) { n.ChannelId = channelId; }

			public virtual Builder SetContentTitle (string title) { n.Extras.PutString (Notification.ExtraTitle, title); return this; }
			public virtual Builder SetContentText (string text) { n.Extras.PutString (Notification.ExtraText, text); return this; }
			public virtual Builder SetSmallIcon (int icon) { n.Icon = icon; return this; }
			public virtual Builder SetContentIntent (PendingIntent intent) { n.ContentIntent = intent; return this; }
			public virtual Builder SetPriority (int pri) { n.Priority = pri; return this; }
			public virtual Builder SetVibrate (long [] pattern) { n.Vibrate = pattern; return this; }
			public virtual Builder SetCustomHeadsUpContentView (RemoteViews contentView) { n.HeadsUpContentView = contentView; return this; }

			public virtual Builder SetAutoCancel (bool autoCancel)
			{
				n.Flags = autoCancel ? n.Flags | NotificationFlags.AutoCancel : n.Flags & ~NotificationFlags.AutoCancel;
				return this;
			}

			public virtual Notification Build () => new Notification {
				Extras = new Bundle (n.Extras), Icon = n.Icon, ContentIntent = n.ContentIntent, Flags = n.Flags, Priority = n.Priority,
				Vibrate = n.Vibrate, HeadsUpContentView = n.HeadsUpContentView, ChannelId = n.ChannelId,
			};
		}
	}

	[Register ("android/support/v4/app/NotificationManagerCompat", DoNotGenerateAcw = true)]
	public sealed class NotificationManagerCompat : Java.Lang.Object
	{
		NotificationManagerCompat () { }

		public static NotificationManagerCompat From (Context context) => new NotificationManagerCompat ();

		public void Notify (int id, Notification notification) => NotificationManager.Instance.Notify (id, notification);
		public void Cancel (int id) => NotificationManager.Instance.Cancel (id);
	}

	[Register ("android/support/v4/app/TaskStackBuilder", DoNotGenerateAcw = true)]
	public sealed class TaskStackBuilder : Java.Lang.Object
	{
		readonly Context context;
		readonly List<Intent> intents = new List<Intent> ();

		TaskStackBuilder (Context context) { this.context = context; }

		public static TaskStackBuilder Create (Context context) => new TaskStackBuilder (context);

		public TaskStackBuilder AddNextIntent (Intent nextIntent) { intents.Add (nextIntent); return this; }

		/// <summary>
		/// The intents are handed on as they were added in this stub, unlike the support library,
		/// which adds new-task and clear-task flags to the first intent.
		/// </summary>
		public PendingIntent GetPendingIntent (int requestCode, int flags) =>
			intents.Count > 0 ? PendingIntent.GetActivities (context, intents, (PendingIntentFlags) flags)
				: throw new Java.Lang.IllegalStateException ("No intents added to TaskStackBuilder; cannot getPendingIntent");
	}
}

namespace Android.Support.V4.Content
{
	[Register ("android/support/v4/content/ContextCompat", DoNotGenerateAcw = true)]
	public class ContextCompat : Java.Lang.Object
	{
		protected ContextCompat () { }

		public static Permission CheckSelfPermission (Context context, string permission) => context.CheckSelfPermission (permission);
		public static Drawable GetDrawable (Context context, int id) => context.Resources.GetDrawable (id);
	}
}

namespace Android.Support.V4.Widget
{
	/// <summary>
	/// Only a plain ViewGroup in this stub, with no refresh listener, refreshing state or swipe
	/// gesture, unlike the support library's class.
	/// </summary>
	[Register ("android/support/v4/widget/SwipeRefreshLayout", DoNotGenerateAcw = true)]
	public class SwipeRefreshLayout : ViewGroup
	{
		public SwipeRefreshLayout (Context context) : base (context) { }
		public SwipeRefreshLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}
}

namespace Android.Support.V7.App
{
	[Register ("android/support/v7/app/AppCompatActivity", DoNotGenerateAcw = true)]
	public class AppCompatActivity : Android.Support.V4.App.FragmentActivity
	{
		public AppCompatActivity () { }
		protected AppCompatActivity (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/support/v7/app/ActionBar", DoNotGenerateAcw = true)]
	public abstract class ActionBar : Java.Lang.Object
	{
	}
}

namespace Android.Support.V7.Widget
{
	[Register ("android/support/v7/widget/AppCompatImageView", DoNotGenerateAcw = true)]
	public class AppCompatImageView : ImageView
	{
		public AppCompatImageView (Context context) : base (context) { }
		public AppCompatImageView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected AppCompatImageView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	// The navigation icon is an ImageButton ("Navigate up") at the toolbar's start, there while an icon is set; a click
	// on it goes to the navigation listener.
	[Register ("android/support/v7/widget/Toolbar", DoNotGenerateAcw = true)]
	public class Toolbar : ViewGroup
	{
		ImageButton navButton;

		public Toolbar (Context context) : base (context) { }
		public Toolbar (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected Toolbar (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public virtual Drawable NavigationIcon {
			get => navButton?.Parent == this ? navButton.Drawable : null;
			set {
				if (value == null) {
					RemoveView (NavButton);
					return;
				}
				NavButton.SetImageDrawable (value);
				if (navButton.Parent == null)
					AddView (navButton, 0);
			}
		}

		public virtual void SetNavigationIcon (int resId) => NavigationIcon = resId == 0 ? null : Resources.GetDrawable (resId);
		public virtual void SetNavigationOnClickListener (View.IOnClickListener listener) => NavButton.SetOnClickListener (listener);

		ImageButton NavButton => navButton ??= new ImageButton (Context) { ContentDescription = "Navigate up" };
	}
}

namespace Android.Support.Design.Widget
{
	[Register ("android/support/design/widget/FloatingActionButton", DoNotGenerateAcw = true)]
	public class FloatingActionButton : ImageButton
	{
		public FloatingActionButton (Context context) : base (context) { }
		public FloatingActionButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected FloatingActionButton (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// Only stored in this stub and never changes the button's size or padding, unlike the
		/// design library, where it adds padding for the shadow.
		/// </summary>
		public virtual bool UseCompatPadding { get; set; }
	}
}

namespace Android.Arch.Lifecycle
{
	[Register ("android/arch/lifecycle/LifecycleObserver", "", "Android.Arch.Lifecycle.ILifecycleObserverInvoker")]
	public interface ILifecycleObserver : IJavaObject, IDisposable
	{
	}
}
