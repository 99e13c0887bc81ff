// Part of the stand-in for Xamarin.Forms: its Android platform (Xamarin.Forms.Platform.Android). The renderers of
// the controls: each makes its native control when it gets an element and keeps the control and the element's main
// properties in step (text both ways for entries and editors, the bitmap of an image, the url of a web view).
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Android.Content;
using Android.Text;
using Android.Widget;
using AButton = Android.Widget.Button;
using AWebView = Android.Webkit.WebView;

namespace Xamarin.Forms.Platform.Android
{
	// The text of an InputView and of its EditText follow each other: the element's Text is put in the control, and
	// the control's text (AfterTextChanged, as a TextWatcher) goes back to the element.
	static class InputText
	{
		public static EditText Create(Context context, Func<InputView> element)
		{
			var control = new EditText(context);
			control.AfterTextChanged += (s, e) =>
			{
				var view = element();
				if (view != null && (view.Text ?? "") != control.Text) view.SetValue(InputView.TextProperty, control.Text);
			};
			return control;
		}

		public static void Update(EditText control, InputView element, string propertyName = null)
		{
			if (control == null || element == null) return;
			if (propertyName == null || propertyName == InputView.TextProperty.PropertyName)
			{
				var text = element.Text ?? "";
				if (control.Text != text)
				{
					control.Text = text;
					control.SetSelection(text.Length);
				}
			}
			if ((propertyName == null || propertyName == InputView.TextColorProperty.PropertyName) && !element.TextColor.IsDefault)
				control.SetTextColor(element.TextColor.ToAndroid());
			if ((propertyName == null || propertyName == Entry.PlaceholderProperty.PropertyName) && element is Entry entry)
				control.Hint = entry.Placeholder;
		}
	}

	// What the entry and the editor renderers share: an EditText whose text follows the element's.
	public abstract class InputViewRenderer<TElement> : ViewRenderer<TElement, EditText> where TElement : InputView
	{
		protected InputViewRenderer(Context context) : base(context) { }

		protected override EditText CreateNativeControl() => InputText.Create(Context, () => Element);

		protected override void OnElementChanged(ElementChangedEventArgs<TElement> e)
		{
			base.OnElementChanged(e);
			if (e.NewElement == null) return;
			if (Control == null) SetNativeControl(CreateNativeControl());
			InputText.Update(Control, e.NewElement);
		}

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
			InputText.Update(Control, Element, e.PropertyName);
		}
	}

	public class EntryRenderer : InputViewRenderer<Entry>
	{
		public EntryRenderer(Context context) : base(context) { }
	}

	public class EditorRenderer : InputViewRenderer<Editor>
	{
		public EditorRenderer(Context context) : base(context) { }
	}

	public class LabelRenderer : ViewRenderer<Label, TextView>
	{
		public LabelRenderer(Context context) : base(context) { }

		protected override TextView CreateNativeControl() => new TextView(Context);

		protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
		{
			base.OnElementChanged(e);
			if (e.NewElement == null) return;
			if (Control == null) SetNativeControl(CreateNativeControl());
			Update(null);
		}

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
			Update(e.PropertyName);
		}

		void Update(string propertyName)
		{
			if (Control == null || Element == null) return;
			if (propertyName == null || propertyName == Label.TextProperty.PropertyName) Control.Text = Element.Text;
			if ((propertyName == null || propertyName == Label.TextColorProperty.PropertyName) && !Element.TextColor.IsDefault)
				Control.SetTextColor(Element.TextColor.ToAndroid());
		}
	}

	// A tap on the native button clicks the Forms one (Clicked and its Command).
	public class ButtonRenderer : ViewRenderer<Button, AButton>
	{
		public ButtonRenderer(Context context) : base(context) { }

		[Obsolete("This constructor is obsolete as of version 2.5. Please use ButtonRenderer(Context) instead.")]
		public ButtonRenderer() { }

		protected override AButton CreateNativeControl() => new AButton(Context);

		protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
		{
			base.OnElementChanged(e);
			if (e.NewElement == null) return;
			if (Control == null)
			{
				var button = CreateNativeControl();
				button.Click += (s, a) => Element?.SendClicked();
				SetNativeControl(button);
			}
			Update(null);
		}

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
			Update(e.PropertyName);
		}

		void Update(string propertyName)
		{
			if (Control == null || Element == null) return;
			if (propertyName == null || propertyName == Button.TextProperty.PropertyName) Control.Text = Element.Text;
			if ((propertyName == null || propertyName == Button.TextColorProperty.PropertyName) && !Element.TextColor.IsDefault)
				Control.SetTextColor(Element.TextColor.ToAndroid());
		}
	}

	// The ImageView shows the bitmap the image source handlers load for Image.Source.
	public class ImageRenderer : ViewRenderer<Image, ImageView>
	{
		public ImageRenderer(Context context) : base(context) { }

		protected override ImageView CreateNativeControl() => new ImageView(Context);

		protected override async void OnElementChanged(ElementChangedEventArgs<Image> e)
		{
			base.OnElementChanged(e);
			if (e.NewElement == null) return;
			if (Control == null) SetNativeControl(CreateNativeControl());
			await TryUpdateBitmap(e.OldElement);
		}

		protected override async void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
			if (e.PropertyName == Image.SourceProperty.PropertyName) await TryUpdateBitmap();
		}

		protected virtual async Task TryUpdateBitmap(Image previous = null)
		{
			var image = Element;
			var control = Control;
			if (image == null || control == null) return;
			((IImageController)image).SetIsLoading(true);
			try
			{
				var bitmap = await ImageSourceHandlers.LoadAsync(image.Source, Context);
				if (Element == image) control.SetImageBitmap(bitmap);
			}
			catch (Exception ex)
			{
				Console.Error.WriteLine($"W/ImageRenderer: Error loading image: {ex}");
			}
			finally
			{
				((IImageController)image).SetIsLoading(false);
			}
		}
	}

	// The web view loads the url of the element's UrlWebViewSource.
	public class WebViewRenderer : ViewRenderer<WebView, AWebView>
	{
		public WebViewRenderer(Context context) : base(context) { }

		protected override AWebView CreateNativeControl() => new AWebView(Context);

		protected override void OnElementChanged(ElementChangedEventArgs<WebView> e)
		{
			base.OnElementChanged(e);
			if (e.NewElement == null) return;
			if (Control == null) SetNativeControl(CreateNativeControl());
			Load();
		}

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);
			if (e.PropertyName == WebView.SourceProperty.PropertyName) Load();
		}

		void Load()
		{
			if (Element?.Source is UrlWebViewSource source && !string.IsNullOrEmpty(source.Url)) Control?.LoadUrl(source.Url);
		}
	}
}
