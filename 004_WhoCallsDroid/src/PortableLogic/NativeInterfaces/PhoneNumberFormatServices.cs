/*
 * Wraps the phone-number library (PhoneNumberUtil, AsYouTypeFormatter, ShortNumberInfo) for one
 * region, the upper-cased SIM country code read once in the constructor. Every method first checks
 * whether the library instances it needs exist and otherwise falls back to null, false, plain
 * string equality or ValidationResult.Empty. Validation is two-staged: a cheap "possible number"
 * check, then a full validity check, with library results and parse exceptions translated into the
 * shared ValidationResult enum. GetE164PhoneNumber builds on ValidateNumber, so only valid numbers
 * are formatted and others are just stripped. The static PhoneNumberFormatServices wrapper calls
 * these methods under one lock, because the as-you-type formatter keeps state between calls.
 */
using System;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;

using static WhoCalls.PortableLogic.PhoneNumberFormatServices;

using MobileSdk.WhoCalls.LibPhoneNumber;
using MobileSdk.WhoCalls.LibPhoneNumber.Phonenumber;

using WhoCalls.PlatformDependent;
using WhoCalls.PlatformDependent.Droid;

namespace WhoCalls.PortableLogic.NativeInterfaces
{
    internal class PhoneNumberFormatNativeMethods
    {
        /// <summary>
        /// Each field is set once in the constructor and may be null, which is why every public
        /// method checks the one it uses before calling into the library.
        /// </summary>
        PhoneNumberUtil _phoneNumberUtils;
        AsYouTypeFormatter _asYouTypeFormatter;
        ShortNumberInfo _shortNumberUtils;
        string _regionCode;

        public PhoneNumberFormatNativeMethods()
        {
            _phoneNumberUtils = PhoneNumberUtil.Instance;
            _shortNumberUtils = ShortNumberInfo.Instance;

            // The library expects upper-case region codes such as "US". An empty code is kept here
            // and is turned into the non-geographic code "001" only where GetDefaultRegion is
            // applied.
            _regionCode = DroidServiceProvider.Instance.PlatformConfiguration.SimCountryIsoCode.ToUpper();

            // The null-conditional leaves the formatter null when the library instance is missing,
            // and GetFormattedPhoneNumber then returns null.
            _asYouTypeFormatter = _phoneNumberUtils?.GetAsYouTypeFormatter(_regionCode);
        }

        public string GetFormattedPhoneNumber(string pureNumber)
        {
            if (_asYouTypeFormatter == null)
            {
                return null;
            }

            // The formatter accumulates input across calls, so without this reset the digits of
            // the previous number would be prefixed to this one.
            _asYouTypeFormatter.Clear();

            var resultNumber = "";

            // Only digits and '+' are fed in. Each InputDigit returns the whole formatted text so
            // far, so the last return is the result; input with no digits yields "".
            foreach (var currentSymbol in pureNumber)
            {
                if (Char.IsDigit(currentSymbol) || currentSymbol == '+')
                {
                    resultNumber = _asYouTypeFormatter.InputDigit(currentSymbol);
                }
            }

            return resultNumber;
        }

        public string GetInternationalFormat(string phoneNumber)
        {
            return GetFormattedNumber(phoneNumber, _regionCode, PhoneNumberUtil.PhoneNumberFormat.International);
        }

        public string GetNumberExample()
        {
            if (_phoneNumberUtils == null)
            {
                return null;
            }

            MobileSdk.WhoCalls.LibPhoneNumber.Phonenumber.PhoneNumber numberExample;
            // With no SIM region the example comes from the non-geographic entity path; otherwise
            // it comes from the region itself, and either may be missing, giving null.
            if (GetDefaultRegion(_regionCode) == RegionCodeForNonGeoEntity)
            {
                const int nonGeoNumberLength = 7;
                numberExample = _phoneNumberUtils.GetExampleNumberForNonGeoEntity(nonGeoNumberLength);
            }
            else
            {
                numberExample = _phoneNumberUtils.GetExampleNumber(_regionCode);
            }
            if (numberExample == null)
            {
                return null;
            }
            return _phoneNumberUtils.Format(numberExample, PhoneNumberUtil.PhoneNumberFormat.International);
        }

        public bool NumberMatch(string firstPhoneNumber, string secondPhoneNumber)
        {
            // This fallback runs before the empty check, so without the library two empty or null
            // strings count as equal, while with it they never do.
            if (_phoneNumberUtils == null)
                return firstPhoneNumber == secondPhoneNumber;
            if (string.IsNullOrEmpty(firstPhoneNumber) || string.IsNullOrEmpty(secondPhoneNumber))
                return false;

            try
            {
                string defaultRegion = GetDefaultRegion(_regionCode);

                var firstPhone = _phoneNumberUtils.Parse(firstPhoneNumber, defaultRegion);
                var secondPhone = _phoneNumberUtils.Parse(secondPhoneNumber, defaultRegion);

                // If neither number can be parsed, the raw strings are compared instead.
                if (firstPhone == null && secondPhone == null)
                    return firstPhoneNumber.Equals(secondPhoneNumber);

                PhoneNumberUtil.MatchType numberMatch = _phoneNumberUtils.IsNumberMatch(firstPhone, secondPhone);
                // Any match type other than NoMatch and NotANumber counts, so exact,
                // national-number and short national-number matches are all accepted.
                if (numberMatch != PhoneNumberUtil.MatchType.NoMatch && numberMatch != PhoneNumberUtil.MatchType.NotANumber)
                    return true;
            }
            catch
            {
                return false;
            }
            return false;
        }

