/*
 * Maps a boolean status to a color from the application's resources. False always yields
 * "rest_red", and true yields the resource whose key is passed as the converter parameter.
 * Converting back is unsupported.
 */
using System;
using System.Globalization;
using WhoCalls.Droid;
using WhoCalls.PortableLogic;
using Xamarin.Forms;
using Application = Xamarin.Forms.Application;

namespace WhoCalls
{
    public class NotificationStatusToColorConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (!((bool)value))
                return Application.Current.Resources["rest_red"];
            else
                return Application.Current.Resources[(string)parameter];
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
