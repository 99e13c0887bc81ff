using System;
using System.Globalization;
using Xamarin.Forms;

namespace WhoCalls.SpamList.Converters
{
    /// <summary>
    /// Shows an element only for Pool models: Number and any other type give false. The bound value
    /// is the whole ModelDataType, whose Type field drives the choice. ConvertBack throws.
    /// </summary>
    public class ModelTypeToVisibilityConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The cast throws if the binding supplies anything but a ModelDataType.
            switch (((SpammerPageViewModel.ModelDataType)value).Type)
            {
                case SpammerPageViewModel.ModelType.Number:
                    return false;
                case SpammerPageViewModel.ModelType.Pool:
                    return true;
                default:
                    return false;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
