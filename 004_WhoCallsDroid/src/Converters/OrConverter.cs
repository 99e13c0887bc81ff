using System;
using System.Globalization;
using System.Linq;
using WhoCalls.UITools;

namespace WhoCalls.Converters
{
    /// <summary>
    /// True when any of the values is true (for a MultiBinding).
    /// </summary>
    public class OrConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Only real true booleans count, so null or non-bool values read as false; an empty
            // array gives false.
            return values.Any(v => v is bool b && b);
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
