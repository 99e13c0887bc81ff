/*
 * Native phone number validation results: two possible outcomes followed by six failure reasons.
 */
namespace WhoCalls.PortableLogic.NativeInterfaces
{
	internal enum PhoneNumberValidationNativeResult
	{
		IsPossible = 0,
		IsPossibleLocalOnly = 1,
		InvalidCountryCode = 2,
		TooShort = 3,
		InvalidLength = 4,
		TooLong = 5,
		NotANumber = 6,
		InvalidNumber = 7,
	}
}
