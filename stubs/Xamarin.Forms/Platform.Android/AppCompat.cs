// Part of the stand-in for Xamarin.Forms: its Android platform, the AppCompat renderers
// (Xamarin.Forms.Platform.Android.AppCompat): navigation page (with its toolbar), frame and picker.
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Views;
using Android.Widget;
using AColor = Android.Graphics.Color;
using AToolbar = Android.Support.V7.Widget.Toolbar;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android.AppCompat
{
	// The toolbar (FormsAppCompatActivity.ToolbarResource when set) above the current page; its navigation icon is
	// there when the page can go back, and a click on it pops the page.
	public class NavigationPageRenderer : VisualElementRenderer<NavigationPage>, AView.IOnClickListener
	{
		const int ToolbarHeightDp = 56;

		AToolbar _toolbar;
		Page _current;

		public NavigationPageRenderer(Context context) : base(context) { }

		protected override void OnElementChanged(ElementChangedEventArgs<NavigationPage> e)
		{
			base.OnElementChanged(e);
			if (e.NewElement != null && _toolbar == null)
			{
				_toolbar = CreateToolbar();
				_toolbar.SetNavigationOnClickListener(this);
				AddView(_toolbar, 0);
			}
			UpdateToolbar();
		}

		AToolbar CreateToolbar()
		{
			if (FormsAppCompatActivity.ToolbarResource == 0) return new AToolbar(Context);
			return LayoutInflater.From(Context).Inflate(FormsAppCompatActivity.ToolbarResource, null) as AToolbar
				?? throw new InvalidOperationException("ToolbarResource must be set to a Android.Support.V7.Widget.Toolbar");
		}

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
			if (e.PropertyName == NavigationPage.CurrentPageProperty.PropertyName || e.PropertyName == NavigationPage.BarBackgroundColorProperty.PropertyName)
				UpdateToolbar();
		}

		void OnCurrentPagePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == NavigationPage.HasNavigationBarProperty.PropertyName || e.PropertyName == NavigationPage.HasBackButtonProperty.PropertyName)
				UpdateToolbar();
		}

		void UpdateToolbar()
		{
			var current = Element?.CurrentPage;
			if (_current != current)
			{
				if (_current != null) _current.PropertyChanged -= OnCurrentPagePropertyChanged;
				_current = current;
				if (current != null) current.PropertyChanged += OnCurrentPagePropertyChanged;
			}
			if (_toolbar == null || Element == null) return;
			_toolbar.Visibility = current == null || NavigationPage.GetHasNavigationBar(current) ? ViewStates.Visible : ViewStates.Gone;
			// The back arrow: a blank drawable (nothing is drawn); an icon the app set stays while going back is possible.
			var canGoBack = Element.Pages.Count > 1 && current != null && NavigationPage.GetHasBackButton(current);
			if (!canGoBack) _toolbar.NavigationIcon = null;
			else if (_toolbar.NavigationIcon == null) _toolbar.NavigationIcon = new ColorDrawable(AColor.Transparent);
			// Only the bar background color reaches the toolbar: it gets no title, menu items or
			// BarTextColor here. The Xamarin.Forms renderer puts the current page's Title and
			// ToolbarItems on it and colors its text.
			if (!Element.BarBackgroundColor.IsDefault) _toolbar.SetBackgroundColor(Element.BarBackgroundColor.ToAndroid());
			RequestLayout();
		}

		// The toolbar's navigation (back) icon.
		public void OnClick(AView v) => Element?.PopAsync();

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			if (Element == null || _toolbar == null) return;
			var density = Resources.DisplayMetrics.Density;
			int width = r - l, height = b - t;
			var barHeight = _toolbar.Visibility == ViewStates.Gone ? 0 : (int)(ToolbarHeightDp * density);
			_toolbar.Measure(MeasureSpec.MakeMeasureSpec(width, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(barHeight, MeasureSpecMode.Exactly));
			_toolbar.Layout(0, 0, width, barHeight);
			foreach (var page in Element.LogicalChildren.OfType<Page>().ToList())
			{
				var renderer = Platform.GetRenderer(page);
				if (renderer == null || renderer.View.Parent != this) continue;
				page.Layout(new Rectangle(0, barHeight / density, width / density, Math.Max(0, height - barHeight) / density));
				renderer.UpdateLayout();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && _toolbar != null)
			{
				if (_current != null) _current.PropertyChanged -= OnCurrentPagePropertyChanged;
				_current = null;
				_toolbar.SetNavigationOnClickListener(null);
				_toolbar.RemoveFromParent();
				_toolbar.Dispose();
				_toolbar = null;
			}
			base.Dispose(disposing);
		}
	}

	public class FrameRenderer : VisualElementRenderer<Frame>
	{
		/// <summary>
		/// Nothing of the frame is drawn by this stub: no background, border, corner radius or
		/// shadow. In Xamarin.Forms, the AppCompat FrameRenderer is a CardView that draws them.
		/// </summary>
		public FrameRenderer(Context context) : base(context) { }
	}

	// An EditText that shows the selected item (the title as its hint); a pick sets Picker.SelectedIndex.
	public class PickerRenderer : ViewRenderer<Picker, EditText>
	{
		public PickerRenderer(Context context) : base(context) { }

		protected override EditText CreateNativeControl() => new EditText(Context);

		protected override void OnElementChanged(ElementChangedEventArgs<Picker> e)
		{
			base.OnElementChanged(e);
			if (e.OldElement?.Items is INotifyCollectionChanged oldItems) oldItems.CollectionChanged -= OnItemsChanged;
			if (e.NewElement == null) return;
			if (Control == null) SetNativeControl(CreateNativeControl());
			if (e.NewElement.Items is INotifyCollectionChanged items) items.CollectionChanged += OnItemsChanged;
			UpdatePicker();
		}

		void OnItemsChanged(object sender, NotifyCollectionChangedEventArgs e) => UpdatePicker();

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
			if (e.PropertyName == Picker.SelectedIndexProperty.PropertyName || e.PropertyName == Picker.TitleProperty.PropertyName) UpdatePicker();
		}

		void UpdatePicker()
		{
			if (Control == null || Element == null) return;
			Control.Hint = Element.Title;
			var index = Element.SelectedIndex;
			Control.Text = index >= 0 && index < Element.Items.Count ? Element.Items[index] : "";
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && Element?.Items is INotifyCollectionChanged items) items.CollectionChanged -= OnItemsChanged;
			base.Dispose(disposing);
		}
	}
}
