/*
 * Carries out platform actions for shared logic by starting Android activities through the
 * application context: showing addresses on a map, opening links, searching the web, and opening
 * the contact editor. Each of these has fallback handling that logs failures instead of throwing.
 * It also checks whether listed packages are installed. Screen, EULA and debug-mode requests are
 * handed to AndroidFacade along with the current activity.
 */
using Android.Content;
using Android.Net;

using System;

using Com.Daldario.Whocalls;
using WhoCalls.PortableLogic;
using MobileSdk.WhoCalls;
using Android.Provider;
using Android.Widget;
using Android.Runtime;

namespace WhoCalls.Droid
{
    class PlatformTools : IPlatformTools
    {
        /// <summary>
        /// address must not be null, since Trim runs before the try block. Outer newlines and
        /// spaces are stripped, and inner ones become '+'. For example, "1 Main St\nTown\n" becomes
        /// "1+Main+St+Town", giving "geo:0,0?q=1+Main+St+Town".
        /// </summary>
        public void OpenMap(string address)
        {
            address = address.Trim("\n ".ToCharArray()).Replace('\n', '+').Replace(' ', '+');
            string uri = string.Format("geo:0,0?q={0}", address);

            try
            {
                StartViewIntent(uri);
            }
            catch (Exception e)
            {
                // If no app handles geo: URIs, the same query goes to a web maps URL in the
                // browser. Any failure there is swallowed by OpenUrl.
                Log.Message(e.ToString(), Severity.Debug);
                uri = string.Format("http://maps.google.com/maps?q={0}", address);
                OpenUrl(uri);
            }
        }

        /// <summary>
        /// Failures, such as no app for the scheme or a malformed URI, are logged at debug level
        /// and never reach the caller.
        /// </summary>
        public void OpenUrl(string url)
        {
            try
            {
                StartViewIntent(url);
            }
            catch (Exception e)
            {
                Log.Message(e.ToString(), Severity.Debug);
            }
        }

        /// <summary>
        /// Shared by OpenMap and OpenUrl. Exceptions pass up so that each caller can choose its own
        /// fallback.
        /// </summary>
        private void StartViewIntent(string url)
        {
            var intent = new Intent(Intent.ActionView);
            intent.SetData(Android.Net.Uri.Parse(url));
            intent.AddFlags(ActivityFlags.NewTask);
            Android.App.Application.Context.StartActivity(intent);
        }

        /// <summary>
        /// There are three levels. First a search app gets the raw keyword. If no search app
        /// exists, a browser opens the localized search link. If that also fails, a toast tells the
        /// user. Any exception other than ActivityNotFoundException on the first try goes straight
        /// to the toast.
        /// </summary>
        public void SearchInWeb(string keyword)
        {
            try
            {
                Intent intent = new Intent(Android.Content.Intent.ActionWebSearch);
                intent.AddFlags(ActivityFlags.NewTask);
                intent.PutExtra("query", keyword);
                Android.App.Application.Context.StartActivity(intent);
            }
            catch (ActivityNotFoundException e)
            {
                Log.Message("SearchInWeb SearchManager.Query exception: " + e.Message, Severity.Debug);

                Android.Content.Intent intentB = new Android.Content.Intent(Android.Content.Intent.ActionView);
                // In a URL query a literal '+' reads as a space, so it is encoded first. For
                // example, "+7 495" becomes "%2B7 495", which keeps the plus of the dialing
                // prefix.
                keyword = keyword.Replace("+", "%2B");
                intentB.SetData(Android.Net.Uri.Parse(string.Format(Localization.Localization.WebSearchLink, keyword)));
                intentB.AddFlags(ActivityFlags.NewTask);
                try
                {
                    Android.App.Application.Context.StartActivity(intentB);
                }
                catch (System.Exception ex)
                {
                    Log.Message("SearchInWeb open browser exception: " + ex.Message, Severity.Debug);
                    Toast.MakeText(Android.App.Application.Context, Localization.Localization.WebSearchToast_NoSearchApp, ToastLength.Long).Show();
                }
            }
            catch (System.Exception ex)
            {
                Log.EnterMethod("SearchInWeb SearchManager.Query exception: " + ex.Message);
                Toast.MakeText(Android.App.Application.Context, Localization.Localization.WebSearchToast_NoSearchApp, ToastLength.Long).Show();
            }
        }

