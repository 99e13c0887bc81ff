/*
 * Extension helpers that read the SDK's contact and call log objects and produce what the UI
 * needs. These include spam and detection checks, the photo source, an avatar kind, initials,
 * calling screen flags, a one-line address, and call time and duration. GetImageKind builds on
 * IsSpam and GetImage. IsSpam and GetTypeFlags combine the user's black or white list state with
 * global spammer and black pool data. Some helpers query DroidServiceProvider's managers, so they
 * depend on that provider being set up.
 */
using System;
using MobileSdk.WhoCalls;
using WhoCalls.PlatformDependent.Droid;
using System.Linq;
using System.Text;
using Xamarin.Forms;
using Android.App;
using Android.Net;
using Android.Runtime;
using WhoCalls.PortableLogic;
using File = Java.IO.File;
using Uri = System.Uri;

// ReSharper disable once CheckNamespace
namespace WhoCalls.Droid.SdkContactHelpers
{
    public static class ContactHelpers
    {
      /// <summary>
      /// True for a global spammer the user has not whitelisted, or for any yellow page entry.
      /// Unlike IsSpam, this check ignores the black pool and the user's own black list.
      /// </summary>
      public static bool IsDetectedByWhoCalls(this IContact contact)
        {
            return (contact.IsGlobalSpammer && contact.UserProvidedInfo.BlackWhiteState != BlackWhiteState.InWhiteList) || contact.IsYellowPage;
        }

        public static ImageSource GetImage(this IContact contact)
        {
            Android.Net.Uri uri = contact.PhotoUri;

            string url = uri?.ToString();
            if (!string.IsNullOrWhiteSpace(url))
            {
                // The prefix test also covers "https". Any other URI, such as a content URI, is
                // read through the ContentResolver.
                if (url.StartsWith("http"))
                {
                    return ImageSource.FromUri(new Uri(url));
                }
                else
                {
                    // The stream is opened only when the ImageSource asks for it, not when this
                    // method returns.
                    return ImageSource.FromStream(() => Android.App.Application.Context.ContentResolver.OpenInputStream(uri));
                }
            }

            return null;
        }

        /// <summary>
        /// Uses the PhoneNumberCheck request case. The result is true when the cloud status is
        /// loaded or is NoData, and false when the info is missing or has any other status.
        /// </summary>
        public static bool IsCytazoInfoObtained(this IContact contact)
        {
            var cloudInfo = contact.GetCloudInfo(CloudInfoRequestCase.PhoneNumberCheck).Result?.JavaCast<ICloudInfo>();

            if (cloudInfo == null)
            {
                return false;
            }

            if (cloudInfo.Status.IsLoaded)
            {
                return true;
            }

            return cloudInfo.Status == CloudInfoStatus.NoData;
        }

        public static global::WhoCalls.PortableLogic.ContactImageKind GetImageKind(this IContact contact, string headerText)
        {
            // The checks run in order, so a spam contact gets the spammer image even when it has a
            // photo, and a photo beats the private number image.
            if (contact.IsSpam())
                return global::WhoCalls.PortableLogic.ContactImageKind.Spamer;

            if (GetImage(contact) != null)
                return global::WhoCalls.PortableLogic.ContactImageKind.ContactImage;

            if (contact.IsPrivateNumber)
                return global::WhoCalls.PortableLogic.ContactImageKind.Private;

            if (string.IsNullOrWhiteSpace(headerText))
            {
                return global::WhoCalls.PortableLogic.ContactImageKind.Undefined;
            }
            else
            {
                // The first character's code is taken modulo ColorsCount, so the same initials
                // always map to the same kind. For example, 'A' is 65, so the kind is 65 modulo
                // ColorsCount.
                return (global::WhoCalls.PortableLogic.ContactImageKind)(headerText.FirstOrDefault() % (int)global::WhoCalls.PortableLogic.ContactImageKind.ColorsCount);
            }
        }

