// Stand-in for CarouselView.FormsPlugin (namespace CarouselView.FormsPlugin.Abstractions). XAML names the
// assembly CarouselView.FormsPlugin.Abstractions; the Forms stand-in's loader then looks in the app's
// referenced assemblies, which include this one.
// The control realises one view per item at once (the item itself when it is a View, else the ItemTemplate's
// content with the item as BindingContext) and holds them as its children, side by side with the page at
// Position in its bounds. It derives from Layout<View>, the Forms stand-in's public way to own logical children.
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace CarouselView.FormsPlugin.Abstractions
{
	public enum CarouselViewOrientation { Horizontal, Vertical }

	public class PositionSelectedEventArgs : EventArgs
	{
		public int NewValue { get; set; }
	}

	public class CarouselViewControl : Layout<View>
	{
		public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(CarouselViewControl), null,
			propertyChanged: (b, o, n) => ((CarouselViewControl)b).OnItemsSourceChanged((IEnumerable)o, (IEnumerable)n));
		public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(CarouselViewControl), null,
			propertyChanged: (b, o, n) => ((CarouselViewControl)b).Realize());
		public static readonly BindableProperty PositionProperty = BindableProperty.Create(nameof(Position), typeof(int), typeof(CarouselViewControl), 0, BindingMode.TwoWay,
			propertyChanged: (b, o, n) => ((CarouselViewControl)b).OnPositionChanged());
		public static readonly BindableProperty PositionSelectedCommandProperty = BindableProperty.Create(nameof(PositionSelectedCommand), typeof(ICommand), typeof(CarouselViewControl), null);
		public static readonly BindableProperty OrientationProperty = BindableProperty.Create(nameof(Orientation), typeof(CarouselViewOrientation), typeof(CarouselViewControl), CarouselViewOrientation.Horizontal);
		/// <summary>
		/// ShowIndicators and the two tint colours are only stored: no page indicators are drawn
		/// here, whereas the plugin shows them when ShowIndicators is true.
		/// </summary>
		public static readonly BindableProperty ShowIndicatorsProperty = BindableProperty.Create(nameof(ShowIndicators), typeof(bool), typeof(CarouselViewControl), false);
		public static readonly BindableProperty IndicatorsTintColorProperty = BindableProperty.Create(nameof(IndicatorsTintColor), typeof(Color), typeof(CarouselViewControl), Color.LightGray);
		public static readonly BindableProperty CurrentPageIndicatorTintColorProperty = BindableProperty.Create(nameof(CurrentPageIndicatorTintColor), typeof(Color), typeof(CarouselViewControl), Color.Gray);

		public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
		public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
		public int Position { get => (int)GetValue(PositionProperty); set => SetValue(PositionProperty, value); }
		public ICommand PositionSelectedCommand { get => (ICommand)GetValue(PositionSelectedCommandProperty); set => SetValue(PositionSelectedCommandProperty, value); }
		public CarouselViewOrientation Orientation { get => (CarouselViewOrientation)GetValue(OrientationProperty); set => SetValue(OrientationProperty, value); }
		public bool ShowIndicators { get => (bool)GetValue(ShowIndicatorsProperty); set => SetValue(ShowIndicatorsProperty, value); }
		public Color IndicatorsTintColor { get => (Color)GetValue(IndicatorsTintColorProperty); set => SetValue(IndicatorsTintColorProperty, value); }
		public Color CurrentPageIndicatorTintColor { get => (Color)GetValue(CurrentPageIndicatorTintColorProperty); set => SetValue(CurrentPageIndicatorTintColorProperty, value); }

		public event EventHandler<PositionSelectedEventArgs> PositionSelected;

		void OnItemsSourceChanged(IEnumerable oldSource, IEnumerable newSource)
		{
			if (oldSource is INotifyCollectionChanged oldNotifier) oldNotifier.CollectionChanged -= OnCollectionChanged;
			if (newSource is INotifyCollectionChanged newNotifier) newNotifier.CollectionChanged += OnCollectionChanged;
			Realize();
		}

		void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => Realize();

		// One view per item, in item order; the position is kept within the items.
		void Realize()
		{
			Children.Clear();
			foreach (var item in ItemsSource?.Cast<object>().ToList() ?? Enumerable.Empty<object>().ToList())
			{
				var view = item as View ?? ItemTemplate?.CreateContent() as View;
				if (view == null) continue;
				if (view != item) view.BindingContext = item;
				Children.Add(view);
			}
			if (Position >= Children.Count && Children.Count > 0) Position = Children.Count - 1;
			else ForceLayout();
		}

		// As a page being selected on the device: after the new position has reached the binding's source.
		void OnPositionChanged()
		{
			ForceLayout();
			var position = Position;
			Device.BeginInvokeOnMainThread(() =>
			{
				PositionSelected?.Invoke(this, new PositionSelectedEventArgs { NewValue = position });
				var command = PositionSelectedCommand;
				if (command != null && command.CanExecute(position)) command.Execute(position);
			});
		}

		/// <summary>
		/// Pages are placed one full width (or height) apart, offset by Position, with no swipe or
		/// animation: unlike the plugin, the page changes only when Position is set. For example,
		/// at Position 2 and width 300, page 0 is laid out at x − 600.
		/// </summary>
		protected override void LayoutChildren(double x, double y, double width, double height)
		{
			var horizontal = Orientation == CarouselViewOrientation.Horizontal;
			for (int i = 0; i < Children.Count; i++)
			{
				var offset = i - Position;
				LayoutChildIntoBoundingRegion(Children[i],
					new Rectangle(horizontal ? x + offset * width : x, horizontal ? y : y + offset * height, width, height));
			}
		}

		protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
		{
			var current = Position >= 0 && Position < Children.Count ? Children[Position] : null;
			return WithPaddingOf(current?.Measure(widthConstraint, heightConstraint, MeasureFlags.IncludeMargins).Request ?? new Size(0, 0));
		}

		SizeRequest WithPaddingOf(Size content)
			=> new SizeRequest(new Size(content.Width + Padding.HorizontalThickness, content.Height + Padding.VerticalThickness));
	}
}
