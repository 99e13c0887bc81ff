/*
 * A static facade over one PhoneNumberFormatNativeMethods instance created at type initialization,
 * forwarding each library-backed call under a single shared lock. Alongside those calls it offers
 * pure string helpers. RemoveFormatting strips a number to its digits, and IsPrivateNumber treats
 * empty, dash-led or very short numbers as hidden. AnalyzePhoneNumber and AnalyzeE164PhoneNumber
 * then choose between blanking, manual dash formatting of 7-character numbers, and E.164
 * conversion. GetValidationFailReason turns a ValidationResult into a localized message.
 */
using System.Linq;
using System.Text;
using WhoCalls.PortableLogic.NativeInterfaces;

namespace WhoCalls.PortableLogic
{
    public static class PhoneNumberFormatServices
    {
        /// <summary>
        /// Its constructor reads the SIM country, and this private field is never reassigned, so
        /// the region stays fixed once the type is initialized.
        /// </summary>
        private static PhoneNumberFormatNativeMethods _phoneNumberFormatServices = new PhoneNumberFormatNativeMethods();
        public const string RegionCodeForNonGeoEntity = "001";

        /// <summary>
        /// Both thresholds are compared with the raw input length, separators included.
        /// </summary>
        public static int MinNumberLenght { get; } = 5;
        public static int ManualFormatNumberLenght { get; } = 7;

        /// <summary>
        /// The first kept character may be a digit or '+', and later ones only digits, so "+7 (12)
        /// 3-4" gives "+71234" while "1+2" gives "12". Null or whitespace input gives "".
        /// </summary>
        public static string RemoveFormatting(string phoneNumber)
        {
            if (string.IsNullOrWhiteSpace(phoneNumber))
                return "";

            int index = 0;
            StringBuilder strippedNumber = new StringBuilder(phoneNumber.Length);
            for (; index < phoneNumber.Length; index++)
            {
                char characterInNumber = phoneNumber[index];
                if (char.IsDigit(characterInNumber) || characterInNumber == '+')
                {
                    strippedNumber.Append(characterInNumber);
                    // The break skips the loop's own increment, so without this step the second
                    // loop would re-read the first kept character and append a leading digit
                    // twice.
                    index++;
                    break;
                }
            }

            for (; index < phoneNumber.Length; index++)
            {
                char characterInNumber = phoneNumber[index];
                if (char.IsDigit(characterInNumber))
                    strippedNumber.Append(characterInNumber);
            }

            return strippedNumber.ToString();
        }

        #region Json API

        /// <summary>
        /// Shared by all forwarding methods. The pure string helpers never take it, and
        /// AnalyzePhoneNumber acquires it only inside GetE164PhoneNumber.
        /// </summary>
        private static object _lock = new object();

        public enum ValidationResult
        {
            Valid,
            TooShort,
            TooLong,
            InvalidCountryCode,
            InvalidUnspecified,
            Empty
        }

        public static bool IsEmergencyNumber(string number)
        {
            lock (_lock)
            {
                return _phoneNumberFormatServices.IsEmergencyNumber(number);
            }
        }

        public static string GetFormattedPhoneNumber(string pureNumber)
        {
            lock (_lock)
            {
                return _phoneNumberFormatServices.GetFormattedPhoneNumber(pureNumber);
            }
        }
        public static string GetInternationalFormat(string phoneNumber)
        {
            lock (_lock)
            {
                return _phoneNumberFormatServices.GetInternationalFormat(phoneNumber);
            }
        }

        public static string GetNumberExample()
        {
            lock (_lock)
            {
                return _phoneNumberFormatServices.GetNumberExample();
            }
        }

        public static bool NumberMatch(string firstPhoneNumber, string secondPhoneNumber)
        {
            lock (_lock)
            {
                return _phoneNumberFormatServices.NumberMatch(firstPhoneNumber, secondPhoneNumber);
            }
        }

        public static ValidationResult ValidateNumber(string phoneNumber)
        {
            lock (_lock)
            {
                return _phoneNumberFormatServices.ValidateNumber(phoneNumber);
            }
        }

        /// <summary>
        /// Valid and InvalidUnspecified both fall to the generic invalid-number text.
        /// </summary>
        public static string GetValidationFailReason(ValidationResult validationResult)
        {
            switch (validationResult)
            {
                case ValidationResult.InvalidCountryCode:
                    return global::WhoCalls.Droid.Localization.Localization.InvalidCountryCode;
                case ValidationResult.TooShort:
                    return global::WhoCalls.Droid.Localization.Localization.NumberTooShort;
                case ValidationResult.TooLong:
                    return global::WhoCalls.Droid.Localization.Localization.NumberTooLong;
                case ValidationResult.Empty:
                    return global::WhoCalls.Droid.Localization.Localization.NumberShouldNotBeEmpty;
                default:
                    return global::WhoCalls.Droid.Localization.Localization.InvalidPhoneNumber;
            }
        }

        public static string GetE164PhoneNumber(string phoneNumber)
        {
            lock (_lock)
            {
                return _phoneNumberFormatServices.GetE164PhoneNumber(phoneNumber);
            }
        }

        /// <summary>
        /// Whitespace-only input also counts as private: trimming leaves nothing, and
        /// RemoveFormatting returns "". Otherwise at most two kept characters, such as "12" or
        /// "+1", mark the number as private.
        /// </summary>
        public static bool IsPrivateNumber(string phoneNumber)
        {
            if (phoneNumber == null || phoneNumber == "")
                return true;

            if (phoneNumber.Trim().FirstOrDefault() == '-')
                return true;

            return RemoveFormatting(phoneNumber).Length <= 2; 
        }

        public static string AnalyzePhoneNumber(string number)
        {
            if (IsPrivateNumber(number))
                return "";
            // For "5551234", inserting at 5 first gives "55512-34", and then inserting at 3 gives
            // "555-12-34". Doing the later index first keeps the earlier index valid.
            if (number.Length == ManualFormatNumberLenght)
                return number.Insert(5, "-").Insert(3, "-");
            // Raw lengths of 5-6 or 8 and more go through E.164 conversion, and any exception from
            // it yields "". Lengths 3-4 fall through unchanged, since two or fewer kept characters
            // were already treated as private.
            if (number.Length >= MinNumberLenght)
            {
                var phone = "";
                try
                {
                    phone = GetE164PhoneNumber(number);
                }
                catch
                {
                    phone = "";
                }

                return phone;
            }
            return number;
        }

        /// <summary>
        /// Same private and 7-character handling as AnalyzePhoneNumber, but all other numbers are
        /// returned unchanged, without conversion.
        /// </summary>
        public static string AnalyzeE164PhoneNumber(string number)
        {
            if (IsPrivateNumber(number))
                return "";
            if (number.Length == ManualFormatNumberLenght)
                return number.Insert(5, "-").Insert(3, "-");
            return number;
        }
        #endregion
    }
}
