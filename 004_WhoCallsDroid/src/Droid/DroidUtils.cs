/*
 * Builds and describes intents for the app. It defines extra key names and turns an intent's
 * action, extras and flags into one log string. It also builds a launcher-style intent that brings
 * MainActivity to the front from any context.
 */
using Android.Content;
using System.Collections.Generic;
using Android.OS;

namespace WhoCalls.Droid
{
    static class IntentUtils
    {
        public const string AddSpamExtra = "SpamNumber";
        public const string ServiceNotificationSettingsPageExtra = "NotificationPage";
        public const string CheckNumberExtra = "CheckNumber";
        public const string AddSpamFromNotificationValue = "SpamFromNotification";
        public const string ContactInfoExtra = "ContactInfo";
        public const string SpamerInfoExtra = "SpamerPage";

        public static string GetIntentInfo(this Intent intent)
        {
            // Safe to call on a null intent, unlike GetIntentExtraInfo, which reads Extras
            // directly.
            if (intent == null)
                return "Intent is null!";

            return "Intent Action=" + intent.Action + " Extras: " + GetIntentExtraInfo(intent) + " Flags: " + intent.Flags;
        }

        /// <summary>
        /// Returns null when there are no extras; string concatenation in GetIntentInfo then shows
        /// nothing. Otherwise it gives " Extra: k1=v1, k2=v2" in the bundle's key order.
        /// </summary>
        public static string GetIntentExtraInfo(this Intent intent)
        {
            string extras = null;
            if (intent.Extras != null)
            {
                Bundle bundle = intent.Extras;
                if (bundle != null)
                {
                    List<string> keyValue = new List<string>();
                    foreach (string key in bundle.KeySet())
                    {
                        var value = bundle.Get(key);
                        var keyInfo = $"{key}={value}";
                        keyValue.Add(keyInfo);
                    }
                    extras = " Extra: " + string.Join(", ", keyValue);
                }
            }
            return extras;
        }

        public static void AddMainActivityFags(this Intent intent)
        {
            // NewTask allows starting from a non-activity context. ClearTop with BroughtToFront
            // reuses an existing MainActivity instead of stacking a new one on top.
            intent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTop | ActivityFlags.BroughtToFront | ActivityFlags.FromBackground);
        }

        public static Intent GetMainActivityIntent()
        {
            var intent = new Intent(Android.App.Application.Context, typeof(MainActivity));
            AddMainActivityFags(intent);
            // ActionMain with CategoryLauncher matches the intent the home screen sends, so the
            // launch looks like one from the launcher.
            intent.SetAction(Intent.ActionMain);
            intent.AddCategory(Intent.CategoryLauncher);
            return intent;
        }
    }
}