        public void AddContactToPhoneBook(IContact contact)
        {
            // Only ActivityNotFoundException is caught. Other errors, including failures from the
            // cloud lookup, reach the caller.
            try
            {
                var pBookInfo = contact.PhoneBookInfo;
                // A number known to the phone book opens the edit screen for its first contact id.
                // A loaded entry with no ids does nothing at all.
                if (pBookInfo.Status == PhoneBookInfoStatus.Loaded)
                {
                    var ids = pBookInfo.GetContactIds();
                    if (ids != null && ids.Length > 0)
                    {
                        var sId = ids[0].ToString();

                        var uri = Android.Net.Uri.WithAppendedPath(ContactsContract.Contacts.ContentUri, sId);
                        var intent = new Intent(Intent.ActionEdit);
                        intent.SetDataAndType(uri, ContactsContract.RawContacts.ContentItemType);
                        intent.AddFlags(ActivityFlags.NewTask);
                        Android.App.Application.Context.StartActivity(intent);
                    }
                }
                else
                {
                    var intent = new Intent(Android.Content.Intent.ActionInsert);
                    intent.SetType(ContactsContract.RawContacts.ContentType);
                    intent.PutExtra(ContactsContract.Intents.Insert.Phone, contact.E164PhoneNumber);

                    // .Result blocks the calling thread until the cloud lookup finishes. Fields
                    // found in it prefill the insert form; without it, only the E.164 number is
                    // filled in.
                    var getCloudInfo = contact.GetCloudInfo(CloudInfoRequestCase.PhoneNumberCheck);
                    var cloudInfo = getCloudInfo.Result.JavaCast<ICloudInfo>();
                    if (cloudInfo != null)
                    {
                        intent.PutExtra(ContactsContract.Intents.Insert.Name, cloudInfo.Name);
                        intent.PutExtra(ContactsContract.Intents.Insert.PostalAddress, global::WhoCalls.Droid.SdkContactHelpers.ContactHelpers.GetAddressString(cloudInfo.Address));
                        intent.PutExtra(ContactsContract.Intents.Insert.Email, cloudInfo.Email);
                    }

                    intent.AddFlags(ActivityFlags.NewTask);
                    Android.App.Application.Context.StartActivity(intent);
                }
            }
            catch (ActivityNotFoundException e)
            {
                Log.Message(e.Message, Severity.Debug);
            }
        }

        /// <summary>
        /// Each known product maps to a string-array resource of package names. GetPackageInfo
        /// throws when a package is missing, so the first lookup that succeeds returns true. Enum
        /// values not listed return false without a lookup.
        /// </summary>
        public bool IsProductInstalled(KLProduct product)
        {
            string[] packets;
            switch (product)
            {
                case KLProduct.KISApp:
                    packets = Android.App.Application.Context.Resources.GetStringArray(Resource.Array.kis_packets);
                    break;
                case KLProduct.KPM:
                    packets = Android.App.Application.Context.Resources.GetStringArray(Resource.Array.kpm_packets);
                    break;
                case KLProduct.KISAfull:
                    packets = Android.App.Application.Context.Resources.GetStringArray(Resource.Array.kis_full_packets);
                    break;
                default:
                    return false;
            }

            foreach (var packet in packets)
            {
                try
                {
                    Android.App.Application.Context.PackageManager.GetPackageInfo(packet, 0);
                    return true;
                }
                catch (Exception)
                {
                    continue;
                }
            }

            return false;
        }


        public void ShowPermissionExplanationScreen()
        {
            // This and the other screen launchers pass Application.CurrentActivity so that
            // AndroidFacade can start screens from a live activity.
            AndroidFacade.LaunchPermissionExplanationScreen(Application.CurrentActivity);
        }

        public void ShowPermissionExplanationScreenWithCallLog()
        {
            AndroidFacade.LaunchPermissionExplanationScreenWithCallLog(Application.CurrentActivity);
        }

        public void ShowEulaScreen()
        {
            AndroidFacade.LaunchEulaListingScreen(Application.CurrentActivity);
        }

        public void ShowLicenseScreen()
        {
            AndroidFacade.LaunchLicenseScreen(Application.CurrentActivity);
        }

        public bool IsEulaAccepted()
        {
            return AndroidFacade.IsEulaAccepted;
        }

        public void AcceptEula()
        {
            AndroidFacade.AcceptEula();
        }

        public void ShowPermissionsScreen()
        {
            AndroidFacade.ShowPermissionsScreen(Application.CurrentActivity);
        }

        public void ShowAboutScreen()
        {
            AndroidFacade.ShowAboutScreen(Application.CurrentActivity);
        }


        public bool IsDebugModeRunning()
        {
            return AndroidFacade.IsDebugModeRunning;
        }

        public void SetDebugModeState(bool isRunning)
        {
            AndroidFacade.SetDebugModeState(isRunning);
        }

        public void ShowServiceNotificationPermissionScreen()
        {
            // The intent comes from AndroidFacade and is started from the current activity itself,
            // so no NewTask flag is added here.
            var intent = AndroidFacade.GetSpamAlertPermissionIntent(Application.CurrentActivity);
            Application.CurrentActivity.StartActivity(intent);
        }

        public void OpenPopupSettings()
        {
            AndroidFacade.LaunchPopupSettings(Application.CurrentActivity);
        }

        public void OpenSpamBlockingSettings()
        {
            AndroidFacade.LaunchSpamBlockingSettings(Application.CurrentActivity);
        }
    }
}
