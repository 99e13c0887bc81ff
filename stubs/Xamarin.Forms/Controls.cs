// Part of the stand-in for Xamarin.Forms: the controls. They hold their values; the host acts on them
// through the same entry points a renderer would use (SendClicked, SendCompleted, Text, SelectedIndex).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Xamarin.Forms
{
	static class TextSize
	{
		// A nominal size for text: half the font size per character, one line high.
		public static SizeRequest Of(string text, double fontSize, double widthConstraint)
		{
			var size = fontSize > 0 ? fontSize : Device.GetNamedSize(NamedSize.Default, typeof(Label));
			// Xamarin.Forms measures text through the platform renderer, but this stub only
			// estimates it. Example: "Hello" at font size 20 is 5 × 20 × 0.5 = 50 wide, capped by
			// the width constraint, and 20 × 1.4 = 28 high.
			return new SizeRequest(new Size(Math.Min((text?.Length ?? 0) * size * 0.5, widthConstraint), size * 1.4));
		}
	}

	[ContentProperty(nameof(Text))]
	public class Label : View
	{
		public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(Label), null);
		public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(Label), Color.Default);
		public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(nameof(FontSize), typeof(double), typeof(Label), -1.0);
		public static readonly BindableProperty FontAttributesProperty = BindableProperty.Create(nameof(FontAttributes), typeof(FontAttributes), typeof(Label), FontAttributes.None);
		public static readonly BindableProperty FontFamilyProperty = BindableProperty.Create(nameof(FontFamily), typeof(string), typeof(Label), null);
		public static readonly BindableProperty HorizontalTextAlignmentProperty = BindableProperty.Create(nameof(HorizontalTextAlignment), typeof(TextAlignment), typeof(Label), TextAlignment.Start);
		public static readonly BindableProperty VerticalTextAlignmentProperty = BindableProperty.Create(nameof(VerticalTextAlignment), typeof(TextAlignment), typeof(Label), TextAlignment.Start);
		public static readonly BindableProperty LineBreakModeProperty = BindableProperty.Create(nameof(LineBreakMode), typeof(LineBreakMode), typeof(Label), LineBreakMode.WordWrap);

		public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
		public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
		[TypeConverter(typeof(FontSizeConverter))]
		public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }
		public FontAttributes FontAttributes { get => (FontAttributes)GetValue(FontAttributesProperty); set => SetValue(FontAttributesProperty, value); }
		public string FontFamily { get => (string)GetValue(FontFamilyProperty); set => SetValue(FontFamilyProperty, value); }
		public TextAlignment HorizontalTextAlignment { get => (TextAlignment)GetValue(HorizontalTextAlignmentProperty); set => SetValue(HorizontalTextAlignmentProperty, value); }
		public TextAlignment VerticalTextAlignment { get => (TextAlignment)GetValue(VerticalTextAlignmentProperty); set => SetValue(VerticalTextAlignmentProperty, value); }
		public LineBreakMode LineBreakMode { get => (LineBreakMode)GetValue(LineBreakModeProperty); set => SetValue(LineBreakModeProperty, value); }

		protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint) => TextSize.Of(Text, FontSize, widthConstraint);
	}

	public class Button : View
	{
		public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(Button), null);
		public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(Button), Color.Default);
		public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(nameof(FontSize), typeof(double), typeof(Button), -1.0);
		public static readonly BindableProperty CommandProperty = BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(Button), null);
		public static readonly BindableProperty CommandParameterProperty = BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(Button), null);
		public static readonly BindableProperty CornerRadiusProperty = BindableProperty.Create(nameof(CornerRadius), typeof(int), typeof(Button), -1);
		public static readonly BindableProperty BorderColorProperty = BindableProperty.Create(nameof(BorderColor), typeof(Color), typeof(Button), Color.Default);
		public static readonly BindableProperty BorderWidthProperty = BindableProperty.Create(nameof(BorderWidth), typeof(double), typeof(Button), -1.0);

		public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
		public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
		[TypeConverter(typeof(FontSizeConverter))]
		public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }
		public ICommand Command { get => (ICommand)GetValue(CommandProperty); set => SetValue(CommandProperty, value); }
		public object CommandParameter { get => GetValue(CommandParameterProperty); set => SetValue(CommandParameterProperty, value); }
		public int CornerRadius { get => (int)GetValue(CornerRadiusProperty); set => SetValue(CornerRadiusProperty, value); }
		public Color BorderColor { get => (Color)GetValue(BorderColorProperty); set => SetValue(BorderColorProperty, value); }
		public double BorderWidth { get => (double)GetValue(BorderWidthProperty); set => SetValue(BorderWidthProperty, value); }

		public event EventHandler Clicked;

		// What a tap on the button does: nothing when disabled, else Clicked and the command (if it can execute).
		public void SendClicked()
		{
			if (!IsEnabled) return;
			Clicked?.Invoke(this, EventArgs.Empty);
			var command = Command;
			if (command != null && command.CanExecute(CommandParameter)) command.Execute(CommandParameter);
		}

		protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
		{
			var text = TextSize.Of(Text, FontSize, widthConstraint).Request;
			// This is a fixed estimate, not a platform measurement: 32 is added to the text width
			// and 16 to its height, with at least 48 of height.
			return new SizeRequest(new Size(Math.Min(text.Width + 32, widthConstraint), Math.Max(text.Height + 16, 48)));
		}
	}

	public class TextChangedEventArgs : EventArgs
	{
		public TextChangedEventArgs(string oldTextValue, string newTextValue) { OldTextValue = oldTextValue; NewTextValue = newTextValue; }
		public string OldTextValue { get; }
		public string NewTextValue { get; }
	}

	public class InputView : View
	{
		public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(InputView), null, BindingMode.TwoWay,
			propertyChanged: (b, o, n) => ((InputView)b).TextChanged?.Invoke(b, new TextChangedEventArgs((string)o, (string)n)));
		public static readonly BindableProperty KeyboardProperty = BindableProperty.Create(nameof(Keyboard), typeof(Keyboard), typeof(InputView), Keyboard.Default);
		public static readonly BindableProperty TextColorProperty = BindableProperty.Create(nameof(TextColor), typeof(Color), typeof(InputView), Color.Default);
		public static readonly BindableProperty FontSizeProperty = BindableProperty.Create(nameof(FontSize), typeof(double), typeof(InputView), -1.0);

		internal InputView() { }

		public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
		public Keyboard Keyboard { get => (Keyboard)GetValue(KeyboardProperty); set => SetValue(KeyboardProperty, value); }
		public Color TextColor { get => (Color)GetValue(TextColorProperty); set => SetValue(TextColorProperty, value); }
		[TypeConverter(typeof(FontSizeConverter))]
		public double FontSize { get => (double)GetValue(FontSizeProperty); set => SetValue(FontSizeProperty, value); }

		public event EventHandler<TextChangedEventArgs> TextChanged;
		public event EventHandler Completed;

		// What the keyboard's done key does.
		public void SendCompleted() => Completed?.Invoke(this, EventArgs.Empty);

		protected override SizeRequest OnMeasure(double widthConstraint, double heightConstraint)
			=> new SizeRequest(new Size(Math.Min(200, widthConstraint), Math.Max(TextSize.Of(Text, FontSize, widthConstraint).Request.Height, 40)));
	}

	public class Entry : InputView
	{
		public static readonly BindableProperty PlaceholderProperty = BindableProperty.Create(nameof(Placeholder), typeof(string), typeof(Entry), null);
		public string Placeholder { get => (string)GetValue(PlaceholderProperty); set => SetValue(PlaceholderProperty, value); }
	}

	public class Editor : InputView
	{
		public static readonly BindableProperty AutoSizeProperty = BindableProperty.Create(nameof(AutoSize), typeof(EditorAutoSizeOption), typeof(Editor), EditorAutoSizeOption.Disabled);
		public EditorAutoSizeOption AutoSize { get => (EditorAutoSizeOption)GetValue(AutoSizeProperty); set => SetValue(AutoSizeProperty, value); }
	}

	// Items are the ItemsSource's items as text; SelectedIndex and SelectedItem follow each other.
	public class Picker : View
	{
		public static readonly BindableProperty TitleProperty = BindableProperty.Create(nameof(Title), typeof(string), typeof(Picker), null);
		public static readonly BindableProperty ItemsSourceProperty = BindableProperty.Create(nameof(ItemsSource), typeof(IList), typeof(Picker), null,
			propertyChanged: (b, o, n) => ((Picker)b).OnItemsSourceChanged((IList)o, (IList)n));
		public static readonly BindableProperty SelectedIndexProperty = BindableProperty.Create(nameof(SelectedIndex), typeof(int), typeof(Picker), -1, BindingMode.TwoWay,
			coerceValue: (b, v) => Math.Min(Math.Max(-1, (int)v), ((Picker)b).Items.Count - 1),
			propertyChanged: (b, o, n) => ((Picker)b).OnSelectedIndexChanged());
		public static readonly BindableProperty SelectedItemProperty = BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(Picker), null, BindingMode.TwoWay,
			propertyChanged: (b, o, n) => ((Picker)b).OnSelectedItemChanged());

		readonly ObservableCollection<string> _items = new ObservableCollection<string>();
		bool _syncing;

		public string Title { get => (string)GetValue(TitleProperty); set => SetValue(TitleProperty, value); }
		public IList ItemsSource { get => (IList)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
		public int SelectedIndex { get => (int)GetValue(SelectedIndexProperty); set => SetValue(SelectedIndexProperty, value); }
		public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
		/// <summary>
		/// Xamarin.Forms locks Items while ItemsSource is set and throws on any change. This list
		/// stays writable, and changes made through it do not update SelectedItem or SelectedIndex.
		/// </summary>
		public IList<string> Items => _items;

		public event EventHandler SelectedIndexChanged;

		void OnItemsSourceChanged(IList oldSource, IList newSource)
		{
			if (oldSource is INotifyCollectionChanged oldNotifier) oldNotifier.CollectionChanged -= OnSourceCollectionChanged;
			if (newSource is INotifyCollectionChanged newNotifier) newNotifier.CollectionChanged += OnSourceCollectionChanged;
			ReloadItems();
		}

		void OnSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => ReloadItems();

		void ReloadItems()
		{
			_items.Clear();
			// Item text comes from ToString only. Xamarin.Forms would use ItemDisplayBinding when
			// one is set, and this stub has no such property.
			if (ItemsSource != null) foreach (var item in ItemsSource) _items.Add(item?.ToString());
			OnSelectedItemChanged();
		}

		void OnSelectedIndexChanged()
		{
			if (!_syncing)
			{
				_syncing = true;
				var index = SelectedIndex;
				SelectedItem = index < 0 ? null : ItemsSource != null ? ItemsSource[index] : _items[index];
				_syncing = false;
			}
			SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
		}

		void OnSelectedItemChanged()
		{
			if (_syncing) return;
			_syncing = true;
			var item = SelectedItem;
			SelectedIndex = item == null ? -1 : ItemsSource != null ? ItemsSource.IndexOf(item) : _items.IndexOf(item as string);
			_syncing = false;
		}
	}

	public interface IImageController
	{
		void SetIsLoading(bool isLoading);
	}

	public class Image : View, IImageController
	{
		public static readonly BindableProperty SourceProperty = BindableProperty.Create(nameof(Source), typeof(ImageSource), typeof(Image), null);
		public static readonly BindableProperty AspectProperty = BindableProperty.Create(nameof(Aspect), typeof(Aspect), typeof(Image), Aspect.AspectFit);
		static readonly BindablePropertyKey IsLoadingPropertyKey = BindableProperty.CreateReadOnly(nameof(IsLoading), typeof(bool), typeof(Image), false);
		public static readonly BindableProperty IsLoadingProperty = IsLoadingPropertyKey.BindableProperty;

		public ImageSource Source { get => (ImageSource)GetValue(SourceProperty); set => SetValue(SourceProperty, value); }
		public Aspect Aspect { get => (Aspect)GetValue(AspectProperty); set => SetValue(AspectProperty, value); }
		public bool IsLoading => (bool)GetValue(IsLoadingProperty);

		void IImageController.SetIsLoading(bool isLoading) => SetValue(IsLoadingPropertyKey, isLoading);
	}

	[TypeConverter(typeof(ImageSourceConverter))]
	public abstract class ImageSource : Element
	{
		public static ImageSource FromFile(string file) => new FileImageSource { File = file };
		public static ImageSource FromUri(Uri uri) => uri.IsAbsoluteUri ? new UriImageSource { Uri = uri } : throw new ArgumentException("uri is relative");
		public static ImageSource FromStream(Func<Stream> stream) => new StreamImageSource { Stream = token => Task.Run(stream, token) };
	}

	[TypeConverter(typeof(FileImageSourceConverter))]
	public sealed class FileImageSource : ImageSource
	{
		public static readonly BindableProperty FileProperty = BindableProperty.Create(nameof(File), typeof(string), typeof(FileImageSource), null);
		public string File { get => (string)GetValue(FileProperty); set => SetValue(FileProperty, value); }

		public static implicit operator FileImageSource(string file) => (FileImageSource)FromFile(file);
		public static implicit operator string(FileImageSource file) => file?.File;
		public override string ToString() => File;
	}

	public class StreamImageSource : ImageSource
	{
		public static readonly BindableProperty StreamProperty = BindableProperty.Create(nameof(Stream), typeof(Func<CancellationToken, Task<Stream>>), typeof(StreamImageSource), null);
		public virtual Func<CancellationToken, Task<Stream>> Stream
		{
			get => (Func<CancellationToken, Task<Stream>>)GetValue(StreamProperty);
			set => SetValue(StreamProperty, value);
		}
	}

	public sealed class UriImageSource : ImageSource
	{
		public static readonly BindableProperty UriProperty = BindableProperty.Create(nameof(Uri), typeof(Uri), typeof(UriImageSource), null);
		public Uri Uri { get => (Uri)GetValue(UriProperty); set => SetValue(UriProperty, value); }
		public override string ToString() => Uri?.ToString();
	}

	// An absolute http(s) address is a UriImageSource, anything else a file name.
	public sealed class ImageSourceConverter : TypeConverter
	{
		/// <summary>
		/// Xamarin.Forms makes a UriImageSource from any absolute address whose scheme is not file.
		/// Here only schemes beginning with http do, so an ftp address becomes a FileImageSource.
		/// </summary>
		public override object ConvertFromInvariantString(string value)
			=> Uri.TryCreate(value, UriKind.Absolute, out var uri) && uri.Scheme.StartsWith("http") ? ImageSource.FromUri(uri) : ImageSource.FromFile(value);
	}

	public sealed class FileImageSourceConverter : TypeConverter
	{
		public override object ConvertFromInvariantString(string value) => (FileImageSource)ImageSource.FromFile(value);
	}

	public class ActivityIndicator : View
	{
		public static readonly BindableProperty IsRunningProperty = BindableProperty.Create(nameof(IsRunning), typeof(bool), typeof(ActivityIndicator), false);
		public static readonly BindableProperty ColorProperty = BindableProperty.Create(nameof(Color), typeof(Color), typeof(ActivityIndicator), Color.Default);
		public bool IsRunning { get => (bool)GetValue(IsRunningProperty); set => SetValue(IsRunningProperty, value); }
		public Color Color { get => (Color)GetValue(ColorProperty); set => SetValue(ColorProperty, value); }
	}

	public class BoxView : View
	{
		public static readonly BindableProperty ColorProperty = BindableProperty.Create(nameof(Color), typeof(Color), typeof(BoxView), Color.Default);
		public Color Color { get => (Color)GetValue(ColorProperty); set => SetValue(ColorProperty, value); }
	}

	[TypeConverter(typeof(WebViewSourceTypeConverter))]
	public abstract class WebViewSource : BindableObject { }

	public class UrlWebViewSource : WebViewSource
	{
		public static readonly BindableProperty UrlProperty = BindableProperty.Create(nameof(Url), typeof(string), typeof(UrlWebViewSource), null);
		public string Url { get => (string)GetValue(UrlProperty); set => SetValue(UrlProperty, value); }
	}

	public sealed class WebViewSourceTypeConverter : TypeConverter
	{
		public override object ConvertFromInvariantString(string value) => new UrlWebViewSource { Url = value };
	}

	public class WebView : View
	{
		public static readonly BindableProperty SourceProperty = BindableProperty.Create(nameof(Source), typeof(WebViewSource), typeof(WebView), null);
		public WebViewSource Source { get => (WebViewSource)GetValue(SourceProperty); set => SetValue(SourceProperty, value); }
	}
}
