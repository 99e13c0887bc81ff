// Part of the stand-in for Xamarin.Forms: visual elements and views. Nothing is drawn; Measure and Layout
// work on nominal sizes so that Width, Height, X, Y and SizeChanged behave.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;

namespace Xamarin.Forms
{
	public class FocusEventArgs : EventArgs
	{
		public FocusEventArgs(VisualElement visualElement, bool isFocused) { VisualElement = visualElement; IsFocused = isFocused; }
		public VisualElement VisualElement { get; }
		public bool IsFocused { get; }
	}

	public class VisualElement : Element, IAnimatable, IResourcesProvider
	{
		public static readonly BindableProperty IsVisibleProperty = BindableProperty.Create(nameof(IsVisible), typeof(bool), typeof(VisualElement), true);
		public static readonly BindableProperty IsEnabledProperty = BindableProperty.Create(nameof(IsEnabled), typeof(bool), typeof(VisualElement), true);
		public static readonly BindableProperty InputTransparentProperty = BindableProperty.Create(nameof(InputTransparent), typeof(bool), typeof(VisualElement), false);
		public static readonly BindableProperty OpacityProperty = BindableProperty.Create(nameof(Opacity), typeof(double), typeof(VisualElement), 1.0);
		public static readonly BindableProperty BackgroundColorProperty = BindableProperty.Create(nameof(BackgroundColor), typeof(Color), typeof(VisualElement), Color.Default);
		public static readonly BindableProperty WidthRequestProperty = BindableProperty.Create(nameof(WidthRequest), typeof(double), typeof(VisualElement), -1.0);
		public static readonly BindableProperty HeightRequestProperty = BindableProperty.Create(nameof(HeightRequest), typeof(double), typeof(VisualElement), -1.0);
		public static readonly BindableProperty MinimumWidthRequestProperty = BindableProperty.Create(nameof(MinimumWidthRequest), typeof(double), typeof(VisualElement), -1.0);
		public static readonly BindableProperty MinimumHeightRequestProperty = BindableProperty.Create(nameof(MinimumHeightRequest), typeof(double), typeof(VisualElement), -1.0);
		public static readonly BindableProperty RotationProperty = BindableProperty.Create(nameof(Rotation), typeof(double), typeof(VisualElement), 0.0);
		public static readonly BindableProperty ScaleProperty = BindableProperty.Create(nameof(Scale), typeof(double), typeof(VisualElement), 1.0);
		public static readonly BindableProperty TranslationXProperty = BindableProperty.Create(nameof(TranslationX), typeof(double), typeof(VisualElement), 0.0);
		public static readonly BindableProperty TranslationYProperty = BindableProperty.Create(nameof(TranslationY), typeof(double), typeof(VisualElement), 0.0);
		public static readonly BindableProperty StyleProperty = BindableProperty.Create(nameof(Style), typeof(Style), typeof(VisualElement), null,
			propertyChanged: (b, o, n) => ((VisualElement)b).ApplyStyle());

		static readonly BindablePropertyKey XPropertyKey = BindableProperty.CreateReadOnly(nameof(X), typeof(double), typeof(VisualElement), 0.0);
		static readonly BindablePropertyKey YPropertyKey = BindableProperty.CreateReadOnly(nameof(Y), typeof(double), typeof(VisualElement), 0.0);
		static readonly BindablePropertyKey WidthPropertyKey = BindableProperty.CreateReadOnly(nameof(Width), typeof(double), typeof(VisualElement), -1.0);
		static readonly BindablePropertyKey HeightPropertyKey = BindableProperty.CreateReadOnly(nameof(Height), typeof(double), typeof(VisualElement), -1.0);
		static readonly BindablePropertyKey IsFocusedPropertyKey = BindableProperty.CreateReadOnly(nameof(IsFocused), typeof(bool), typeof(VisualElement), false);
		public static readonly BindableProperty XProperty = XPropertyKey.BindableProperty;
		public static readonly BindableProperty YProperty = YPropertyKey.BindableProperty;
		public static readonly BindableProperty WidthProperty = WidthPropertyKey.BindableProperty;
		public static readonly BindableProperty HeightProperty = HeightPropertyKey.BindableProperty;
		public static readonly BindableProperty IsFocusedProperty = IsFocusedPropertyKey.BindableProperty;

		ResourceDictionary _resources;
		Style _appliedStyle;
		INavigation _navigation;
		IList<Behavior> _behaviors;
		int _batched;

