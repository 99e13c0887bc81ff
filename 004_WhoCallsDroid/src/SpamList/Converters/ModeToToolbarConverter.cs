/*
 * Maps an EditingMode to a toolbar icon resolved through PathToPlatformPathConverter: View shows
 * the "edit" icon, while Create, Edit and unnamed values show "check". ConvertBack throws, so the
 * binding must be one-way.
 */
using System;
using System.Globalization;
using WhoCalls.UITools;
using Xamarin.Forms;

namespace WhoCalls.SpamList.Converters
{
    public class ModeToToolbarConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Unboxing throws on null or on a value of another type.
            switch ((EditingMode)value)
            {
                case EditingMode.Create:
                case EditingMode.Edit:
                    return PathToPlatformPathConverter.GetImageSourceFromGenericPath("check");
                case EditingMode.View:
                    return PathToPlatformPathConverter.GetImageSourceFromGenericPath("edit");
                // Values outside the named cases fall back to the same icon as Create and Edit.
                default:
                    return PathToPlatformPathConverter.GetImageSourceFromGenericPath("check");
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
