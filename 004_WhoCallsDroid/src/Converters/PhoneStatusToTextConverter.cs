/*
 * Converts a phone validation result into the localized message shown under the input, and in the
 * other direction maps such a message back to its result.
 */
using Android.Content.Res;
using System;
using Xamarin.Forms;
using static WhoCalls.PortableLogic.PhoneNumberFormatServices;
using Localization = WhoCalls.Droid.Localization;

namespace WhoCalls.Converters
{
    public class PhoneStatusToTextConverter : IValueConverter
    {
        #region IValueConverter implementation

        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var validationResult = (ValidationResult)value;
            // Valid yields an empty string, which ConvertBack turns back into Valid.
            if (validationResult == ValidationResult.Valid)
                return string.Empty;
            else
                return GetValidationFailReason(validationResult);
        }

        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            var stringValue = (string)value;
            // Matching uses exact strings from the current localized resources. A message in
            // another language, or any unmatched text, falls to InvalidUnspecified, while null and
            // empty both give Valid.
            if (string.IsNullOrEmpty(stringValue)) return ValidationResult.Valid;
            else if (stringValue == Localization.Localization.InvalidCountryCode) return ValidationResult.InvalidCountryCode;
            else if (stringValue == Localization.Localization.NumberTooShort) return ValidationResult.TooShort;
            else if (stringValue == Localization.Localization.NumberTooLong) return ValidationResult.TooLong;
            else if (stringValue == Localization.Localization.NumberShouldNotBeEmpty) return ValidationResult.Empty;
            else return ValidationResult.InvalidUnspecified;
        }

        #endregion
    }
}
