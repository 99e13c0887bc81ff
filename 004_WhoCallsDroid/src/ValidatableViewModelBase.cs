/*
 * Base class for view models that validate a phone number and track edits. `Validate` checks the
 * protected `_phoneNumber` field with `PhoneNumberFormatServices`, and `WasChanged` raises a
 * property-change notification on each set.
 */
using WhoCalls.PortableLogic;
using WhoCalls.PortableLogic.Tools;
using WhoCalls.Droid.Localization;

namespace WhoCalls
{
    public abstract class ValidatableViewModelBase : NotificationObject
    {
        public struct ValidationResult
        {
            public ValidationResultCode Result;
            public string Reason;
            public string FieldName;
        }

	    public enum ValidationResultCode
	    {
		    Success,
		    Fail
	    }

	    public virtual ValidationResult Validate()
	    {
		    // Starts as `Success` with an empty `Reason`. `FieldName` holds the localized
		    // invalid-number text for both outcomes, so `Result` is what tells success from
		    // failure.
		    ValidationResult result = new ValidationResult
		    {
				Result = ValidationResultCode.Success,
			    Reason = "",
			    FieldName = Localization.InvalidPhoneNumber
		    };

		    PhoneNumberFormatServices.ValidationResult phoneValidationresult = PhoneNumberFormatServices.ValidateNumber(_phoneNumber);
		    // Any result other than `Valid` fails, and the reason text comes from the service for
		    // that specific result.
		    if (PhoneNumberFormatServices.ValidationResult.Valid != phoneValidationresult)
		    {
				result.Result = ValidatableViewModelBase.ValidationResultCode.Fail;
				result.Reason = PhoneNumberFormatServices.GetValidationFailReason(phoneValidationresult);
			}

			return result;
		}
		private bool _wasChanged;

        public bool WasChanged
        {
            get { return _wasChanged; }
            // Raises the notification even when the new value equals the old one.
            protected set
            {
                _wasChanged = value;
                NotifyPropertyChanged("WasChanged");
            }
        }

        /// <summary>
        /// Set by subclasses; `Validate` reads it exactly as stored.
        /// </summary>
        protected string _phoneNumber;
    }
}
