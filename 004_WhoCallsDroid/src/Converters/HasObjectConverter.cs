using System;
using System.Globalization;
using Xamarin.Forms;

namespace WhoCalls.Converters
{
    /// <summary>
    /// True when there is a value (shows a view only when what it displays is set).
    /// </summary>
    public class HasObjectConverter : IValueConverter
    {
        /// <summary>
        /// Any non-null value counts, including an empty string or zero; only null gives false.
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return value != null;
        }

        /// <summary>
        /// One-way only; the view never writes a value back.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
