using System;
using System.Globalization;
using Xamarin.Forms;

namespace WhoCalls.Converters
{
    /// <summary>
    /// True for a banner of a product (a <see cref="KLProduct"/>): the popup that shows it is visible.
    /// </summary>
    public class BannerTypeToPopupVisibilityConverter : IValueConverter
    {
        /// <summary>
        /// Any other value, including null, gives false and hides the popup.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value is KLProduct;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The converter works one way only.
            throw new NotSupportedException();
        }
    }
}
