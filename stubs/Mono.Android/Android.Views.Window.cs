// Part of the stand-in for Android and the Xamarin.Android runtime (Mono.Android): namespace Android.Views,
// windows. An activity's Window holds its content view; the WindowManager keeps the overlay windows the app adds
// (AndroidEnvironment.Overlays lists their root views for the host).
using System;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
	public enum WindowManagerTypes
	{
		Application = 2,
		SystemAlert = 2003,
		ApplicationOverlay = 2038,
	}

	[Flags]
	public enum WindowManagerFlags
	{
		DimBehind = 0x00000002,
		NotFocusable = 0x00000008,
		NotTouchable = 0x00000010,
		NotTouchModal = 0x00000020,
		TranslucentStatus = 0x04000000,
		DrawsSystemBarBackgrounds = unchecked ((int) 0x80000000),
	}

	[Register ("android/view/WindowManager$LayoutParams", DoNotGenerateAcw = true)]
	public class WindowManagerLayoutParams : ViewGroup.LayoutParams
	{
		public WindowManagerLayoutParams () : base (MatchParent, MatchParent) { Type = WindowManagerTypes.Application; Format = Format.Opaque; }

		public WindowManagerLayoutParams (int w, int h, WindowManagerTypes type, WindowManagerFlags flags, Format format) : base (w, h)
		{
			Type = type;
			Flags = flags;
			Format = format;
		}

		public WindowManagerTypes Type { get; set; }
		public WindowManagerFlags Flags { get; set; }
		public Format Format { get; set; }
		public float DimAmount { get; set; } = 1f;
		public GravityFlags Gravity { get; set; }
		public int X { get; set; }
		public int Y { get; set; }
	}

	[Register ("android/view/WindowManager$BadTokenException", DoNotGenerateAcw = true)]
	public class WindowManagerBadTokenException : AndroidRuntimeException
	{
		public WindowManagerBadTokenException (string message) : base (message) { }
	}

	[Register ("android/view/ViewManager", "", "Android.Views.IViewManagerInvoker")]
	public interface IViewManager : IJavaObject, IDisposable
	{
		void AddView (View view, ViewGroup.LayoutParams @params);
		void RemoveView (View view);
		void UpdateViewLayout (View view, ViewGroup.LayoutParams @params);
	}

	[Register ("android/view/WindowManager", "", "Android.Views.IWindowManagerInvoker")]
	public interface IWindowManager : IViewManager
	{
	}

	// The one window manager: an overlay needs the draw-over-apps permission (AndroidEnvironment.CanDrawOverlays).
	internal sealed class WindowManagerImpl : Java.Lang.Object, IWindowManager
	{
		/// <summary>
		/// A single shared instance; the overlay list it edits lives in AndroidEnvironment.
		/// </summary>
		internal static readonly WindowManagerImpl Instance = new WindowManagerImpl ();

		/// <summary>
		/// Any LayoutParams type is accepted and no window token is checked, where Android throws
		/// IllegalArgumentException unless the params are WindowManager.LayoutParams.
		/// </summary>
		public void AddView (View view, ViewGroup.LayoutParams @params)
		{
			if (@params is WindowManagerLayoutParams p && (p.Type == WindowManagerTypes.SystemAlert || p.Type == WindowManagerTypes.ApplicationOverlay) &&
					!AndroidEnvironment.CanDrawOverlays)
				throw new WindowManagerBadTokenException ($"Unable to add window android.view.ViewRootImpl$W@{view.GetHashCode ():x} -- permission denied for window type {(int) p.Type}");
			lock (AndroidEnvironment.Gate) {
				if (AndroidEnvironment.overlays.Contains (view))
					throw new Java.Lang.IllegalStateException ($"View {view} has already been added to the window manager.");
				view.LayoutParameters = @params;
				AndroidEnvironment.overlays.Add (view);
			}
		}

		public void RemoveView (View view)
		{
			lock (AndroidEnvironment.Gate)
				if (!AndroidEnvironment.overlays.Remove (view))
					throw new Java.Lang.IllegalArgumentException ($"View={view} not attached to window manager");
		}

		public void UpdateViewLayout (View view, ViewGroup.LayoutParams @params)
		{
			lock (AndroidEnvironment.Gate)
				if (!AndroidEnvironment.overlays.Contains (view))
					throw new Java.Lang.IllegalArgumentException ($"View={view} not attached to window manager");
			// Only the params are replaced, outside the lock, and nothing is laid out again;
			// Android's check that the params are WindowManager.LayoutParams is absent.
			view.LayoutParameters = @params;
		}
	}

	// An activity's window: the decor view holds the content frame (android.R.id.content) that SetContentView fills.
	[Register ("android/view/Window", DoNotGenerateAcw = true)]
	public class Window : Java.Lang.Object
	{
		readonly Context context;
		readonly FrameLayout decor;
		readonly FrameLayout content;

		internal Window (Context context)
		{
			this.context = context;
			decor = new FrameLayout (context);
			content = new FrameLayout (context) { Id = Android.Resource.Id.Content };
			decor.AddView (content);
		}

		public View DecorView => decor;
		public WindowManagerLayoutParams Attributes { get; } = new WindowManagerLayoutParams ();
		public Color StatusBarColor { get; private set; } = Color.Black;

		public void AddFlags (WindowManagerFlags flags) => Attributes.Flags |= flags;
		public void ClearFlags (WindowManagerFlags flags) => Attributes.Flags &= ~flags;
		/// <summary>
		/// The color is only stored; no status bar is drawn.
		/// </summary>
		public void SetStatusBarColor (Color color) => StatusBarColor = color;
		public void SetBackgroundDrawableResource (int resId) => decor.Background = new ResourceDrawable (resId);

		public void SetContentView (int layoutResID)
		{
			content.RemoveAllViews ();
			LayoutInflater.From (context).Inflate (layoutResID, content, true);
		}

		public void SetContentView (View view)
		{
			content.RemoveAllViews ();
			content.AddView (view);
		}

		public View FindViewById (int id) => decor.FindViewById (id);
	}
}
