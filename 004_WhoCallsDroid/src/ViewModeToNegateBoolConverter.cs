/*
 * Returns true for every EditingMode except View, and false in View mode; converting back throws
 * NotSupportedException, so use it only one-way.
 */
using System;
using System.Globalization;
using WhoCalls.UITools;
using Xamarin.Forms;

namespace WhoCalls
{
    public class ViewModeToNegateBoolConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            return (EditingMode) value != EditingMode.View;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
