/*
 * Picks the underline color of a phone field from a list passed as the converter parameter, using
 * the field's focus, its validation result and the number text.
 */
using System;
using System.Collections.Generic;
using WhoCalls.UITools;
using static WhoCalls.PortableLogic.PhoneNumberFormatServices;

namespace WhoCalls.Converters
{
    public class PhoneStatusToUnderlineColorConverter : IMultiValueConverter
    {
        #region IMultiValueConverter implementation
        public object Convert(object[] values, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            // Needs at least three bound values, in the order focus, validation result, number.
            // The parameter must be a list with at least three colors.
            if (values.Length < 3)
            {
                throw new ArgumentException("PhoneStatusToUnderlineColorConverter.Convert: values.Length < 2");
            }
            var colorList = (System.Collections.IList)parameter;
            if (colorList.Count < 3)
            {
                throw new ArgumentException("PhoneStatusToUnderlineColorConverter.Convert: colorList.Count < 3");
            }

            var hasFocus = (bool)values[0];
            var validationResult = (ValidationResult)values[1];
            var phoneNumber = (string)values[2];

            // Focus takes priority over validation: index 1 while focused, index 2 for an invalid
            // non-empty number, otherwise index 0. Example: unfocused, TooShort and "12" give
            // colorList[2]; unfocused, TooShort and empty text give colorList[0].
            if (hasFocus)
            {
                return colorList[1];
            }
            if (validationResult != ValidationResult.Valid && !string.IsNullOrEmpty(phoneNumber))
            {
                return colorList[2];
            }
            return colorList[0];
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, System.Globalization.CultureInfo culture)
        {
            throw new NotImplementedException();
        }
        #endregion
    }
}
