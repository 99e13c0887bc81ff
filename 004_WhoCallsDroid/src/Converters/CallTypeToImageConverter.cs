/*
 * Maps a call-type value to the matching image held in UiUtils for bindings; only the one-way
 * direction is supported.
 */
using MobileSdk.WhoCalls;
using System;
using System.Globalization;
using Xamarin.Forms;

namespace WhoCalls.Converters
{
    public class CallTypeToImageConverter: IValueConverter
    {
        #region IValueConverter implementation

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The unboxing cast throws if value is null or not a CallType.
            var type = (CallType)value;

            if (type == CallType.Incoming)
                return UiUtils.Incoming;
            if (type == CallType.Rejected)
                return UiUtils.Rejected;
            if (type == CallType.Missed)
                return UiUtils.Missed;
            if (type == CallType.Outgoing)
                return UiUtils.Outgoing;

            // Any other call type falls back to the incoming image.
            return UiUtils.Incoming;
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