		public bool IsVisible { get => (bool)GetValue(IsVisibleProperty); set => SetValue(IsVisibleProperty, value); }
		public bool IsEnabled { get => (bool)GetValue(IsEnabledProperty); set => SetValue(IsEnabledProperty, value); }
		public bool InputTransparent { get => (bool)GetValue(InputTransparentProperty); set => SetValue(InputTransparentProperty, value); }
		public double Opacity { get => (double)GetValue(OpacityProperty); set => SetValue(OpacityProperty, value); }
		public Color BackgroundColor { get => (Color)GetValue(BackgroundColorProperty); set => SetValue(BackgroundColorProperty, value); }
		public double WidthRequest { get => (double)GetValue(WidthRequestProperty); set => SetValue(WidthRequestProperty, value); }
		public double HeightRequest { get => (double)GetValue(HeightRequestProperty); set => SetValue(HeightRequestProperty, value); }
		public double MinimumWidthRequest { get => (double)GetValue(MinimumWidthRequestProperty); set => SetValue(MinimumWidthRequestProperty, value); }
		public double MinimumHeightRequest { get => (double)GetValue(MinimumHeightRequestProperty); set => SetValue(MinimumHeightRequestProperty, value); }
		public double Rotation { get => (double)GetValue(RotationProperty); set => SetValue(RotationProperty, value); }
		public double Scale { get => (double)GetValue(ScaleProperty); set => SetValue(ScaleProperty, value); }
		public double TranslationX { get => (double)GetValue(TranslationXProperty); set => SetValue(TranslationXProperty, value); }
		public double TranslationY { get => (double)GetValue(TranslationYProperty); set => SetValue(TranslationYProperty, value); }
		public Style Style { get => (Style)GetValue(StyleProperty); set => SetValue(StyleProperty, value); }
		public double X => (double)GetValue(XProperty);
		public double Y => (double)GetValue(YProperty);
		public double Width => (double)GetValue(WidthProperty);
		public double Height => (double)GetValue(HeightProperty);
		public Rectangle Bounds => new Rectangle(X, Y, Width, Height);
		public bool IsFocused => (bool)GetValue(IsFocusedProperty);

		public ResourceDictionary Resources
		{
			get => _resources ?? (_resources = new ResourceDictionary());
			set { _resources = value; OnPropertyChanged(); }
		}

		bool IResourcesProvider.IsResourcesCreated => _resources != null;

		public IList<Behavior> Behaviors => _behaviors ?? (_behaviors = new BehaviorCollection(this));

		// Push, pop and the modal stack, through the nearest NavigationPage.
		public INavigation Navigation => _navigation ?? (_navigation = new NavigationProxy(this));

		public event EventHandler<FocusEventArgs> Focused;
		public event EventHandler<FocusEventArgs> Unfocused;
		public event EventHandler SizeChanged;
		public event EventHandler MeasureInvalidated;

		/// <summary>
		/// Only a nesting count is kept here and nothing reads it, so batching holds back no work,
		/// unlike Xamarin.Forms, which defers layout work until the outermost commit.
		/// </summary>
		public void BatchBegin() => _batched++;
		public void BatchCommit() { if (_batched > 0) _batched--; }

		/// <summary>
		/// Always succeeds and raises Focused at once, unlike Xamarin.Forms, which asks the
		/// platform through FocusChangeRequested and can return false.
		/// </summary>
		public bool Focus()
		{
			if (!IsFocused)
			{
				SetValueCore(IsFocusedProperty, true, ValueSource.Local, null, false);
				Focused?.Invoke(this, new FocusEventArgs(this, true));
			}
			return true;
		}

		public void Unfocus()
		{
			if (!IsFocused) return;
			SetValueCore(IsFocusedProperty, false, ValueSource.Local, null, false);
			Unfocused?.Invoke(this, new FocusEventArgs(this, false));
		}

		public SizeRequest Measure(double widthConstraint, double heightConstraint, MeasureFlags flags = MeasureFlags.None)
		{
			if (!IsVisible) return new SizeRequest(new Size(0, 0));
			var result = OnMeasure(widthConstraint, heightConstraint);
			var request = result.Request;
			var minimum = result.Minimum;
			if (WidthRequest >= 0) request.Width = WidthRequest;
			if (HeightRequest >= 0) request.Height = HeightRequest;
			if (MinimumWidthRequest >= 0) minimum.Width = MinimumWidthRequest;
			if (MinimumHeightRequest >= 0) minimum.Height = MinimumHeightRequest;
			if ((flags & MeasureFlags.IncludeMargins) != 0 && this is View view)
			{
				var margin = view.Margin;
				request = new Size(request.Width + margin.HorizontalThickness, request.Height + margin.VerticalThickness);
				minimum = new Size(minimum.Width + margin.HorizontalThickness, minimum.Height + margin.VerticalThickness);
			}
			return new SizeRequest(request, minimum);
		}

		// Nothing is drawn: a view asks for a nominal size unless it knows better.
		protected virtual SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
			=> new SizeRequest(new Size(Math.Min(40, widthConstraint), Math.Min(40, heightConstraint)));

