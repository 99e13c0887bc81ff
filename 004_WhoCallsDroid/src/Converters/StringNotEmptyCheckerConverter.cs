/*
 * Turns a bound value into a flag. The value is read as a string, so null, an empty string and any
 * non-string value all give false; binding back is not supported.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace WhoCalls.Converters
{
    /// <summary>
    /// True when the text is not empty.
    /// </summary>
    public class StringNotEmptyCheckerConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return !string.IsNullOrEmpty(value as string);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
