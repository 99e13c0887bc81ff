/*
 * Loads the call-type icons and the avatar images once, as static fields, and picks a contact's
 * picture. `GetPhoto` returns the supplied image when there is one; otherwise it returns a stock
 * image chosen by `ContactImageKind`.
 */
using System;
using System.Collections.Immutable;
using System.Linq;
using Xamarin.Forms;
using WhoCalls.PortableLogic;

namespace WhoCalls
{
    public static class UiUtils
    {
        /// <summary>
        /// These are loaded during static initialisation of `UiUtils`; a failed load leaves the
        /// field null, because the converter logs the error and returns null.
        /// </summary>
        internal static ImageSource Incoming = PathToPlatformPathConverter.GetImageSourceFromGenericPath("incoming");
        internal static ImageSource Rejected = PathToPlatformPathConverter.GetImageSourceFromGenericPath("rejected");
        internal static ImageSource Missed = PathToPlatformPathConverter.GetImageSourceFromGenericPath("missed");
        internal static ImageSource Outgoing = PathToPlatformPathConverter.GetImageSourceFromGenericPath("outcoming");
        internal static ImageSource AvatarRed = PathToPlatformPathConverter.GetImageSourceFromGenericPath("whocalls_avatar_red");
        internal static ImageSource AvatarAnonim = PathToPlatformPathConverter.GetImageSourceFromGenericPath("avatar_anonim");
        internal static ImageSource AvatarUndefined = PathToPlatformPathConverter.GetImageSourceFromGenericPath("whocalls_avatar_indefined");
        /// <summary>
        /// Holds `ColorsCount` images named with two-digit numbers. Example: id 3 gives
        /// "whocalls_avatar_bk_03", and index 0 holds the image numbered 01.
        /// </summary>
        internal static ImmutableArray<ImageSource> AvatarBackgrounds = Enumerable.Range(1, (int)ContactImageKind.ColorsCount).Select(id => PathToPlatformPathConverter.GetImageSourceFromGenericPath(string.Format("whocalls_avatar_bk_{0:D2}", id))).ToImmutableArray();

        public static ImageSource GetPhoto(ImageSource imageOpt, ContactImageKind contactImageKind)
        {
            if (imageOpt != null)
            {
                return imageOpt;
            }

            switch (contactImageKind)
            {
                case ContactImageKind.Spamer:
                    return AvatarRed;
                case ContactImageKind.ContactImage:
                    // Reached only when `imageOpt` is null, so a `ContactImage` kind without an
                    // image yields null.
                    return imageOpt;
                case ContactImageKind.Private:
                    return AvatarAnonim;
                case ContactImageKind.Undefined:
                    return AvatarUndefined;
                case ContactImageKind.Color01:
                case ContactImageKind.Color02:
                case ContactImageKind.Color03:
                case ContactImageKind.Color04:
                case ContactImageKind.Color05:
                case ContactImageKind.Color06:
                case ContactImageKind.Color07:
                case ContactImageKind.Color08:
                case ContactImageKind.Color09:
                case ContactImageKind.Color10:
                    // Indexes by the enum's numeric value, so each `Color` member's value must lie
                    // between 0 and `ColorsCount - 1`, or the lookup throws.
                    return AvatarBackgrounds[(int) contactImageKind];
                default:
                    // Any kind not listed above, including `ColorsCount` itself, throws.
                    throw new ArgumentException($"{contactImageKind} is an invalid value for contactImageKind", nameof(contactImageKind));
            }
        }
    }
}
