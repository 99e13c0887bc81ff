// Part of the stand-in for Xamarin.Forms: ListView, cells and data templates. Every item gets its cell
// at once (nothing scrolls): the template's content with BindingContext = item, and Cell.Appearing raised.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;

namespace Xamarin.Forms
{
	public class DataTemplate
	{
		public DataTemplate() { }
		public DataTemplate(Type type) => LoadTemplate = () => Activator.CreateInstance(type);
		public DataTemplate(Func<object> loadTemplate) => LoadTemplate = loadTemplate ?? throw new ArgumentNullException(nameof(loadTemplate));

		public Func<object> LoadTemplate { get; set; }

		public object CreateContent() => LoadTemplate?.Invoke() ?? throw new InvalidOperationException("The DataTemplate has no content.");
	}

	public abstract class Cell : Element
	{
		public event EventHandler Appearing;
		public event EventHandler Disappearing;

		public void SendAppearing() { OnAppearing(); Appearing?.Invoke(this, EventArgs.Empty); }
		public void SendDisappearing() { OnDisappearing(); Disappearing?.Invoke(this, EventArgs.Empty); }
		protected virtual void OnAppearing() { }
		protected virtual void OnDisappearing() { }
	}

	[ContentProperty(nameof(View))]
	public class ViewCell : Cell
	{
		View _view;

		public View View
		{
			get => _view;
			set
			{
				if (_view == value) return;
				OnPropertyChanging();
				RemoveLogicalChild(_view);
				_view = value;
				AddLogicalChild(value);
				OnPropertyChanged();
			}
		}
	}

