/*
 * Produces a visibility flag that is true only in Create mode; Edit, View and any unnamed mode
 * give false. ConvertBack throws.
 */
using System;
using System.Globalization;
using WhoCalls.UITools;
using Xamarin.Forms;

namespace WhoCalls.SpamList.Converters
{
    public class ModeToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Unboxing throws on null or on a non-EditingMode value.
            switch ((EditingMode)value)
            {
                case EditingMode.Create:
                    return true;
                case EditingMode.Edit:
                case EditingMode.View:
                    return false;
            }

            // Reached only for values outside the three named cases.
            return false;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
