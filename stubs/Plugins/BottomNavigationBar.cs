// Stand-in for BottomNavigationBar (the Xamarin port of roughike's BottomBar): namespaces BottomNavigationBar and
// BottomNavigationBar.Listeners. The bar is a managed Android view: its item container holds one view per tab
// with an icon (id bb_bottom_bar_icon) and a title (id bb_bottom_bar_title); a click on a tab, or
// SelectTabAtPosition, selects it and tells the listener.
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using BottomNavigationBar.Listeners;

namespace BottomNavigationBar.Listeners
{
	public interface IOnTabClickListener
	{
		void OnTabSelected(int position);
		void OnTabReSelected(int position);
	}
}

namespace BottomNavigationBar
{
	public class BottomBarTab
	{
		public BottomBarTab(Drawable icon, string title) { Icon = icon; Title = title; }
		public BottomBarTab(int iconResource, string title) { IconResource = iconResource; Title = title; }

		public Drawable Icon { get; }
		public int IconResource { get; }
		public string Title { get; }
	}

	public class BottomBar : FrameLayout
	{
		const int BarHeightDp = 56;

		readonly LinearLayout _itemContainer;
		IOnTabClickListener _listener;

		public BottomBar(Context context) : base(context)
		{
			_itemContainer = new LinearLayout(context) { Orientation = Orientation.Horizontal, Id = IdOf(context, "bb_bottom_bar_item_container") };
			AddView(_itemContainer);
		}

		// The tab views, in tab order.
		public ViewGroup ItemContainer => _itemContainer;

		// The bar is 56dp high (at most what it is given), across the width it is given; the tabs share the width.
		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			int width = MeasureSpec.GetSize(widthMeasureSpec), height = (int)(BarHeightDp * Resources.DisplayMetrics.Density);
			if (MeasureSpec.GetMode(heightMeasureSpec) != MeasureSpecMode.Unspecified) height = System.Math.Min(height, MeasureSpec.GetSize(heightMeasureSpec));
			_itemContainer.Measure(MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(height, MeasureSpecMode.Exactly));
			SetMeasuredDimension(width, height);
		}

		protected override void OnLayout(bool changed, int left, int top, int right, int bottom)
		{
			int width = right - left, height = bottom - top, count = _itemContainer.ChildCount;
			_itemContainer.Layout(0, 0, width, height);
			for (int i = 0; i < count; i++)
				_itemContainer.GetChildAt(i).Layout(i * width / count, 0, (i + 1) * width / count, height);
		}

		public int CurrentTabPosition { get; private set; }

		// Tablet layout and the shadow are not drawn here.
		public void NoTabletGoodness() { }
		public void HideShadow() { }

		public void SetOnTabClickListener(IOnTabClickListener listener) => _listener = listener;

		public void SetItems(params BottomBarTab[] items)
		{
			_itemContainer.RemoveAllViews();
			for (int i = 0; i < items.Length; i++)
			{
				var position = i;
				var tab = new LinearLayout(Context) { Orientation = Orientation.Vertical, Clickable = true };
				var icon = new AppCompatImageView(Context) { Id = IdOf(Context, "bb_bottom_bar_icon") };
				if (items[i].Icon != null) icon.SetImageDrawable(items[i].Icon);
				else icon.SetImageResource(items[i].IconResource);
				var title = new TextView(Context) { Id = IdOf(Context, "bb_bottom_bar_title"), Text = items[i].Title };
				tab.AddView(icon);
				tab.AddView(title);
				tab.Click += (sender, e) => SelectTabAtPosition(position, true);
				_itemContainer.AddView(tab);
			}
			CurrentTabPosition = 0;
			UpdateSelection();
		}

		public void SelectTabAtPosition(int position, bool animate)
		{
			if (position < 0 || position >= _itemContainer.ChildCount) return;
			var reselected = position == CurrentTabPosition;
			CurrentTabPosition = position;
			UpdateSelection();
			if (reselected) _listener?.OnTabReSelected(position);
			else _listener?.OnTabSelected(position);
		}

		void UpdateSelection()
		{
			for (int i = 0; i < _itemContainer.ChildCount; i++)
				_itemContainer.GetChildAt(i).Selected = i == CurrentTabPosition;
		}

		static int IdOf(Context context, string name) => context.Resources.GetIdentifier(name, "id", context.PackageName);
	}

	// A badge for a tab; the app sets its text.
	public class BottomBarBadge : TextView
	{
		public BottomBarBadge(Context context, int position, Color backgroundColor) : base(context)
		{
			TabPosition = position;
			SetBackgroundColor(backgroundColor);
		}

		public int TabPosition { get; }

		// Whether the badge hides when its tab is selected.
		public bool AutoHideWhenSelection { get; set; } = true;
	}
}
