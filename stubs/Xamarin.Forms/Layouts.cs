// Part of the stand-in for Xamarin.Forms: layouts. They place their children with simple rules
// (stack, grid cells, absolute bounds); nothing is drawn.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Xamarin.Forms
{
	public abstract class Layout : View
	{
		public static readonly BindableProperty PaddingProperty = BindableProperty.Create(nameof(Padding), typeof(Thickness), typeof(Layout), default(Thickness));

		public Thickness Padding { get => (Thickness)GetValue(PaddingProperty); set => SetValue(PaddingProperty, value); }

		protected abstract void LayoutChildren(double x, double y, double width, double height);

		public void ForceLayout() => UpdateChildrenLayout();

		protected override void OnSizeAllocated(double width, double height)
		{
			base.OnSizeAllocated(width, height);
			UpdateChildrenLayout();
		}

		internal override void OnLayoutRequested() => UpdateChildrenLayout();

		void UpdateChildrenLayout()
		{
			if (Width < 0 || Height < 0) return;
			var p = Padding;
			LayoutChildren(p.Left, p.Top, Math.Max(0, Width - p.HorizontalThickness), Math.Max(0, Height - p.VerticalThickness));
		}

		internal IEnumerable<View> VisibleViews => LogicalChildren.OfType<View>().Where(v => v.IsVisible);

		// Places a child in a region, minus its margin, aligned by its layout options.
		public static void LayoutChildIntoBoundingRegion(VisualElement child, Rectangle region)
		{
			if (child is View view)
			{
				var m = view.Margin;
				region = new Rectangle(region.X + m.Left, region.Y + m.Top, Math.Max(0, region.Width - m.HorizontalThickness), Math.Max(0, region.Height - m.VerticalThickness));
				var h = view.HorizontalOptions.Alignment;
				var v = view.VerticalOptions.Alignment;
				if (h != LayoutAlignment.Fill || v != LayoutAlignment.Fill)
				{
					var request = view.Measure(region.Width, region.Height).Request;
					if (h != LayoutAlignment.Fill)
					{
						var w = Math.Min(request.Width, region.Width);
						region.X += h == LayoutAlignment.Center ? (region.Width - w) / 2 : h == LayoutAlignment.End ? region.Width - w : 0;
						region.Width = w;
					}
					if (v != LayoutAlignment.Fill)
					{
						var ht = Math.Min(request.Height, region.Height);
						region.Y += v == LayoutAlignment.Center ? (region.Height - ht) / 2 : v == LayoutAlignment.End ? region.Height - ht : 0;
						region.Height = ht;
					}
				}
			}
			child.Layout(region);
		}

		internal SizeRequest WithPadding(Size content)
		{
			var p = Padding;
			return new SizeRequest(new Size(content.Width + p.HorizontalThickness, content.Height + p.VerticalThickness));
		}
	}

	[ContentProperty("Children")]
	public abstract class Layout<T> : Layout where T : View
	{
		readonly ElementCollection<T> _children;
		protected Layout() => _children = new ElementCollection<T>(this);
		public IList<T> Children => _children;
	}

	// A layout with a single child in Content.
	[ContentProperty("Content")]
	public class ContentView : Layout
	{
		public static readonly BindableProperty ContentProperty = BindableProperty.Create(nameof(Content), typeof(View), typeof(ContentView), null,
			propertyChanged: (b, o, n) => SwapChild((Element)b, o as Element, n as Element));

		public View Content { get => (View)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }

		internal static void SwapChild(Element owner, Element oldChild, Element newChild)
		{
			owner.RemoveLogicalChild(oldChild);
			owner.AddLogicalChild(newChild);
		}

		protected override void LayoutChildren(double x, double y, double width, double height)
		{
			if (Content != null) LayoutChildIntoBoundingRegion(Content, new Rectangle(x, y, width, height));
		}

		protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
			=> WithPadding(Content?.Measure(widthConstraint, heightConstraint, MeasureFlags.IncludeMargins).Request ?? new Size(0, 0));
	}

	public class Frame : ContentView
	{
		/// <summary>
		/// Frame keeps Layout's zero default Padding in this stub, whereas a Xamarin.Forms Frame
		/// defaults its Padding to 20 on every side.
		/// </summary>
		public static readonly BindableProperty HasShadowProperty = BindableProperty.Create(nameof(HasShadow), typeof(bool), typeof(Frame), true);
		public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create(nameof(CornerRadius), typeof(float), typeof(Frame), -1.0f);
		public static readonly BindableProperty BorderColorProperty = BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(Frame), Color.Default);

		public bool HasShadow { get => (bool)GetValue(HasShadowProperty); set => SetValue(HasShadowProperty, value); }
		public float CornerRadius { get => (float)GetValue(CornerRadiusProperty); set => SetValue(CornerRadiusProperty, value); }
		public Color BorderColor { get => (Color)GetValue(BorderColorProperty); set => SetValue(BorderColorProperty, value); }
	}

	// Shows the view in Content; used in XAML to place a view held by a bindable property.
	public class ContentPresenter : Layout
	{
		/// <summary>
		/// Content starts as null here, whereas a Xamarin.Forms ContentPresenter binds its Content
		/// to the templated parent's Content by default, so in this stub a presenter inside a
		/// control template shows nothing until Content is set.
		/// </summary>
		public static readonly BindableProperty ContentProperty = BindableProperty.Create(nameof(Content), typeof(View), typeof(ContentPresenter), null,
			propertyChanged: (b, o, n) => ContentView.SwapChild((Element)b, o as Element, n as Element));

		public View Content { get => (View)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }

		protected override void LayoutChildren(double x, double y, double width, double height)
		{
			if (Content != null) LayoutChildIntoBoundingRegion(Content, new Rectangle(x, y, width, height));
		}

		protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
			=> WithPadding(Content?.Measure(widthConstraint, heightConstraint, MeasureFlags.IncludeMargins).Request ?? new Size(0, 0));
	}

	// Vertical: the content gets all the height it asks for.
	[ContentProperty("Content")]
	public class ScrollView : Layout
	{
		public static readonly BindableProperty ContentProperty = BindableProperty.Create(nameof(Content), typeof(View), typeof(ScrollView), null,
			propertyChanged: (b, o, n) => ContentView.SwapChild((Element)b, o as Element, n as Element));

		public View Content { get => (View)GetValue(ContentProperty); set => SetValue(ContentProperty, value); }

		protected override void LayoutChildren(double x, double y, double width, double height)
		{
			if (Content == null) return;
			var request = Content.Measure(width, double.PositiveInfinity, MeasureFlags.IncludeMargins).Request;
			LayoutChildIntoBoundingRegion(Content, new Rectangle(x, y, width, Math.Max(height, request.Height)));
		}

		protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
			=> WithPadding(Content?.Measure(widthConstraint, double.PositiveInfinity, MeasureFlags.IncludeMargins).Request ?? new Size(0, 0));
	}

	public class StackLayout : Layout<View>
	{
		public static readonly BindableProperty OrientationProperty = BindableProperty.Create(nameof(Orientation), typeof(StackOrientation), typeof(StackLayout), StackOrientation.Vertical);
		public static readonly BindableProperty SpacingProperty = BindableProperty.Create(nameof(Spacing), typeof(double), typeof(StackLayout), 6.0);

		public StackOrientation Orientation { get => (StackOrientation)GetValue(OrientationProperty); set => SetValue(OrientationProperty, value); }
		public double Spacing { get => (double)GetValue(SpacingProperty); set => SetValue(SpacingProperty, value); }

		/// <summary>
		/// Each child gets exactly its requested length along the stack; this stub ignores the
		/// Expands part of LayoutOptions, whereas Xamarin.Forms shares leftover space among
		/// expanding children. For example, in a vertical stack 300 high, two children asking 50
		/// each sit at 0 and 56, and the remaining 194 stays empty.
		/// </summary>
		protected override void LayoutChildren(double x, double y, double width, double height)
		{
			var vertical = Orientation == StackOrientation.Vertical;
			double offset = 0;
			foreach (var child in VisibleViews)
			{
				var request = child.Measure(vertical ? width : double.PositiveInfinity, vertical ? double.PositiveInfinity : height, MeasureFlags.IncludeMargins).Request;
				var region = vertical ? new Rectangle(x, y + offset, width, request.Height) : new Rectangle(x + offset, y, request.Width, height);
				LayoutChildIntoBoundingRegion(child, region);
				offset += (vertical ? request.Height : request.Width) + Spacing;
			}
		}

		protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
		{
			var vertical = Orientation == StackOrientation.Vertical;
			double along = 0, across = 0;
			var views = VisibleViews.ToList();
			foreach (var child in views)
			{
				var request = child.Measure(vertical ? widthConstraint : double.PositiveInfinity, vertical ? double.PositiveInfinity : heightConstraint, MeasureFlags.IncludeMargins).Request;
				along += vertical ? request.Height : request.Width;
				across = Math.Max(across, vertical ? request.Width : request.Height);
			}
			along += Math.Max(0, views.Count - 1) * Spacing;
			return WithPadding(vertical ? new Size(across, along) : new Size(along, across));
		}
	}

	public sealed class RowDefinition : BindableObject
	{
		public static readonly BindableProperty HeightProperty = BindableProperty.Create(nameof(Height), typeof(GridLength), typeof(RowDefinition), GridLength.Star);
		public GridLength Height { get => (GridLength)GetValue(HeightProperty); set => SetValue(HeightProperty, value); }
	}

	public sealed class ColumnDefinition : BindableObject
	{
		public static readonly BindableProperty WidthProperty = BindableProperty.Create(nameof(Width), typeof(GridLength), typeof(ColumnDefinition), GridLength.Star);
		public GridLength Width { get => (GridLength)GetValue(WidthProperty); set => SetValue(WidthProperty, value); }
	}

	/// <summary>
	/// These are plain lists, so editing them raises no event and starts no new layout, whereas the
	/// Xamarin.Forms collections report changes and the grid lays itself out again.
	/// </summary>
	public sealed class RowDefinitionCollection : List<RowDefinition> { }
	public sealed class ColumnDefinitionCollection : List<ColumnDefinition> { }

	public class Grid : Layout<View>
	{
		public static readonly BindableProperty RowProperty = BindableProperty.CreateAttached("Row", typeof(int), typeof(Grid), 0);
		public static readonly BindableProperty ColumnProperty = BindableProperty.CreateAttached("Column", typeof(int), typeof(Grid), 0);
		public static readonly BindableProperty RowSpanProperty = BindableProperty.CreateAttached("RowSpan", typeof(int), typeof(Grid), 1);
		public static readonly BindableProperty ColumnSpanProperty = BindableProperty.CreateAttached("ColumnSpan", typeof(int), typeof(Grid), 1);
		public static readonly BindableProperty RowSpacingProperty = BindableProperty.Create(nameof(RowSpacing), typeof(double), typeof(Grid), 6.0);
		public static readonly BindableProperty ColumnSpacingProperty = BindableProperty.Create(nameof(ColumnSpacing), typeof(double), typeof(Grid), 6.0);

		public static int GetRow(BindableObject bindable) => (int)bindable.GetValue(RowProperty);
		public static void SetRow(BindableObject bindable, int value) => bindable.SetValue(RowProperty, value);
		public static int GetColumn(BindableObject bindable) => (int)bindable.GetValue(ColumnProperty);
		public static void SetColumn(BindableObject bindable, int value) => bindable.SetValue(ColumnProperty, value);
		public static int GetRowSpan(BindableObject bindable) => (int)bindable.GetValue(RowSpanProperty);
		public static void SetRowSpan(BindableObject bindable, int value) => bindable.SetValue(RowSpanProperty, value);
		public static int GetColumnSpan(BindableObject bindable) => (int)bindable.GetValue(ColumnSpanProperty);
		public static void SetColumnSpan(BindableObject bindable, int value) => bindable.SetValue(ColumnSpanProperty, value);

		public RowDefinitionCollection RowDefinitions { get; set; } = new RowDefinitionCollection();
		public ColumnDefinitionCollection ColumnDefinitions { get; set; } = new ColumnDefinitionCollection();
		public double RowSpacing { get => (double)GetValue(RowSpacingProperty); set => SetValue(RowSpacingProperty, value); }
		public double ColumnSpacing { get => (double)GetValue(ColumnSpacingProperty); set => SetValue(ColumnSpacingProperty, value); }

		// Sizes of the tracks: absolute ones as given, auto ones by their largest single-track child,
		// star ones sharing what is left (as auto when the space is unbounded).
		double[] Tracks(IList<GridLength> lengths, double available, double spacing, bool rows, List<View> views)
		{
			var sizes = new double[lengths.Count];
			double fixedSum = 0, stars = 0;
			for (int i = 0; i < sizes.Length; i++)
			{
				var length = lengths[i];
				if (length.IsAbsolute) sizes[i] = length.Value;
				else if (length.IsAuto || double.IsInfinity(available))
					sizes[i] = views.Where(v => Math.Min(rows ? GetRow(v) : GetColumn(v), sizes.Length - 1) == i && (rows ? GetRowSpan(v) : GetColumnSpan(v)) == 1)
						.Select(v => { var r = v.Measure(double.PositiveInfinity, double.PositiveInfinity, MeasureFlags.IncludeMargins).Request; return rows ? r.Height : r.Width; })
						.DefaultIfEmpty(0).Max();
				else { stars += length.Value; continue; }
				fixedSum += sizes[i];
			}
			var rest = Math.Max(0, available - fixedSum - spacing * (sizes.Length - 1));
			for (int i = 0; i < sizes.Length; i++)
				if (lengths[i].IsStar && !double.IsInfinity(available)) sizes[i] = stars > 0 ? rest * lengths[i].Value / stars : 0;
			return sizes;
		}

		/// <summary>
		/// With no definitions this stub uses one star track and clamps every Row or Column index
		/// into it, so children given Row 2 overlap a child in Row 0; Xamarin.Forms instead creates
		/// enough implicit star rows and columns to hold the largest index used.
		/// </summary>
		IList<GridLength> RowLengths => RowDefinitions.Count > 0 ? RowDefinitions.Select(r => r.Height).ToList() : new List<GridLength> { GridLength.Star };
		IList<GridLength> ColumnLengths => ColumnDefinitions.Count > 0 ? ColumnDefinitions.Select(c => c.Width).ToList() : new List<GridLength> { GridLength.Star };

		static double Span(double[] sizes, int start, int span, double spacing)
		{
			start = Math.Min(Math.Max(0, start), sizes.Length - 1);
			var end = Math.Min(sizes.Length, start + Math.Max(1, span));
			return sizes.Skip(start).Take(end - start).Sum() + spacing * (end - start - 1);
		}

		static double Offset(double[] sizes, int index, double spacing)
		{
			index = Math.Min(Math.Max(0, index), sizes.Length - 1);
			return sizes.Take(index).Sum() + spacing * index;
		}

		protected override void LayoutChildren(double x, double y, double width, double height)
		{
			var views = VisibleViews.ToList();
			var columns = Tracks(ColumnLengths, width, ColumnSpacing, false, views);
			var rows = Tracks(RowLengths, height, RowSpacing, true, views);
			foreach (var child in views)
			{
				var region = new Rectangle(x + Offset(columns, GetColumn(child), ColumnSpacing), y + Offset(rows, GetRow(child), RowSpacing),
					Span(columns, GetColumn(child), GetColumnSpan(child), ColumnSpacing), Span(rows, GetRow(child), GetRowSpan(child), RowSpacing));
				LayoutChildIntoBoundingRegion(child, region);
			}
		}

		protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
		{
			var views = VisibleViews.ToList();
			var columns = Tracks(ColumnLengths, double.PositiveInfinity, ColumnSpacing, false, views);
			var rows = Tracks(RowLengths, double.PositiveInfinity, RowSpacing, true, views);
			return WithPadding(new Size(Span(columns, 0, columns.Length, ColumnSpacing), Span(rows, 0, rows.Length, RowSpacing)));
		}
	}

	[Flags]
	public enum AbsoluteLayoutFlags
	{
		None = 0, XProportional = 1, YProportional = 2, WidthProportional = 4, HeightProportional = 8,
		PositionProportional = 3, SizeProportional = 12, All = ~0
	}

	public interface IAbsoluteList<T> : IList<T> where T : View
	{
		void Add(View view, Rectangle bounds, AbsoluteLayoutFlags flags = AbsoluteLayoutFlags.None);
	}

	// "x, y, width, height"; a size may be "AutoSize".
	public sealed class BoundsTypeConverter : TypeConverter
	{
		public override object ConvertFromInvariantString(string value)
		{
			var parts = value.Split(',').Select(s => s.Trim()).Select(s => s.Equals("AutoSize", StringComparison.OrdinalIgnoreCase) ? AbsoluteLayout.AutoSize : Parse.Double(s)).ToArray();
			if (parts.Length == 2) return new Rectangle(parts[0], parts[1], AbsoluteLayout.AutoSize, AbsoluteLayout.AutoSize);
			if (parts.Length == 4) return new Rectangle(parts[0], parts[1], parts[2], parts[3]);
			throw Parse.Error(value, typeof(Rectangle));
		}
	}

	public class AbsoluteLayout : Layout<View>
	{
		public const double AutoSize = -1;

		public static readonly BindableProperty LayoutBoundsProperty = BindableProperty.CreateAttached("LayoutBounds", typeof(Rectangle), typeof(AbsoluteLayout), new Rectangle(0, 0, AutoSize, AutoSize));
		public static readonly BindableProperty LayoutFlagsProperty = BindableProperty.CreateAttached("LayoutFlags", typeof(AbsoluteLayoutFlags), typeof(AbsoluteLayout), AbsoluteLayoutFlags.None);

		[TypeConverter(typeof(BoundsTypeConverter))]
		public static Rectangle GetLayoutBounds(BindableObject bindable) => (Rectangle)bindable.GetValue(LayoutBoundsProperty);
		public static void SetLayoutBounds(BindableObject bindable, Rectangle bounds) => bindable.SetValue(LayoutBoundsProperty, bounds);
		public static AbsoluteLayoutFlags GetLayoutFlags(BindableObject bindable) => (AbsoluteLayoutFlags)bindable.GetValue(LayoutFlagsProperty);
		public static void SetLayoutFlags(BindableObject bindable, AbsoluteLayoutFlags flags) => bindable.SetValue(LayoutFlagsProperty, flags);

		readonly AbsoluteList _children;
		public AbsoluteLayout() => _children = new AbsoluteList(base.Children);
		public new IAbsoluteList<View> Children => _children;

		sealed class AbsoluteList : System.Collections.ObjectModel.Collection<View>, IAbsoluteList<View>
		{
			public AbsoluteList(IList<View> inner) : base(inner) { }
			public void Add(View view, Rectangle bounds, AbsoluteLayoutFlags flags = AbsoluteLayoutFlags.None)
			{
				SetLayoutBounds(view, bounds);
				SetLayoutFlags(view, flags);
				Add(view);
			}
		}

		Rectangle ChildBounds(View child, double width, double height)
		{
			var b = GetLayoutBounds(child);
			var f = GetLayoutFlags(child);
			var auto = b.Width < 0 || b.Height < 0 ? child.Measure(width, height, MeasureFlags.IncludeMargins).Request : default;
			var w = (f & AbsoluteLayoutFlags.WidthProportional) != 0 ? b.Width * width : b.Width < 0 ? auto.Width : b.Width;
			var h = (f & AbsoluteLayoutFlags.HeightProportional) != 0 ? b.Height * height : b.Height < 0 ? auto.Height : b.Height;
			var x = (f & AbsoluteLayoutFlags.XProportional) != 0 ? (width - w) * b.X : b.X;
			var y = (f & AbsoluteLayoutFlags.YProportional) != 0 ? (height - h) * b.Y : b.Y;
			return new Rectangle(x, y, w, h);
		}

		protected override void LayoutChildren(double x, double y, double width, double height)
		{
			foreach (var child in VisibleViews)
			{
				var r = ChildBounds(child, width, height);
				LayoutChildIntoBoundingRegion(child, new Rectangle(x + r.X, y + r.Y, r.Width, r.Height));
			}
		}

		/// <summary>
		/// The size is only the largest child request plus padding; LayoutBounds positions and
		/// proportional flags are not counted, unlike Xamarin.Forms, which measures from each
		/// child's bounds. For example, a child at X 100 asking 50 wide gives a width of 50 here,
		/// not 150.
		/// </summary>
		protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
		{
			double w = 0, h = 0;
			foreach (var child in VisibleViews)
			{
				var request = child.Measure(widthConstraint, heightConstraint, MeasureFlags.IncludeMargins).Request;
				w = Math.Max(w, request.Width);
				h = Math.Max(h, request.Height);
			}
			return WithPadding(new Size(w, h));
		}
	}
}
