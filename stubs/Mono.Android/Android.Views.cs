// Part of the stand-in for Android and the Xamarin.Android runtime (Mono.Android): namespace Android.Views.
// Views are managed objects made with a Context; they run without Java and draw nothing. A view tree keeps
// ids, visibility, texts and listeners, so the host can read it and tap it (PerformClick).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}

	public enum LayerType
	{
		None = 0,
		Software = 1,
		Hardware = 2,
	}

	public enum FocusSearchDirection
	{
		Backward = 1,
		Forward = 2,
		Left = 17,
		Up = 33,
		Right = 66,
		Down = 130,
	}

	public enum MeasureSpecMode
	{
		Unspecified = 0,
		Exactly = 0x40000000,
		AtMost = unchecked ((int) 0x80000000),
	}

	[Flags]
	public enum GravityFlags
	{
		Center = 17,
	}

	public enum MotionEventActions
	{
		Down = 0,
		Up = 1,
		Move = 2,
		Cancel = 3,
	}

	[Flags]
	public enum MetaKeyStates
	{
		None = 0,
	}

	[Register ("android/view/ViewParent", "", "Android.Views.IViewParentInvoker")]
	public interface IViewParent : IJavaObject, IDisposable
	{
	}

	[Register ("android/view/MotionEvent", DoNotGenerateAcw = true)]
	public sealed class MotionEvent : Java.Lang.Object
	{
		MotionEvent () { }

		// One-pointer event at screen position (x, y) (raw and local positions are the same here).
		public static MotionEvent Obtain (long downTime, long eventTime, MotionEventActions action, float x, float y, MetaKeyStates metaState) =>
			new MotionEvent { DownTime = downTime, EventTime = eventTime, Action = action, RawX = x, RawY = y };

		public long DownTime { get; private set; }
		public long EventTime { get; private set; }
		public MotionEventActions Action { get; private set; }
		public MotionEventActions ActionMasked => Action;
		public float RawX { get; private set; }
		public float RawY { get; private set; }
		public float GetX () => RawX;
		public float GetY () => RawY;
	}

	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object
	{
		public const int NoId = -1;

		readonly Context context;
		IOnClickListener clickListener;
		EventHandler click;
		int paddingLeft, paddingTop, paddingRight, paddingBottom;

		public View (Context context) { this.context = context; }
		public View (Context context, IAttributeSet attrs) : this (context) { }
		public View (Context context, IAttributeSet attrs, int defStyleAttr) : this (context) { }
		public View (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : this (context) { }
		protected View (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public Context Context => context;
		public Resources Resources => context?.Resources ?? Resources.System;

		public virtual int Id { get; set; } = NoId;
		public virtual ViewStates Visibility { get; set; }
		public virtual float Alpha { get; set; } = 1f;
		public virtual bool Clickable { get; set; }
		public virtual bool Selected { get; set; }
		/// <summary>
		/// Always false here, where Android tracks focus.
		/// </summary>
		public virtual bool HasFocus => false;
		public IViewParent Parent { get; internal set; }
		public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }
		public virtual Drawable Background { get; set; }
		public virtual string ContentDescription { get; set; }
		public LayerType LayerType { get; private set; }

		public virtual void SetBackgroundColor (Color color) => Background = new ColorDrawable (color);
		public virtual void SetLayerType (LayerType layerType, Paint paint) => LayerType = layerType;

		public virtual void SetPadding (int left, int top, int right, int bottom) { paddingLeft = left; paddingTop = top; paddingRight = right; paddingBottom = bottom; }
		public virtual int PaddingLeft => paddingLeft;
		public virtual int PaddingTop => paddingTop;
		public virtual int PaddingRight => paddingRight;
		public virtual int PaddingBottom => paddingBottom;

		// Measuring and layout: sizes only (a measured size is what the spec allows, as View.getDefaultSize).
		public int MeasuredWidth { get; private set; }
		public int MeasuredHeight { get; private set; }
		public int Left { get; private set; }
		public int Top { get; private set; }
		public int Right { get; private set; }
		public int Bottom { get; private set; }
		public int Width => Right - Left;
		public int Height => Bottom - Top;

		public void Measure (int widthMeasureSpec, int heightMeasureSpec) => OnMeasure (widthMeasureSpec, heightMeasureSpec);
		/// <summary>
		/// The spec's size is taken whatever its mode, so an Unspecified spec of size 0 measures 0,
		/// where Android's getDefaultSize gives the suggested minimum size for Unspecified.
		/// </summary>
		protected virtual void OnMeasure (int widthMeasureSpec, int heightMeasureSpec) =>
			SetMeasuredDimension (MeasureSpec.GetSize (widthMeasureSpec), MeasureSpec.GetSize (heightMeasureSpec));
		protected void SetMeasuredDimension (int measuredWidth, int measuredHeight) { MeasuredWidth = measuredWidth; MeasuredHeight = measuredHeight; }

		public void Layout (int l, int t, int r, int b)
		{
			var changed = l != Left || t != Top || r != Right || b != Bottom;
			Left = l; Top = t; Right = r; Bottom = b;
			OnLayout (changed, l, t, r, b);
		}
		protected virtual void OnLayout (bool changed, int left, int top, int right, int bottom) { }
		/// <summary>
		/// Does nothing here; Android schedules a new measure and layout pass.
		/// </summary>
		public virtual void RequestLayout () { }

		protected virtual void OnFocusChanged (bool gainFocus, FocusSearchDirection direction, Rect previouslyFocusedRect) { }
		protected virtual void OnConfigurationChanged (Configuration newConfig) { }

		// This view or the first one below it with the id; null if none. A view of another type throws, as JavaCast.
		public View FindViewById (int id) => id == NoId ? null : FindViewTraversal (id);
		public T FindViewById<T> (int id) where T : View => Cast<T> (FindViewById (id));
		internal virtual View FindViewTraversal (int id) => Id == id ? this : null;

		internal static T Cast<T> (View view) where T : View =>
			view == null ? null : view as T ?? throw new InvalidCastException ($"Unable to convert instance of type '{view.GetType ().FullName}' to type '{typeof (T).FullName}'.");

		// Clicks: the listener and the Click handlers (either makes the view clickable).
		public event EventHandler Click {
			add { click += value; Clickable = true; }
			remove { click -= value; }
		}

		public void SetOnClickListener (IOnClickListener l)
		{
			clickListener = l;
			if (l != null)
				Clickable = true;
		}

		public bool HasOnClickListeners => clickListener != null || click != null;

		/// <summary>
		/// Both the listener and the Click handlers run here, but in Xamarin.Android the Click
		/// event is itself an OnClickListener, so SetOnClickListener replaces it. No click sound or
		/// accessibility event is sent.
		/// </summary>
		public virtual bool PerformClick ()
		{
			if (!HasOnClickListeners)
				return false;
			clickListener?.OnClick (this);
			click?.Invoke (this, EventArgs.Empty);
			return true;
		}

		// Touches go to the Touch handlers; returns whether one handled it.
		public event EventHandler<TouchEventArgs> Touch;

		/// <summary>
		/// Only the Touch handlers are asked; a ViewGroup does not pass the event on to its
		/// children and no onTouchEvent fallback runs, unlike Android.
		/// </summary>
		public virtual bool DispatchTouchEvent (MotionEvent e)
		{
			var handler = Touch;
			if (handler == null)
				return false;
			var args = new TouchEventArgs (true, e);
			handler (this, args);
			return args.Handled;
		}

		public class TouchEventArgs : EventArgs
		{
			public TouchEventArgs (bool handled, MotionEvent e) { Handled = handled; Event = e; }
			public bool Handled { get; set; }
			public MotionEvent Event { get; }
		}

		[Register ("android/view/View$OnClickListener", "", "Android.Views.View/IOnClickListenerInvoker")]
		public interface IOnClickListener : IJavaObject, IDisposable
		{
			void OnClick (View v);
		}

		[Register ("android/view/View$MeasureSpec", DoNotGenerateAcw = true)]
		public class MeasureSpec : Java.Lang.Object
		{
			const int ModeMask = unchecked ((int) 0xC0000000);

			public static int MakeMeasureSpec (int size, MeasureSpecMode mode) => (size & ~ModeMask) | ((int) mode & ModeMask);
			public static int GetSize (int measureSpec) => measureSpec & ~ModeMask;
			public static MeasureSpecMode GetMode (int measureSpec) => (MeasureSpecMode) (measureSpec & ModeMask);
		}
	}

	[Register ("android/view/ViewGroup", DoNotGenerateAcw = true)]
	public abstract class ViewGroup : View, IViewParent
	{
		readonly List<View> children = new List<View> ();

		protected ViewGroup (Context context) : base (context) { }
		protected ViewGroup (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected ViewGroup (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected ViewGroup (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes) { }
		protected ViewGroup (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public int ChildCount => children.Count;
		public View GetChildAt (int index) => index >= 0 && index < children.Count ? children [index] : null;

		public virtual void AddView (View child) => AddView (child, -1);
		public virtual void AddView (View child, LayoutParams @params) { child.LayoutParameters = @params; AddView (child, -1); }

		public virtual void AddView (View child, int index)
		{
			if (child.Parent != null)
				throw new Java.Lang.IllegalStateException ("The specified child already has a parent. You must call removeView() on the child's parent first.");
			// Unlike Android, a child with no LayoutParameters gets no default ones from the
			// group, and no layout or redraw is requested.
			children.Insert (index < 0 ? children.Count : index, child);
			child.Parent = this;
		}

		public virtual void RemoveView (View view)
		{
			if (children.Remove (view))
				view.Parent = null;
		}

		public virtual void RemoveAllViews ()
		{
			foreach (var child in children)
				child.Parent = null;
			children.Clear ();
		}

		internal override View FindViewTraversal (int id)
		{
			if (Id == id)
				return this;
			foreach (var child in children)
				if (child.FindViewTraversal (id) is View found)
					return found;
			return null;
		}

		[Register ("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
		public class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;
			public const int WrapContent = -2;

			public LayoutParams (int width, int height) { Width = width; Height = height; }

			public int Width { get; set; }
			public int Height { get; set; }
		}
	}

	// Android's gesture detector; only its listener base class is here.
	[Register ("android/view/GestureDetector", DoNotGenerateAcw = true)]
	public class GestureDetector : Java.Lang.Object
	{
		[Register ("android/view/GestureDetector$SimpleOnGestureListener", DoNotGenerateAcw = true)]
		public class SimpleOnGestureListener : Java.Lang.Object
		{
			public virtual bool OnDown (MotionEvent e) => false;
			public virtual bool OnFling (MotionEvent e1, MotionEvent e2, float velocityX, float velocityY) => false;
		}
	}
}
