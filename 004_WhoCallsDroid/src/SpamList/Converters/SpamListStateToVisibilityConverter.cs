using System;
using System.Globalization;
using Xamarin.Forms;

namespace WhoCalls.SpamList.Converters
{
    /// <summary>
    /// True while the spam list is empty (shows the description of the empty list).
    /// </summary>
    public class SpamListStateToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The cast throws when the bound value is null or is not a SpamListState.
            return (SpamListState)value == SpamListState.Empty;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