		public void Layout(Rectangle bounds)
		{
			var sizeChanged = bounds.Width != Width || bounds.Height != Height;
			SetValueCore(XPropertyKey.BindableProperty, bounds.X, ValueSource.Local, null, false);
			SetValueCore(YPropertyKey.BindableProperty, bounds.Y, ValueSource.Local, null, false);
			SetValueCore(WidthPropertyKey.BindableProperty, bounds.Width, ValueSource.Local, null, false);
			SetValueCore(HeightPropertyKey.BindableProperty, bounds.Height, ValueSource.Local, null, false);
			if (sizeChanged) SizeAllocated(bounds.Width, bounds.Height);
			else OnLayoutRequested();
		}

		internal virtual void OnLayoutRequested() { }

		void SizeAllocated(double width, double height)
		{
			OnSizeAllocated(width, height);
			SizeChanged?.Invoke(this, EventArgs.Empty);
		}

		protected virtual void OnSizeAllocated(double width, double height) { }

		protected void InvalidateMeasure() => MeasureInvalidated?.Invoke(this, EventArgs.Empty);

		protected override void OnParentSet()
		{
			base.OnParentSet();
			if (Style == null) ApplyStyle();
		}

		// The explicit Style, or else an implicit one (keyed by type name) found up the tree.
		void ApplyStyle()
		{
			var style = Style ?? FindImplicitStyle();
			if (style == _appliedStyle) return;
			_appliedStyle?.Unapply(this);
			_appliedStyle = style;
			style?.Apply(this);
		}

		Style FindImplicitStyle()
		{
			for (var type = GetType(); type != typeof(VisualElement); type = type.BaseType)
				if (TryGetResource(type.FullName, out var value) && value is Style style && (type == GetType() || style.ApplyToDerivedTypes))
					return style;
			return null;
		}
	}

	public class View : VisualElement
	{
		public static readonly BindableProperty MarginProperty = BindableProperty.Create(nameof(Margin), typeof(Thickness), typeof(View), default(Thickness));
		public static readonly BindableProperty HorizontalOptionsProperty = BindableProperty.Create(nameof(HorizontalOptions), typeof(LayoutOptions), typeof(View), LayoutOptions.Fill);
		public static readonly BindableProperty VerticalOptionsProperty = BindableProperty.Create(nameof(VerticalOptions), typeof(LayoutOptions), typeof(View), LayoutOptions.Fill);

		readonly ObservableCollection<IGestureRecognizer> _gestureRecognizers = new ObservableCollection<IGestureRecognizer>();

		public View()
		{
			_gestureRecognizers.CollectionChanged += (s, e) =>
			{
				if (e.OldItems != null)
					foreach (var item in e.OldItems) if (item is Element element && element.Parent == this) element.Parent = null;
				if (e.NewItems != null)
					foreach (var item in e.NewItems) if (item is Element element) element.Parent = this;
			};
		}

		public Thickness Margin { get => (Thickness)GetValue(MarginProperty); set => SetValue(MarginProperty, value); }
		public LayoutOptions HorizontalOptions { get => (LayoutOptions)GetValue(HorizontalOptionsProperty); set => SetValue(HorizontalOptionsProperty, value); }
		public LayoutOptions VerticalOptions { get => (LayoutOptions)GetValue(VerticalOptionsProperty); set => SetValue(VerticalOptionsProperty, value); }
		public IList<IGestureRecognizer> GestureRecognizers => _gestureRecognizers;

		protected override void OnBindingContextChanged()
		{
			foreach (var gesture in _gestureRecognizers)
				if (gesture is BindableObject bindable) SetInheritedBindingContext(bindable, BindingContext);
			base.OnBindingContextChanged();
		}
	}

	// Animations finish at once: the end value is set and the task completes (not cancelled).
	public static class ViewExtensions
	{
		/// <summary>
		/// Length and easing are ignored in these extensions, where Xamarin.Forms runs the change
		/// over that many milliseconds through the easing.
		/// </summary>
		public static Task<bool> TranslateTo(this VisualElement view, double x, double y, uint length = 250, Easing easing = null)
		{
			view.TranslationX = x;
			view.TranslationY = y;
			return Task.FromResult(false);
		}

		public static Task<bool> RotateTo(this VisualElement view, double rotation, uint length = 250, Easing easing = null)
		{
			view.Rotation = rotation;
			return Task.FromResult(false);
		}

		public static Task<bool> FadeTo(this VisualElement view, double opacity, uint length = 250, Easing easing = null)
		{
			view.Opacity = opacity;
			return Task.FromResult(false);
		}

		public static Task<bool> ScaleTo(this VisualElement view, double scale, uint length = 250, Easing easing = null)
		{
			view.Scale = scale;
			return Task.FromResult(false);
		}
	}
}
