/*
 * Two-way phone binding: Convert formats the source string for display, and ConvertBack passes the
 * edited text through RemoveFormatting before it reaches the source.
 */
using System;
using System.Globalization;
using WhoCalls.PortableLogic;
using Xamarin.Forms;

namespace WhoCalls.SpamList.Converters
{
    public class PhoneToFormattedPhoneConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The cast throws on a non-string value.
            return PhoneNumberFormatServices.GetFormattedPhoneNumber((string)value);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return PhoneNumberFormatServices.RemoveFormatting((string)value);
        }
    }
}