        public static bool IsSpam(this IContact contact)
        {
            // A contact counts as spam if any black pool range covers its E.164 number, or the
            // user blacklisted it. A global spammer also counts unless the user whitelisted it,
            // but whitelisting does not outweigh a black list entry or a black pool range.
            var intersectedEntries = DroidServiceProvider.Instance.BlackPoolManager.GetIntersectedEntries(contact.E164PhoneNumber);
            var isSpamFromIntersectedEntries = intersectedEntries != null && intersectedEntries.Any();

            var isInBlackList = contact.UserProvidedInfo.BlackWhiteState == BlackWhiteState.InBlackList;
            var isInWhiteList = contact.UserProvidedInfo.BlackWhiteState == BlackWhiteState.InWhiteList;
            var isGlobalSpammer = contact.IsGlobalSpammer;

            return isSpamFromIntersectedEntries || isInBlackList || (isGlobalSpammer && !isInWhiteList);
        }

        /// <summary>
        /// Initials come from the first source that yields non-blank ones: first the user-provided
        /// name, then the phone book name, then the cloud name for the given request case.
        /// </summary>
        public static string GetInitials(this IContact contact, CloudInfoRequestCase requestCase)
        {
            string headerText = StringUtils.MakeInitials(contact.UserProvidedInfo.Name);

            if (string.IsNullOrWhiteSpace(headerText))
            {
                string PhoneBookName = contact.PhoneBookInfo?.Name;
                headerText = StringUtils.MakeInitials(PhoneBookName);
            }

            if (string.IsNullOrWhiteSpace(headerText))
            {
                string cloudName = contact.GetCloudInfo(requestCase).Result?.JavaCast<ICloudInfo>().Name;
                headerText = StringUtils.MakeInitials(cloudName);
            }

            return headerText;
        }

        /// <summary>
        /// Gets contact flags for determination of calling screen view logic
        /// </summary>
        public static ContactType GetTypeFlags(this IContact contact)
        {
            // A private number returns P alone, with no other flags combined.
            if (contact.IsPrivateNumber)
                return ContactType.P;

            var result = ContactType.N;

            // Whitelisting removes only L and G. Y and C are still added for a whitelisted
            // contact.
            if (contact.UserProvidedInfo.BlackWhiteState != BlackWhiteState.InWhiteList)
            {
                if (contact.UserProvidedInfo.BlackWhiteState == BlackWhiteState.InBlackList || contact.GetBlackPool().Length > 0)
                    result |= ContactType.L;

                if (contact.IsGlobalSpammer)
                    result |= ContactType.G;
            }

            if (contact.IsYellowPage)
                result |= ContactType.Y;

            if (contact.PhoneBookInfo.Status == PhoneBookInfoStatus.Loaded)
                result |= ContactType.C;

            return result;
        }

        public static string GetAddressString(this IAddress address)
        {
            if (address == null)
            {
                return string.Empty;
            }

            // Non-empty parts are joined with spaces in the order country, region, city, zip,
            // street, and empty ones are skipped. For example, country "X" and city "Y" give "X
            // Y". Trim removes the trailing space left when street is empty.
            var builder = new StringBuilder();
            var country = address.Country;
            if (!string.IsNullOrEmpty(country))
            {
                builder.Append(country);
                builder.Append(" ");
            }

            var region = address.Region;
            if (!string.IsNullOrEmpty(region))
            {
                builder.Append(region);
                builder.Append(" ");
            }

            var city = address.City;
            if (!string.IsNullOrEmpty(city))
            {
                builder.Append(city);
                builder.Append(" ");
            }

            var zip = address.Zip;
            if (!string.IsNullOrEmpty(zip))
            {
                builder.Append(zip);
                builder.Append(" ");
            }

            var street = address.Street;
            if (!string.IsNullOrEmpty(street))
            {
                builder.Append(street);
            }

            return builder.ToString().Trim();
        }

        public static DateTime GetCallTime(this ICallLogItem callLogItem)
        {
            // Time is read as Unix milliseconds and converted through a file time, and
            // FromFileTime returns it as local time.
            return DateTime.FromFileTime(DateTimeOffset
                .FromUnixTimeMilliseconds(callLogItem.Time).ToFileTime());
        }

        public static TimeSpan GetCallDuration(this ICallLogItem callLogItem)
        {
            // Duration is read as whole seconds.
            return TimeSpan.FromSeconds(callLogItem.Duration);
        }
    }
}
