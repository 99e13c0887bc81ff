// Stand-in for the copy of Google's libphonenumber that ships in the maker's SDK (MobileSdk.WhoCalls.LibPhoneNumber),
// with the Java-style names the app calls; each call hands on to the served libphonenumber-csharp (namespace PhoneNumbers).
using System;
using Android.Runtime;
using Lib = PhoneNumbers;

namespace MobileSdk.WhoCalls.LibPhoneNumber.Phonenumber
{
	[Register ("com/google/i18n/phonenumbers/Phonenumber$PhoneNumber", DoNotGenerateAcw = true)]
	public sealed class PhoneNumber : Java.Lang.Object
	{
		/// <summary>
		/// Internal, with no setters: unlike libphonenumber's PhoneNumber, which has a public
		/// constructor and setters, one comes only from Parse or the example-number methods.
		/// </summary>
		internal PhoneNumber (Lib.PhoneNumber number) { Number = number; }

		internal Lib.PhoneNumber Number { get; }

		internal static PhoneNumber Wrap (Lib.PhoneNumber number) => number == null ? null : new PhoneNumber (number);

		public override string ToString () => Number.ToString ();
	}
}

namespace MobileSdk.WhoCalls.LibPhoneNumber
{
	using MobileSdk.WhoCalls.LibPhoneNumber.Phonenumber;

	[Register ("com/google/i18n/phonenumbers/PhoneNumberUtil", DoNotGenerateAcw = true)]
	public sealed class PhoneNumberUtil : Java.Lang.Object
	{
		public enum PhoneNumberFormat { E164, International, National, Rfc3966 }
		public enum MatchType { NotANumber, NoMatch, ShortNsnMatch, NsnMatch, ExactMatch }
		public enum ValidationResult { IsPossible, IsPossibleLocalOnly, InvalidCountryCode, TooShort, InvalidLength, TooLong }

		readonly Lib.PhoneNumberUtil util = Lib.PhoneNumberUtil.GetInstance ();

		PhoneNumberUtil () { }

		public static PhoneNumberUtil Instance { get; } = new PhoneNumberUtil ();

		// Parses a number, in the region's way when it has no country code; throws NumberParseException.
		public PhoneNumber Parse (string numberToParse, string defaultRegion)
		{
			try {
				return PhoneNumber.Wrap (util.Parse (numberToParse, defaultRegion));
			} catch (Lib.NumberParseException e) {
				throw new NumberParseException (e);
			}
		}

		public string Format (PhoneNumber number, PhoneNumberFormat numberFormat) => util.Format (number.Number, Convert<Lib.PhoneNumberFormat> (numberFormat));

		public bool IsValidNumber (PhoneNumber number) => util.IsValidNumber (number.Number);

		public ValidationResult IsPossibleNumberWithReason (PhoneNumber number) => Convert<ValidationResult> (util.IsPossibleNumberWithReason (number.Number));

		public MatchType IsNumberMatch (PhoneNumber firstNumber, PhoneNumber secondNumber) => Convert<MatchType> (util.IsNumberMatch (firstNumber.Number, secondNumber.Number));

		public PhoneNumber GetExampleNumber (string regionCode) => PhoneNumber.Wrap (util.GetExampleNumber (regionCode));

		public PhoneNumber GetExampleNumberForNonGeoEntity (int countryCallingCode) => PhoneNumber.Wrap (util.GetExampleNumberForNonGeoEntity (countryCallingCode));

		public AsYouTypeFormatter GetAsYouTypeFormatter (string regionCode) => new AsYouTypeFormatter (util.GetAsYouTypeFormatter (regionCode));

		// The enums of both sides have the same members, spelt SCREAMING_CASE in the library.
		internal static T Convert<T> (Enum value) where T : struct, Enum => Enum.Parse<T> (value.ToString ().Replace ("_", ""), true);
	}

	[Register ("com/google/i18n/phonenumbers/AsYouTypeFormatter", DoNotGenerateAcw = true)]
	public sealed class AsYouTypeFormatter : Java.Lang.Object
	{
		readonly Lib.AsYouTypeFormatter formatter;

		internal AsYouTypeFormatter (Lib.AsYouTypeFormatter formatter) { this.formatter = formatter; }

		public void Clear () => formatter.Clear ();

		// The number typed so far, formatted.
		public string InputDigit (char nextChar) => formatter.InputDigit (nextChar);
	}

	[Register ("com/google/i18n/phonenumbers/ShortNumberInfo", DoNotGenerateAcw = true)]
	public sealed class ShortNumberInfo : Java.Lang.Object
	{
		readonly Lib.ShortNumberInfo info = Lib.ShortNumberInfo.GetInstance ();

		ShortNumberInfo () { }

		public static ShortNumberInfo Instance { get; } = new ShortNumberInfo ();

		public bool IsEmergencyNumber (string number, string regionCode) => info.IsEmergencyNumber (number, regionCode);
	}

	[Register ("com/google/i18n/phonenumbers/NumberParseException", DoNotGenerateAcw = true)]
	public sealed class NumberParseException : Java.Lang.Exception
	{
		public enum ErrorType { InvalidCountryCode, NotANumber, TooShortAfterIdd, TooShortNsn, TooLong }

		readonly ErrorType errorType;

		/// <summary>
		/// Internal and wrapping the C# library's exception, kept as InnerException with its
		/// message, where libphonenumber's NumberParseException has a public constructor taking an
		/// error type and a message.
		/// </summary>
		internal NumberParseException (Lib.NumberParseException e) : base (e.Message, e)
		{
			errorType = PhoneNumberUtil.Convert<ErrorType> (e.ErrorType);
		}

		public ErrorType GetErrorType () => errorType;
	}
}
