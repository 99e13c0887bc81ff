/*
 * Combines three bound values into one flag that is true only when a non-empty phone number fails
 * validation and the field has no background focus.
 */
using System;
using WhoCalls.PortableLogic;
using WhoCalls.UITools;
using static WhoCalls.PortableLogic.PhoneNumberFormatServices;

namespace WhoCalls.Converters
{
    public class PhoneStatusAndTextCheckerConverter : IMultiValueConverter
    {
        #region IMultiValueConverter implementation

        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Binding order matters: values[0] is the validation result, values[1] the number text
            // and values[2] the focus flag. A wrong type or order throws on cast.
            var validationResult = (ValidationResult)values[0];
            var phoneNumber = (string)values[1];
            var hasBackgroundFocus = (bool)values[2];

            return validationResult != ValidationResult.Valid && !string.IsNullOrEmpty(phoneNumber) && !hasBackgroundFocus;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
