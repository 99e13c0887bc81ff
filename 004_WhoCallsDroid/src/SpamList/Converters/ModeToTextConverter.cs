/*
 * Maps an EditingMode to a localized action label: View shows the Edit text, while Create, Edit
 * and any other value show Save. Only one-way use works, because ConvertBack throws.
 */
using System;
using System.Globalization;
using WhoCalls.UITools;
using Xamarin.Forms;

namespace WhoCalls.SpamList.Converters
{
    public class ModeToTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Unboxing to EditingMode throws on null or on a value of another type.
            switch ((EditingMode)value)
            {
                case EditingMode.Create:
                case EditingMode.Edit:
                    return Droid.Localization.Localization.Save;
                case EditingMode.View:
                    return Droid.Localization.Localization.Edit;
                // Catches enum values outside the three named ones.
                default:
                    return Droid.Localization.Localization.Save;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
