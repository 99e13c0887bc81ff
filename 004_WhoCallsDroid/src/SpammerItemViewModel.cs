/*
 * Wraps either a blocked contact or a blocked number range as a list row with two display strings,
 * both computed once in the constructor. For a contact they are the formatted phone number and the
 * user comment; for a range, its comment or a localized default, then a From and To line pair.
 * Equality follows the kind of the wrapped model.
 */
using System.Collections.Generic;
using MobileSdk.WhoCalls;
using WhoCalls.Droid.Localization;
using WhoCalls.PortableLogic;

namespace WhoCalls
{
    public class SpammerItemViewModel
    {
        public object Model { get; }
        string _phone;
        public string PhoneNumber { get { return _phone; } }
        string _comment;
        public string Comment { get { return _comment; } }

        public SpammerItemViewModel(IContact model)
        {
            Model = model;
            _phone = PhoneNumberFormatServices.GetFormattedPhoneNumber(model.E164PhoneNumber);
            _comment = model.UserProvidedInfo.Comment;
        }

        public SpammerItemViewModel(IBlackPoolRange model)
        {
            Model = model;
            // A range has no single number, so this title falls back to a localized label when the
            // range's comment is null or empty.
            _phone = string.IsNullOrEmpty(model.Comment) ? Localization.PoolSpammerType : model.Comment;

            // Bounds are stored as numbers, so a plus is prefixed before formatting, e.g. 123
            // becomes "+123".
            string numFrom = PhoneNumberFormatServices.GetFormattedPhoneNumber("+" + model.LongPhoneNumberFrom.ToString());
            string numTo = PhoneNumberFormatServices.GetFormattedPhoneNumber("+" + model.LongPhoneNumberTo.ToString());
            _comment = Localization.From + ":" + numFrom + "\n" + Localization.To + ":" + numTo;
        }

        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }
            if (ReferenceEquals(this, obj))
            {
                return true;
            }

            SpammerItemViewModel item = (SpammerItemViewModel)obj;
            // Contacts compare by phone number match, ranges by their From and To text; the kind
            // of this instance picks the rule.
            if (this.Model is IContact)
                return PhoneNumberFormatServices.NumberMatch(this.PhoneNumber, item.PhoneNumber);
            else if (this.Model is IBlackPoolRange)
                return string.Equals(this.Comment, item.Comment);
            else
                return false;
        }

        public override int GetHashCode()
        {
            var hashCode = 1481515887;
            hashCode = hashCode * -1521134295 + EqualityComparer<object>.Default.GetHashCode(Model);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(_phone);
            hashCode = hashCode * -1521134295 + EqualityComparer<string>.Default.GetHashCode(_comment);
            return hashCode;
        }
    }
}
