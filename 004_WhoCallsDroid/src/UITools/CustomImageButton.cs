using Xamarin.Forms;

namespace WhoCalls.UITools
{
    /// <summary>
    /// An image used as a button, with padding around the picture (applied by its renderer).
    /// </summary>
    public class CustomImageButton : Image
    {
        /// <summary>
        /// Defaults to zero on every side; it is only stored here and is applied when the image is
        /// rendered.
        /// </summary>
        public static readonly BindableProperty PaddingProperty =
            BindableProperty.Create(nameof(Padding), typeof(Thickness), typeof(CustomImageButton), default(Thickness));

        public Thickness Padding
        {
            get { return (Thickness)GetValue(PaddingProperty); }
            set { SetValue(PaddingProperty, value); }
        }
    }
}
