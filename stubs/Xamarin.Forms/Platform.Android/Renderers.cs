// Part of the stand-in for Xamarin.Forms: its Android platform (Xamarin.Forms.Platform.Android). The renderer base
// classes: a renderer is an Android ViewGroup that shows one element; its element's visual children get renderers of
// their own whose views go under it (the packager), so the native tree mirrors the Forms tree. Nothing is drawn:
// views keep what is set on them, and layout passes put the elements' bounds (dp) on the views (px).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Android.Content;
using Android.Views;
using AView = Android.Views.View;
using AViewGroup = Android.Views.ViewGroup;

namespace Xamarin.Forms.Platform.Android
{
	public interface IVisualElementRenderer : IDisposable
	{
		VisualElement Element { get; }
		AView View { get; }
		void SetElement(VisualElement element);
		void UpdateLayout();
	}

	public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
	{
		public ElementChangedEventArgs(TElement oldElement, TElement newElement)
		{
			OldElement = oldElement;
			NewElement = newElement;
		}

		public TElement OldElement { get; }
		public TElement NewElement { get; }
	}

	public abstract class VisualElementRenderer<TElement> : AViewGroup, IVisualElementRenderer, IContainedRenderer where TElement : VisualElement
	{
		readonly PropertyChangedEventHandler _propertyChangeHandler;
		VisualElementPackager _packager;
		bool _shown = true;
		bool _disposed;

		protected VisualElementRenderer(Context context) : base(context) => _propertyChangeHandler = OnElementPropertyChanged;

		[Obsolete("This constructor is obsolete as of version 2.5. Please use VisualElementRenderer(Context) instead.")]
		protected VisualElementRenderer() : this(Forms.Context) { }

		public TElement Element { get; private set; }
		public AView View => this;
		VisualElement IVisualElementRenderer.Element => Element;

		// When set (the default), the element's visual children get their renderers under this one.
		protected bool AutoPackage { get; set; } = true;

		public event EventHandler<ElementChangedEventArgs<TElement>> ElementChanged;

		void IVisualElementRenderer.SetElement(VisualElement element)
		{
			if (element != null && !(element is TElement))
				throw new ArgumentException($"{nameof(element)} must be of type {typeof(TElement).Name}");
			SetElement((TElement)element);
		}

		public void SetElement(TElement element)
		{
			var oldElement = Element;
			Element = element;
			if (oldElement != null) oldElement.PropertyChanged -= _propertyChangeHandler;
			if (element != null) element.PropertyChanged += _propertyChangeHandler;
			if (oldElement != element)
			{
				_packager?.Dispose();
				_packager = null;
			}
			if (oldElement is Page oldPage) oldPage.ChildPagesShownByRenderer = false;
			if (element is Page page) page.ChildPagesShownByRenderer = !AutoPackage;
			OnElementChanged(new ElementChangedEventArgs<TElement>(oldElement, element));
			if (element == null) return;
			UpdateBackgroundColor();
			UpdateVisibility();
			Alpha = (float)element.Opacity;
			if (AutoPackage && _packager == null)
			{
				_packager = new VisualElementPackager(this, element);
				_packager.Load();
			}
		}

		protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e) => ElementChanged?.Invoke(this, e);

		// A page renderer that this renderer puts on screen itself (not through the packager) is attached to the
		// window: its page appears, as a page renderer does then, when this page is on screen.
		public override void AddView(AView child, int index)
		{
			base.AddView(child, index);
			if (!AutoPackage && child is IVisualElementRenderer { Element: Page page } && Element is Page { HasAppeared: true }) page.SendAppearing();
		}

		protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == VisualElement.IsVisibleProperty.PropertyName) UpdateVisibility();
			else if (e.PropertyName == VisualElement.BackgroundColorProperty.PropertyName) UpdateBackgroundColor();
			else if (e.PropertyName == VisualElement.OpacityProperty.PropertyName) Alpha = (float)Element.Opacity;
		}

		protected virtual void UpdateBackgroundColor()
		{
			if (Element != null && !Element.BackgroundColor.IsDefault) SetBackgroundColor(Element.BackgroundColor.ToAndroid());
		}

		// Hidden elements are Invisible; pages their container doesn't show (covered, stacked, unselected) are Gone.
		void UpdateVisibility()
		{
			if (Element != null) Visibility = !_shown ? ViewStates.Gone : Element.IsVisible ? ViewStates.Visible : ViewStates.Invisible;
		}

		bool IContainedRenderer.Shown
		{
			set { _shown = value; UpdateVisibility(); }
		}

		// Puts the element's bounds on this view, which lays out the views below it.
		void IVisualElementRenderer.UpdateLayout()
		{
			var element = Element;
			if (element == null) return;
			var density = Resources.DisplayMetrics.Density;
			var bounds = element.Bounds;
			int x = (int)(bounds.X * density), y = (int)(bounds.Y * density);
			Layout(x, y, x + Math.Max(0, (int)(bounds.Width * density)), y + Math.Max(0, (int)(bounds.Height * density)));
		}

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			if (Element == null) return;
			foreach (var child in Element.LogicalChildren.OfType<VisualElement>().ToList())
				if (Platform.GetRenderer(child) is IVisualElementRenderer renderer && renderer.View.Parent == this) renderer.UpdateLayout();
		}

		// A layout request goes up to the activity's root view, which lays out the pages on the main looper.
		public override void RequestLayout() => (Parent as AView)?.RequestLayout();

		protected override void Dispose(bool disposing)
		{
			if (disposing && !_disposed)
			{
				_disposed = true;
				_packager?.Dispose();
				_packager = null;
				if (Element != null)
				{
					if (Element is Page page) page.ChildPagesShownByRenderer = false;
					Element.PropertyChanged -= _propertyChangeHandler;
					if (Platform.GetRenderer(Element) == this) Platform.SetRenderer(Element, null);
					Element = null;
				}
			}
			base.Dispose(disposing);
		}
	}

	// Keeps a renderer's child views in step with its element's visual children. A page that shows one child page at
	// a time (a navigation page, a tabbed page) has the shown one on screen and the others it showed hidden.
	internal sealed class VisualElementPackager : IDisposable
	{
		readonly AViewGroup _view;
		readonly VisualElement _element;
		readonly List<(VisualElement Child, IVisualElementRenderer Renderer)> _children = new List<(VisualElement, IVisualElementRenderer)>();
		bool _disposed;

		public VisualElementPackager(AViewGroup view, VisualElement element)
		{
			_view = view;
			_element = element;
		}

		public void Load()
		{
			_element.ChildAdded += OnChildrenChanged;
			_element.ChildRemoved += OnChildrenChanged;
			_element.PropertyChanged += OnPropertyChanged;
			Sync();
		}

		void OnChildrenChanged(object sender, ElementEventArgs e) => Sync();

		void OnPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (e.PropertyName == "CurrentPage") Sync();
		}

		static bool ShowsOneChild(Element element)
		{
			if (element is NavigationPage) return true;
			for (var type = element.GetType(); type != null; type = type.BaseType)
				if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(MultiPage<>)) return true;
			return false;
		}

		void Sync()
		{
			if (_disposed) return;
			var logical = _element.LogicalChildren.OfType<VisualElement>().ToList();
			for (int i = _children.Count - 1; i >= 0; i--)
			{
				if (logical.Contains(_children[i].Child)) continue;
				var renderer = _children[i].Renderer;
				_children.RemoveAt(i);
				Platform.RemoveChild(renderer);
			}

			var single = ShowsOneChild(_element);
			var shown = (_element as Page)?.ShownChild;
			var wanted = !single ? logical : shown != null && logical.Contains(shown) ? new List<VisualElement> { shown } : new List<VisualElement>();
			foreach (var child in wanted)
				if (!_children.Any(c => c.Child == child))
					_children.Add((child, Platform.AddChild(_view, child, ViewIndexFor(child, logical))));

			if (single)
				foreach (var (child, renderer) in _children) Platform.SetShown(renderer, child == shown);
		}

		// Just after the view of the nearest earlier sibling that has one (else before the nearest later one), so that
		// the native children keep the order of the logical ones.
		int ViewIndexFor(VisualElement child, List<VisualElement> logical)
		{
			var at = logical.IndexOf(child);
			for (int i = at - 1; i >= 0; i--)
				if (IndexOfView(logical[i]) is int index && index >= 0) return index + 1;
			for (int i = at + 1; i < logical.Count; i++)
				if (IndexOfView(logical[i]) is int index && index >= 0) return index;
			return -1;
		}

		int IndexOfView(VisualElement sibling)
		{
			var view = _children.FirstOrDefault(c => c.Child == sibling).Renderer?.View;
			for (int i = 0; view != null && i < _view.ChildCount; i++)
				if (_view.GetChildAt(i) == view) return i;
			return -1;
		}

		public void Dispose()
		{
			if (_disposed) return;
			_disposed = true;
			_element.ChildAdded -= OnChildrenChanged;
			_element.ChildRemoved -= OnChildrenChanged;
			_element.PropertyChanged -= OnPropertyChanged;
			foreach (var (_, renderer) in _children) Platform.RemoveChild(renderer);
			_children.Clear();
		}
	}

	// A renderer that shows its element through one native control (an EditText, a TextView, ...).
	public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : AView
	{
		protected ViewRenderer(Context context) : base(context) { }

		[Obsolete("This constructor is obsolete as of version 2.5. Please use ViewRenderer(Context) instead.")]
		protected ViewRenderer() : base() { }

		public TNativeView Control { get; private set; }

		protected virtual TNativeView CreateNativeControl() => default(TNativeView);

		protected void SetNativeControl(TNativeView control)
		{
			Control?.RemoveFromParent();
			Control = control;
			if (control != null) AddView(control);
		}

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			Control?.Measure(MeasureSpec.MakeMeasureSpec(r - l, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(b - t, MeasureSpecMode.Exactly));
			Control?.Layout(0, 0, r - l, b - t);
			base.OnLayout(changed, l, t, r, b);
		}
	}

	// The renderer of an element the app and the platform have none for: a plain view group with its children.
	public class DefaultRenderer : VisualElementRenderer<VisualElement>
	{
		public DefaultRenderer(Context context) : base(context) { }
	}

	// Pages: the content page's content; a navigation or tabbed page's current page.
	public class PageRenderer : VisualElementRenderer<Page>
	{
		public PageRenderer(Context context) : base(context) { }
	}

	// A row per cell: the views of the ListView's view cells, in item order.
	public class ListViewRenderer : VisualElementRenderer<ListView>
	{
		readonly List<IVisualElementRenderer> _rows = new List<IVisualElementRenderer>();

		public ListViewRenderer(Context context) : base(context) => AutoPackage = false;

		protected override void OnElementChanged(ElementChangedEventArgs<ListView> e)
		{
			base.OnElementChanged(e);
			if (e.OldElement != null) e.OldElement.CellsChanged -= OnCellsChanged;
			if (e.NewElement != null) e.NewElement.CellsChanged += OnCellsChanged;
			OnCellsChanged(this, EventArgs.Empty);
		}

		void OnCellsChanged(object sender, EventArgs e)
		{
			var views = Element?.Cells.OfType<ViewCell>().Select(c => c.View).Where(v => v != null).ToList() ?? new List<View>();
			foreach (var row in _rows.Where(r => !views.Contains(r.Element)).ToList())
			{
				_rows.Remove(row);
				Platform.RemoveChild(row);
			}
			for (int i = 0; i < views.Count; i++)
				if (i >= _rows.Count || _rows[i].Element != views[i]) _rows.Insert(i, Platform.AddChild(this, views[i], i));
		}

		protected override void OnLayout(bool changed, int l, int t, int r, int b)
		{
			foreach (var row in _rows) row.UpdateLayout();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && Element != null)
			{
				Element.CellsChanged -= OnCellsChanged;
				foreach (var row in _rows) Platform.RemoveChild(row);
				_rows.Clear();
			}
			base.Dispose(disposing);
		}
	}
}
