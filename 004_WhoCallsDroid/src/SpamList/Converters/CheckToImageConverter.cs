/*
 * Turns a boolean into a checkbox image: true gives the marked image and false the blank one, both
 * resolved from generic names through PathToPlatformPathConverter. Binding back throws.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace WhoCalls.SpamList.Converters
{
    public class CheckToImageConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The value is unboxed directly, so null or a non-bool throws instead of choosing an
            // image.
            if (((bool)value))
            {
                return PathToPlatformPathConverter.GetImageSourceFromGenericPath("checkbox_marked");
            }
            else
            {
                return PathToPlatformPathConverter.GetImageSourceFromGenericPath("checkbox_blank");
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
