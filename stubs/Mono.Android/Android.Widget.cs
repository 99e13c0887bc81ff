// Part of the stand-in for Android and the Xamarin.Android runtime (Mono.Android): namespace Android.Widget.
// Widgets keep what is set on them (text, image, selection); toasts are recorded for the host (AndroidEnvironment.Toasts).
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;

namespace Android.Widget
{
	[Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public class FrameLayout : ViewGroup
	{
		public FrameLayout (Context context) : base (context) { }
		public FrameLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public FrameLayout (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		public FrameLayout (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes) { }
		protected FrameLayout (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	public enum Orientation
	{
		Horizontal = 0,
		Vertical = 1,
	}

	[Register ("android/widget/LinearLayout", DoNotGenerateAcw = true)]
	public class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context) : base (context) { }
		public LinearLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public LinearLayout (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		public LinearLayout (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes) { }
		protected LinearLayout (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public virtual Orientation Orientation { get; set; }
	}

	[Register ("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
	public class RelativeLayout : ViewGroup
	{
		public RelativeLayout (Context context) : base (context) { }
		public RelativeLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public RelativeLayout (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		public RelativeLayout (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes) { }
		protected RelativeLayout (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/widget/TextView", DoNotGenerateAcw = true)]
	public class TextView : View
	{
		string text = "";
		float? textSize;

		public TextView (Context context) : base (context) { }
		public TextView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public TextView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		public TextView (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes) { }
		protected TextView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public enum BufferType
		{
			Normal = 0,
			Spannable = 1,
			Editable = 2,
		}

		// Setting the text tells the AfterTextChanged handlers, as a TextWatcher is told.
		public virtual string Text {
			get => text;
			set {
				text = value ?? "";
				OnTextSet ();
				AfterTextChanged?.Invoke (this, new AfterTextChangedEventArgs ());
			}
		}

		// Before the watchers are told (an EditText puts its cursor at the start, as setText does).
		internal virtual void OnTextSet () { }

		// What a soft keyboard types into: only editable text views have a connection.
		public virtual IInputConnection OnCreateInputConnection (EditorInfo outAttrs) => null;

		public event EventHandler<AfterTextChangedEventArgs> AfterTextChanged;

		public void SetText (string text, BufferType type) => Text = text;
		public virtual string Hint { get; set; }

		public virtual void SetTextColor (Color color) => CurrentTextColor = color.ToArgb ();
		/// <summary>
		/// Starts as opaque black, unlike Android, where a text view takes its first text color
		/// from its theme.
		/// </summary>
		public int CurrentTextColor { get; private set; } = Color.Black.ToArgb ();

		// In pixels: 14sp by default.
		public virtual float TextSize {
			get => textSize ?? 14 * Resources.DisplayMetrics.ScaledDensity;
			set => textSize = value;
		}

		/// <summary>
		/// These four store nothing and change nothing, unlike Android, where they change wrapping,
		/// line count, font padding and line spacing.
		/// </summary>
		public virtual void SetSingleLine (bool singleLine) { }
		public virtual void SetMaxLines (int maxLines) { }
		public virtual void SetIncludeFontPadding (bool includepad) { }
		public virtual void SetLineSpacing (float add, float mult) { }
	}

	[Register ("android/widget/EditText", DoNotGenerateAcw = true)]
	public class EditText : TextView
	{
		int selectionStart, selectionEnd;

		/// <summary>
		/// The background is a transparent color drawable, unlike Android, where an EditText takes
		/// its framed or underlined background from the theme.
		/// </summary>
		public EditText (Context context) : base (context) { Background = new ColorDrawable (Color.Transparent); }
		public EditText (Context context, IAttributeSet attrs) : base (context, attrs) { Background = new ColorDrawable (Color.Transparent); }
		protected EditText (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		// The cursor (or the selected range).
		public int SelectionStart => Math.Min (selectionStart, Text.Length);
		public int SelectionEnd => Math.Min (selectionEnd, Text.Length);
		public void SetSelection (int index) => selectionStart = selectionEnd = Math.Max (0, Math.Min (index, Text.Length));
		public void SelectAll () { selectionStart = 0; selectionEnd = Text.Length; }

		int? typedCursor;

		internal override void OnTextSet ()
		{
			selectionStart = selectionEnd = typedCursor ?? 0;
			typedCursor = null;
		}

		public override IInputConnection OnCreateInputConnection (EditorInfo outAttrs) => new KeyboardConnection (this);

		// The keyboard's text replaces the selection and the cursor goes after it; then the watchers are told.
		sealed class KeyboardConnection : Java.Lang.Object, IInputConnection
		{
			readonly EditText edit;

			public KeyboardConnection (EditText edit) { this.edit = edit; }

			/// <summary>
			/// newCursorPosition is ignored: the cursor always ends right after the committed text,
			/// whereas Android places it by that value (1 just after the text, 0 just before it).
			/// Example: text "abcd", selection 1 to 3, commit "X" gives "aXd" with the cursor at 2.
			/// </summary>
			public bool CommitText (string text, int newCursorPosition)
			{
				int start = Math.Min (edit.SelectionStart, edit.SelectionEnd), end = Math.Max (edit.SelectionStart, edit.SelectionEnd);
				edit.typedCursor = start + (text ?? "").Length;
				edit.Text = edit.Text.Substring (0, start) + (text ?? "") + edit.Text.Substring (end);
				return true;
			}
		}
	}

	[Register ("android/widget/ImageView", DoNotGenerateAcw = true)]
	public class ImageView : View
	{
		public ImageView (Context context) : base (context) { }
		public ImageView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public ImageView (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		public ImageView (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes) { }
		protected ImageView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public enum ScaleType
		{
			Center = 5,
		}

		public virtual Drawable Drawable { get; private set; }
		public Bitmap Bitmap { get; private set; }
		public Color? ColorFilter { get; private set; }

		public virtual void SetImageResource (int resId) { Drawable = resId == 0 ? null : new ResourceDrawable (resId); Bitmap = null; }
		public virtual void SetImageBitmap (Bitmap bm) { Bitmap = bm; Drawable = null; }
		public virtual void SetImageDrawable (Drawable drawable) { Drawable = drawable; Bitmap = null; }
		public void SetColorFilter (Color color) => ColorFilter = color;
		/// <summary>
		/// Ignored here; in Android this changes how the image is scaled and placed within the
		/// view.
		/// </summary>
		public virtual void SetScaleType (ScaleType scaleType) { }
	}

	[Register ("android/widget/ImageButton", DoNotGenerateAcw = true)]
	public class ImageButton : ImageView
	{
		public ImageButton (Context context) : base (context) { }
		public ImageButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected ImageButton (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/widget/ProgressBar", DoNotGenerateAcw = true)]
	public class ProgressBar : View
	{
		public ProgressBar (Context context) : base (context) { }
		public ProgressBar (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected ProgressBar (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/widget/SpinnerAdapter", "", "Android.Widget.ISpinnerAdapterInvoker")]
	public interface ISpinnerAdapter : IJavaObject, IDisposable
	{
		int Count { get; }
		Java.Lang.Object GetItem (int position);
	}

	[Register ("android/widget/ArrayAdapter", DoNotGenerateAcw = true)]
	public class ArrayAdapter<T> : Java.Lang.Object, ISpinnerAdapter
	{
		readonly IList<T> objects;

		// The item layouts don't matter: nothing is drawn.
		public ArrayAdapter (Context context, int textViewResourceId, IList<T> objects) { this.objects = objects; }

		public virtual int Count => objects.Count;
		public virtual T GetItem (int position) => objects [position];
		Java.Lang.Object ISpinnerAdapter.GetItem (int position) => objects [position] is T item && item != null ? new Java.Lang.String (item.ToString ()) : null;
		/// <summary>
		/// Stores nothing, unlike Android, which uses this layout for the rows of the open
		/// drop-down list.
		/// </summary>
		public virtual void SetDropDownViewResource (int resource) { }
	}

	[Register ("android/widget/AdapterView", DoNotGenerateAcw = true)]
	public abstract class AdapterView : ViewGroup
	{
		public const int InvalidPosition = -1;

		protected AdapterView (Context context) : base (context) { }
		protected AdapterView (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected AdapterView (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public class ItemSelectedEventArgs : EventArgs
		{
			public ItemSelectedEventArgs (AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
			public AdapterView Parent { get; }
			public View View { get; }
			public int Position { get; }
			public long Id { get; }
		}
	}

	// A selection from an adapter (a new adapter selects its first item). As Android does after a layout, the
	// ItemSelected handlers are told on the main looper of the selected item when it differs from the one last told.
	[Register ("android/widget/Spinner", DoNotGenerateAcw = true)]
	public class Spinner : AdapterView
	{
		ISpinnerAdapter adapter;
		int toldPosition = InvalidPosition;
		bool checkPosted;

		public Spinner (Context context) : base (context) { }
		public Spinner (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected Spinner (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public ISpinnerAdapter Adapter {
			get => adapter;
			set {
				adapter = value;
				SelectedItemPosition = adapter != null && adapter.Count > 0 ? 0 : InvalidPosition;
				CheckSelectionChanged ();
			}
		}

		public int SelectedItemPosition { get; private set; } = InvalidPosition;

		public event EventHandler<ItemSelectedEventArgs> ItemSelected;

		public void SetSelection (int position)
		{
			if (adapter == null || position < 0 || position >= adapter.Count || position == SelectedItemPosition)
				return;
			SelectedItemPosition = position;
			CheckSelectionChanged ();
		}

		void CheckSelectionChanged ()
		{
			if (checkPosted)
				return;
			checkPosted = true;
			Looper.PostToMain (() => {
				checkPosted = false;
				var position = SelectedItemPosition;
				if (position == toldPosition || position == InvalidPosition)
					return;
				toldPosition = position;
				// The view argument is always null here, unlike Android, which passes the selected
				// item's view.
				ItemSelected?.Invoke (this, new ItemSelectedEventArgs (this, null, position, position));
			});
		}
	}

	public enum ToastLength
	{
		Short = 0,
		Long = 1,
	}

	// Show() records the text for the host (AndroidEnvironment.Toasts).
	[Register ("android/widget/Toast", DoNotGenerateAcw = true)]
	public class Toast : Java.Lang.Object
	{
		readonly string text;

		Toast (string text, ToastLength duration) { this.text = text; Duration = duration; }

		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (text, duration);

		public virtual ToastLength Duration { get; set; }

		public virtual void Show ()
		{
			lock (AndroidEnvironment.Gate)
				AndroidEnvironment.toasts.Add (text);
		}
	}

	// A layout to be shown by another process (a notification's custom view): its layout id.
	[Register ("android/widget/RemoteViews", DoNotGenerateAcw = true)]
	public class RemoteViews : Java.Lang.Object
	{
		public RemoteViews (string packageName, int layoutId) { Package = packageName; LayoutId = layoutId; }

		public string Package { get; }
		public int LayoutId { get; }
	}

	[Register ("android/widget/Button", DoNotGenerateAcw = true)]
	public class Button : TextView
	{
		public Button (Context context) : base (context) { }
		public Button (Context context, IAttributeSet attrs) : base (context, attrs) { }
		public Button (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		public Button (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes) { }
		protected Button (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("android/widget/CompoundButton", DoNotGenerateAcw = true)]
	public abstract class CompoundButton : Button
	{
		protected CompoundButton (Context context) : base (context) { }
		protected CompoundButton (Context context, IAttributeSet attrs) : base (context, attrs) { }
		protected CompoundButton (Context context, IAttributeSet attrs, int defStyleAttr) : base (context, attrs, defStyleAttr) { }
		protected CompoundButton (Context context, IAttributeSet attrs, int defStyleAttr, int defStyleRes) : base (context, attrs, defStyleAttr, defStyleRes) { }
		protected CompoundButton (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		[Register ("android/widget/CompoundButton$OnCheckedChangeListener", "", "Android.Widget.CompoundButton/IOnCheckedChangeListenerInvoker")]
		public interface IOnCheckedChangeListener : IJavaObject, IDisposable
		{
			void OnCheckedChanged (CompoundButton buttonView, bool isChecked);
		}
	}
}
