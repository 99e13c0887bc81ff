/*
 * Renderer for CustomImageButton that copies the element's Padding onto the native image view. It
 * does this once on attach and again whenever a property named Padding changes.
 */
using System.ComponentModel;
using Android.Content;
using WhoCalls.UITools;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(WhoCalls.UITools.CustomImageButton), typeof(WhoCalls.Droid.UI.ImageButtonRenderer))]

namespace WhoCalls.Droid.UI
{
	public class ImageButtonRenderer : ImageRenderer
	{
		public ImageButtonRenderer(Context context) : base(context)
		{
		}

		protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Image> e)
		{
			base.OnElementChanged(e);
			UpdatePadding();
		}

		private void UpdatePadding()
		{
			if (this.Element is CustomImageButton ImageButton)
			{
				// The int casts truncate each side to whole pixels with no density scaling, so for
				// example 7.9 becomes 7.
				this.Control.SetPadding((int)ImageButton.Padding.Left, (int)ImageButton.Padding.Top, (int)ImageButton.Padding.Right, (int)ImageButton.Padding.Bottom);
			}
		}

		protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			base.OnElementPropertyChanged(sender, e);

			if (e.PropertyName == "Padding")
			{
				UpdatePadding();
			}
		}
	}
}