	// The cell of an item when the ListView has no ItemTemplate.
	public class TextCell : Cell
	{
		public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(TextCell), null);
		public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
	}

	public class SelectedItemChangedEventArgs : EventArgs
	{
		public SelectedItemChangedEventArgs(object selectedItem) => SelectedItem = selectedItem;
		public object SelectedItem { get; }
	}

	public class ItemTappedEventArgs : EventArgs
	{
		public ItemTappedEventArgs(object group, object item) { Group = group; Item = item; }
		public object Group { get; }
		public object Item { get; }
	}

	public class ListView : View
	{
		public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(ListView), null,
			propertyChanged: (b, o, n) => ((ListView)b).OnItemsSourceChanged((IEnumerable)o, (IEnumerable)n));
		public static readonly BindableProperty ItemTemplateProperty = BindableProperty.Create(nameof(ItemTemplate), typeof(DataTemplate), typeof(ListView), null,
			propertyChanged: (b, o, n) => ((ListView)b).RebuildCells());
		public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(ListView), null, BindingMode.OneWayToSource,
			propertyChanged: (b, o, n) => ((ListView)b).ItemSelected?.Invoke(b, new SelectedItemChangedEventArgs(n)));
		public static readonly BindableProperty SelectionModeProperty = BindableProperty.Create(nameof(SelectionMode), typeof(ListViewSelectionMode), typeof(ListView), ListViewSelectionMode.Single);
		public static readonly BindableProperty HasUnevenRowsProperty = BindableProperty.Create(nameof(HasUnevenRows), typeof(bool), typeof(ListView), false);
		public static readonly BindableProperty RowHeightProperty = BindableProperty.Create(nameof(RowHeight), typeof(int), typeof(ListView), -1);
		public static readonly BindableProperty SeparatorVisibilityProperty = BindableProperty.Create(nameof(SeparatorVisibility), typeof(SeparatorVisibility), typeof(ListView), SeparatorVisibility.Default);

		readonly List<Cell> _cells = new List<Cell>();
		int _changesOnTheirWay;

		public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
		public DataTemplate ItemTemplate { get => (DataTemplate)GetValue(ItemTemplateProperty); set => SetValue(ItemTemplateProperty, value); }
		public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
		public ListViewSelectionMode SelectionMode { get => (ListViewSelectionMode)GetValue(SelectionModeProperty); set => SetValue(SelectionModeProperty, value); }
		public bool HasUnevenRows { get => (bool)GetValue(HasUnevenRowsProperty); set => SetValue(HasUnevenRowsProperty, value); }
		public int RowHeight { get => (int)GetValue(RowHeightProperty); set => SetValue(RowHeightProperty, value); }
		public SeparatorVisibility SeparatorVisibility { get => (SeparatorVisibility)GetValue(SeparatorVisibilityProperty); set => SetValue(SeparatorVisibilityProperty, value); }

		// The cells made for the items, in item order.
		public IReadOnlyList<Cell> Cells => _cells.AsReadOnly();

		public event EventHandler<SelectedItemChangedEventArgs> ItemSelected;
		public event EventHandler<ItemTappedEventArgs> ItemTapped;

		// Raised after Cells changed (the platform's list renderer follows it).
		internal event EventHandler CellsChanged;

		// What a tap on a row does: selects its item (unless selection is off), then raises ItemTapped.
		public void NotifyRowTapped(int index)
		{
			if (!IsEnabled || index < 0 || index >= _cells.Count) return;
			var item = _cells[index].BindingContext;
			if (SelectionMode != ListViewSelectionMode.None) SetValueCore(SelectedItemProperty, item, ValueSource.Local, null, false);
			// The cell raises no Tapped event here, since this stub's Cell has none. In
			// Xamarin.Forms, a row tap also raises the tapped cell's Tapped event before
			// ItemTapped.
			ItemTapped?.Invoke(this, new ItemTappedEventArgs(null, item));
		}

		void OnItemsSourceChanged(IEnumerable oldSource, IEnumerable newSource)
		{
			if (oldSource is INotifyCollectionChanged oldNotifier) oldNotifier.CollectionChanged -= OnCollectionChanged;
			if (newSource is INotifyCollectionChanged newNotifier) newNotifier.CollectionChanged += OnCollectionChanged;
			RebuildCells();
		}

		// As Xamarin.Forms does, a change made off the main thread is taken over to it; the changes are applied there in
		// the order they were made (a change on the main thread waits for those still on their way).
		void OnCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			if (global::Android.OS.Looper.MainLooper?.IsCurrentThread != false && _changesOnTheirWay == 0) ApplyChange(e);
			else
			{
				Interlocked.Increment(ref _changesOnTheirWay);
				Device.BeginInvokeOnMainThread(() => { Interlocked.Decrement(ref _changesOnTheirWay); ApplyChange(e); });
			}
		}

		void ApplyChange(NotifyCollectionChangedEventArgs e)
		{
			switch (e.Action)
			{
				case NotifyCollectionChangedAction.Add when e.NewStartingIndex >= 0 && e.NewStartingIndex <= _cells.Count:
					var index = e.NewStartingIndex;
					foreach (var item in e.NewItems) _cells.Insert(index++, Realize(item));
					break;
				case NotifyCollectionChangedAction.Remove when e.OldStartingIndex >= 0 && e.OldStartingIndex + e.OldItems.Count <= _cells.Count:
					for (int i = 0; i < e.OldItems.Count; i++) Release(_cells[e.OldStartingIndex + i]);
					_cells.RemoveRange(e.OldStartingIndex, e.OldItems.Count);
					break;
				default:
					RebuildCells();
					return;
			}
			CellsChanged?.Invoke(this, EventArgs.Empty);
		}

		void RebuildCells()
		{
			foreach (var cell in _cells) Release(cell);
			_cells.Clear();
			var source = ItemsSource;
			if (source != null) foreach (var item in source.Cast<object>().ToList()) _cells.Add(Realize(item));
			CellsChanged?.Invoke(this, EventArgs.Empty);
		}

		Cell Realize(object item)
		{
			Cell cell;
			if (ItemTemplate == null) cell = new TextCell { Text = item?.ToString() };
			else cell = ItemTemplate.CreateContent() as Cell ?? throw new InvalidOperationException("A ListView's ItemTemplate must make a Cell.");
			cell.BindingContext = item;
			cell.Parent = this;
			cell.SendAppearing();
			return cell;
		}

		static void Release(Cell cell)
		{
			// Here a cell gets Disappearing, and loses its parent, as soon as its item is removed
			// or the cells are rebuilt. In Xamarin.Forms, the platform's list renderer raises
			// Disappearing when the row leaves the screen.
			cell.SendDisappearing();
			cell.Parent = null;
		}
	}
}