        public PhoneNumberFormatServices.ValidationResult ValidateNumber(string phoneNumber)
        {
            if (string.IsNullOrEmpty(phoneNumber))
            {
                return ValidationResult.Empty;
            }

            return ValidatePhoneNumber(phoneNumber, _regionCode);
        }

        public string GetE164PhoneNumber(string phoneNumber)
        {
            // Numbers that fail validation are reduced to digits and '+', with '+' kept wherever
            // it appears. For example, "+1 (55) 12" becomes "+15512".
            if (ValidateNumber(phoneNumber) != ValidationResult.Valid)
                return Regex.Replace(phoneNumber, "[^0-9\\+]", string.Empty);

            return GetFormattedNumber(phoneNumber, _regionCode, PhoneNumberUtil.PhoneNumberFormat.E164);
        }

        public bool IsEmergencyNumber(string phoneNumber)
        {
            if (_shortNumberUtils == null || string.IsNullOrEmpty(phoneNumber))
                return false;

            string defaultRegion = GetDefaultRegion(_regionCode);
            return _shortNumberUtils.IsEmergencyNumber(phoneNumber, defaultRegion);
        }

        /// <summary>
        /// Parse errors are not caught here, so they reach callers of GetInternationalFormat and
        /// GetE164PhoneNumber. On the E.164 path the number has already passed validation.
        /// </summary>
        string GetFormattedNumber(string phoneNumber, string regionCode, PhoneNumberUtil.PhoneNumberFormat format)
        {
            if (_phoneNumberUtils == null || string.IsNullOrEmpty(phoneNumber))
                return null;

            var _ = GetDefaultRegion(regionCode);

            var parsedNumber = _phoneNumberUtils.Parse(phoneNumber, regionCode);
            return _phoneNumberUtils.Format(parsedNumber, format);
        }

        /// <summary>
        /// A number counts as Valid only when the possibility check reports IsPossible and
        /// IsValidNumber also agrees. A possible but invalid number becomes InvalidUnspecified, and
        /// any other possibility result is returned already translated.
        /// </summary>
        ValidationResult ValidatePhoneNumber(string phoneNumber, string regionCode)
        {
            if (_phoneNumberUtils == null || string.IsNullOrEmpty(phoneNumber))
                return ValidationResult.Empty;

            try
            {
                GetDefaultRegion(regionCode);

                var parsedNumber = _phoneNumberUtils.Parse(phoneNumber, regionCode);
                if (parsedNumber == null)
                {
                    return ValidationResult.InvalidUnspecified;
                }

                var validationResult = TranslateValidationResult(_phoneNumberUtils.IsPossibleNumberWithReason(parsedNumber));
                if (validationResult == ValidationResult.Valid)
                {
                    return _phoneNumberUtils.IsValidNumber(parsedNumber) ? ValidationResult.Valid : ValidationResult.InvalidUnspecified;
                }

                return validationResult;
            }
            catch (NumberParseException ex)
            {
                return TranslateParseException(ex);
            }
        }

        /// <summary>
        /// Maps an empty or null region to "001" so the library always receives a region code.
        /// </summary>
        string GetDefaultRegion(string regionCode)
        {
            if (string.IsNullOrEmpty(regionCode))
                return RegionCodeForNonGeoEntity;
            return regionCode;
        }

        /// <summary>
        /// Only IsPossible maps to Valid. IsPossibleLocalOnly and InvalidLength are treated as
        /// unspecified failures, as is any value not listed.
        /// </summary>
        private static ValidationResult TranslateValidationResult(PhoneNumberUtil.ValidationResult validationResult)
        {
            if (validationResult == PhoneNumberUtil.ValidationResult.InvalidCountryCode)
                return ValidationResult.InvalidCountryCode;
            if (validationResult == PhoneNumberUtil.ValidationResult.InvalidLength)
                return ValidationResult.InvalidUnspecified;
            if (validationResult == PhoneNumberUtil.ValidationResult.IsPossible)
                return ValidationResult.Valid;
            if (validationResult == PhoneNumberUtil.ValidationResult.IsPossibleLocalOnly)
                return ValidationResult.InvalidUnspecified;
            if (validationResult == PhoneNumberUtil.ValidationResult.TooLong)
                return ValidationResult.TooLong;
            if (validationResult == PhoneNumberUtil.ValidationResult.TooShort)
                return ValidationResult.TooShort;
            return ValidationResult.InvalidUnspecified;
        }

        /// <summary>
        /// Both "too short" parse errors collapse into TooShort. NotANumber and any other error
        /// type become InvalidUnspecified.
        /// </summary>
        private static ValidationResult TranslateParseException(NumberParseException parseException)
        {
            var errorType = parseException.GetErrorType();
            if (errorType == NumberParseException.ErrorType.InvalidCountryCode)
                return ValidationResult.InvalidCountryCode;
            if (errorType == NumberParseException.ErrorType.NotANumber)
                return ValidationResult.InvalidUnspecified;
            if (errorType == NumberParseException.ErrorType.TooLong)
                return ValidationResult.TooLong;
            if (errorType == NumberParseException.ErrorType.TooShortAfterIdd
                || errorType == NumberParseException.ErrorType.TooShortNsn)
                return ValidationResult.TooShort;
            return ValidationResult.InvalidUnspecified;
        }
    }
}
