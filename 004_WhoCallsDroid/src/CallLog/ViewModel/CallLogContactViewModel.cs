/*
 * Turns an IContact into fixed display values for one call-log entry: number, spam flag, initials,
 * header text, image kind and photo. Every value is computed once in the constructor, mostly
 * through ContactHelpers, and has no setter, so changed contact data needs a new instance. The
 * header text combines the contact name with a spam label and an optional comment.
 */
using System.Linq;
using Xamarin.Forms;
using WhoCalls.Droid.SdkContactHelpers;
using WhoCalls.PortableLogic;
using MobileSdk.WhoCalls;
using WhoCalls.PlatformDependent.Droid;
using WhoCalls.Droid.Localization;

namespace WhoCalls.CallLog.ViewModel
{
    public class CallLogContactViewModel
    {
        public string E164Number
        {
            get;
        }

        public bool IsSpam
        {
            get;
        }

        public string HeaderText
        {
            get;
        }

        public ImageSource PhotoOpt
        {
            get;
        }

        public bool DetectedByWhoCalls
        {
            get;
        }

        public bool HasPhoto
        {
            get;
        }

        /// <summary>
        /// The E.164 number doubles as the photo key, so entries with the same number share a key.
        /// </summary>
        public string PhotoKey => E164Number;

        public ContactImageKind ContactImageKind
        {
            get;
        }

        public string Initials
        {
            get;
        }

        public CallLogContactViewModel(IContact contact)
        {
            E164Number = contact.E164PhoneNumber;
            IsSpam = ContactHelpers.IsSpam(contact);
            Initials = ContactHelpers.GetInitials(contact, CloudInfoRequestCase.PhoneNumberCheck);
            HeaderText = MakeHeaderText(contact);
            // Takes the Initials computed above, so that assignment must stay before this call.
            var imgKind = ContactHelpers.GetImageKind(contact, Initials);
            ContactImageKind = imgKind;
            // Relies on the enum's declaration order: only kinds declared after Initials count as
            // a photo.
            HasPhoto = imgKind > ContactImageKind.Initials;
            DetectedByWhoCalls = ContactHelpers.IsDetectedByWhoCalls(contact);
            PhotoOpt = ContactHelpers.GetImage(contact);
        }

        /// <summary>
        /// Returns hidden-number text for private numbers; otherwise the name, with spam text in
        /// front for spam contacts; and the formatted number when that result is blank.
        /// </summary>
        private static string MakeHeaderText(IContact contact)
        {
            if (contact.IsPrivateNumber)
            {
                return Localization.HiddenNumber;
            }

            string retval = contact.Name;

            if (ContactHelpers.IsSpam(contact))
            {
                string comment = null;

                var userInfo = contact.UserProvidedInfo;
                var bpRanges = DroidServiceProvider.Instance.BlackPoolManager.GetIntersectedEntries(contact.E164PhoneNumber);

                // A user comment is used only when the user's state is InBlackList; otherwise the
                // comment of the first intersected entry is used.
                if (contact.UserProvidedInfo.BlackWhiteState == BlackWhiteState.InBlackList)
                {
                    comment = userInfo.Comment;
                }
                else if (bpRanges != null && bpRanges.Any())
                {
                    comment = bpRanges.First().Comment;
                }

                string spamDesc = Localization.SpamDesription;

                // Example: name "Bob" with comment "calls" gives Spam + " calls Bob"; "Bob" with
                // no comment gives Spam + " Bob"; no name and no comment leaves SpamDesription
                // alone.
                if (!string.IsNullOrEmpty(comment))
                {
                    spamDesc = Localization.Spam + " " + comment;
                }
                else if (!string.IsNullOrEmpty(retval))
                {
                    spamDesc = Localization.Spam;
                }

                if (string.IsNullOrEmpty(retval))
                {
                    retval = spamDesc;
                }
                else
                {
                    retval = spamDesc + " " + retval;
                }
            }

            if (!string.IsNullOrWhiteSpace(retval))
            {
                return retval;
            }

            // Reached when the name is blank and no spam text was added.
            return PhoneNumberFormatServices.GetFormattedPhoneNumber(contact.E164PhoneNumber);
        }
    }
}
