/*
 * Drives the Android app through the Host test harness to check the settings tab, permission
 * prompts and remembered denials, push notifications, the cache-clear activity and the analytics
 * the app sends. Each test uses Start, which gives the app a fresh temporary data folder,
 * optionally seeded with settings or SDK state, before launch. The test then sends text commands
 * such as tap, deny, start, push and screen, and reads back the screen dump, started intents,
 * notifications or sent lines. Values in WhoCallsSettings are read and written through
 * host.OnMain, so they are touched on the app's main thread. The "host" collection makes xUnit run
 * these tests one after another with the other host-based classes, because they share static state
 * in AndroidEnvironment and AppRuns.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using Android.Runtime;
using AndroidHost;
using Com.Daldario.Whocalls;
using WhoCalls.Droid.Permissions;
using WhoCalls.PlatformDependent.Droid;
using WhoCalls.PortableLogic;
using Xunit;

namespace WhoCalls.Tests
{
    // The settings tab, runtime and special permissions, push messages, the manage-space activity and statistics.
    [Collection("host")]
    public class SettingsTests
    {
        /// <summary>
        /// The runtime permission the app asks for to end calls. The denial test looks for it both
        /// in the prompt text and in ForeverBlockedPermissionsJson.
        /// </summary>
        const string AnswerCalls = "android.permission.ANSWER_PHONE_CALLS";

        // A new run on a new data folder holding these files (relative path → text).
        static Host Start(params (string Path, string Text)[] files)
        {
            // Every run gets its own empty folder, so settings and SDK state from one test cannot
            // reach another.
            var data = Directory.CreateTempSubdirectory().FullName;
            foreach (var (path, text) in files)
            {
                // Parent folders are created first so a relative path such as
                // shared_prefs/settings.json can be written. For a bare file name,
                // GetDirectoryName gives the data folder itself, which already exists.
                Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(data, path)));
                File.WriteAllText(Path.Combine(data, path), text);
            }
            // Called before the Host is built, so the run begins as a new process with the seeded
            // files already in place when host.Start is given the folder.
            AppRuns.NewProcess();
            var host = new Host();
            host.Start(data);
            return host;
        }

        /// <summary>
        /// Just opening the Settings tab sets IsDeviceRecommendationAlertViewed. The overlay row
        /// carries [hidden] here because this test leaves AndroidEnvironment.CanDrawOverlays as it
        /// is. The three taps must produce exactly these intents in this order, so each row starts
        /// one intent and nothing is started before them.
        /// </summary>
        [Fact]
        public void SettingsTab_MarksTheRecommendationViewed_AndItsRowsOpenTheSdkScreens()
        {
            using var host = Start();

            host.Execute("tap Settings");
            Assert.True(host.OnMain(() => WhoCallsSettings.IsDeviceRecommendationAlertViewed));
            var screen = host.Execute("screen");
            Assert.Contains("SettingsView #_settingsViewNative", screen);
            Assert.Contains("Label \"Turn off battery optimization for WhoCalls\"", screen);
            Assert.Contains("Label \"Allow WhoCalls to show popups over other apps\" [hidden]", screen);

            host.Execute("tap Popup settings");
            host.Execute("tap License Agreement");
            host.Execute("tap Notification about spam detection");
            Assert.Equal(new[] { "com.daldario.whocalls.action.POPUP_SETTINGS", "com.daldario.whocalls.action.EULA_LISTING",
                "com.daldario.whocalls.action.SPAM_ALERT_PERMISSION" }, host.StartedIntents);
        }

        /// <summary>
        /// A first denial is not permanent: the prompt returns when MainActivity comes back from
        /// CacheClearActivity. Only the second denial puts the permission into
        /// ForeverBlockedPermissionsJson. After that no prompt appears, and
        /// GetAnswerPhoneCallsPermission reports PermanentlyDenied instead of asking.
        /// </summary>
        [Fact]
        public void PermissionDeniedTwice_IsPermanentlyDenied_UntilGranted()
        {
            // Spam blocking on: MainActivity asks for the permission to end calls each time it comes back.
            using var host = Start(("shared_prefs/settings.json", "{\"PhoneBlockingAllowed\": true}"));
            // The seeded PhoneBlockingAllowed flag is what makes the prompt appear right at
            // launch.
            Assert.Contains("permission prompt: " + AnswerCalls, host.Execute("screen"));
            host.Execute("deny");

            // Opening CacheClearActivity and tapping its button returns to MainActivity, and that
            // return triggers the request again.
            host.Execute("start CacheClearActivity");
            host.Execute("tap btnClearCache");
            Assert.Contains("permission prompt: " + AnswerCalls, host.Execute("screen"));
            host.Execute("deny");
            Assert.Contains(AnswerCalls, host.OnMain(() => WhoCallsSettings.ForeverBlockedPermissionsJson));

            host.Execute("start CacheClearActivity");
            host.Execute("tap btnClearCache");
            Assert.DoesNotContain("permission prompt", host.Execute("screen"));
            Assert.Equal(PermissionResult.PermanentlyDenied, PermissionsManager.GetAnswerPhoneCallsPermission());

            // Granted later in the device's settings: granted, and no longer kept as denied.
            AndroidEnvironment.GrantPermission(AnswerCalls);
            // Once the device grants the permission, the getter reports Granted despite the stored
            // denial. By the time it has returned, the entry is gone from the JSON.
            Assert.Equal(PermissionResult.Granted, PermissionsManager.GetAnswerPhoneCallsPermission());
            Assert.DoesNotContain(AnswerCalls, host.OnMain(() => WhoCallsSettings.ForeverBlockedPermissionsJson));
        }

        [Fact]
        public void PushMessage_MakesANotificationThatOpensMainActivity()
        {
            using var host = Start();
            // Back at the root sends the task to the background. The later notification tap must
            // bring MainActivity forward again, which clears the "moved to back" mark from the
            // dump.
            host.Execute("back");
            Assert.Contains("moved to back", host.Execute("screen"));

            // The pushed text becomes notification 0, titled with the app name.
            host.Execute("push Your bases are up to date");
            Assert.Contains("notification 0: \"WhoCalls\" \"Your bases are up to date\"", host.Execute("screen"));

            host.Execute("tap Your bases are up to date");
            var screen = host.Execute("screen");
            // Carriage returns are stripped so the check on the trailing newline holds whatever
            // line ending the dump uses.
            Assert.StartsWith("activity WhoCalls.Droid.MainActivity\n", screen.Replace("\r", ""));
            Assert.DoesNotContain("moved to back", screen);
        }

        [Fact]
        public void ManageSpaceActivity_ShowsCacheClear_AndItsButtonClosesIt()
        {
            using var host = Start();

            host.Execute("start CacheClearActivity");
            var screen = host.Execute("screen");
            Assert.Contains("activity WhoCalls.Droid.CacheClearActivity", screen);
            Assert.Contains("Button #btnClearCache", screen);

            // The button closes CacheClearActivity, leaving MainActivity on top.
            host.Execute("tap btnClearCache");
            Assert.StartsWith("activity WhoCalls.Droid.MainActivity", host.Execute("screen"));
        }

        /// <summary>
        /// Switching tabs before the EULA is accepted sends nothing. After EulaAccepted is set, the
        /// same Settings-then-Calls switch sends a screen event for each tab; the Calls tab is
        /// reported as CallLog.
        /// </summary>
        [Fact]
        public void Statistics_LeaveOnlyOnceTheEulaIsAccepted()
        {
            using var host = Start();
            host.Execute("tap Settings");
            host.Execute("tap Calls");
            Assert.Empty(AppRuns.Sent(host));

            host.OnMain(() => WhoCallsSettings.EulaAccepted = true);
            host.Execute("tap Settings");
            host.Execute("tap Calls");
            var sent = AppRuns.Sent(host);
            Assert.Contains("Sending screen to Firebase: Settings", sent);
            Assert.Contains("Sending screen to Firebase: CallLog", sent);
        }

        /// <summary>
        /// Seeding sdk/state.json with EulaAccepted lets analytics leave the app from the first
        /// callback. Each SDK callback reaches a fixed set of sinks: the wizard event goes to one,
        /// the phone-permission denial to another, and the service change to two, with false
        /// rendered as Off. The DoesNotContain checks pin the sinks each event skips.
        /// </summary>
        [Fact]
        public void SdkAnalyticsCallbacks_GoThroughTheProxyToTheirReceivers()
        {
            // The EULA was accepted in an earlier run.
            using var host = Start(("sdk/state.json", "{\"EulaAccepted\": true}"));

            // The callbacks are raised through host.OnMain, so they run on the app's main thread.
            host.OnMain(() =>
            {
                AndroidFacade.Analytics.OnWizardComplete();
                AndroidFacade.Analytics.OnPhonePermissionDenied();
                AndroidFacade.Analytics.OnForegroundServiceStatusChanged(false);
            });

            var sent = AppRuns.Sent(host);
            // Each expected line has a space after the event name, followed by the parameter value
            // when there is one. The trailing space is part of the match.
            Assert.Contains("Sending event to AppsFlyer: first_run_wizard_completed ", sent);
            Assert.DoesNotContain("Sending event to Firebase: first_run_wizard_completed ", sent);
            Assert.Contains("Sending event to Firebase: Permissions_NoPhonePermission ", sent);
            Assert.DoesNotContain("Sending event to MicrosoftAppCenter: Permissions_NoPhonePermission ", sent);
            Assert.Contains("Sending event to Firebase: UserActions_ServiceNotificationChange Off", sent);
            Assert.Contains("Sending event to MicrosoftAppCenter: UserActions_ServiceNotificationChange Off", sent);
            Assert.DoesNotContain("Sending event to AppsFlyer: UserActions_ServiceNotificationChange Off", sent);
        }

        [Fact]
        public void NoOverlayPermission_SettingsAskForIt_WithAHeadsUp_OrANotificationFromTheBackground()
        {
            using var host = Start();
            // Set after Start but before the tab opens, so the overlay row is rendered visible.
            // The check runs up to the newline to rule out a [hidden] suffix.
            AndroidEnvironment.CanDrawOverlays = false;

            host.Execute("tap Settings");
            Assert.Contains("Label \"Allow WhoCalls to show popups over other apps\"\n", host.Execute("screen").Replace("\r", ""));
            host.Execute("tap Popup settings");

            // Without the overlay permission, the popup-settings row opens the system overlay
            // screen for the app's package instead of the SDK intent seen in the settings-tab
            // test.
            Assert.Equal(new[] { "android.settings.action.MANAGE_OVERLAY_PERMISSION package:com.daldario.who_calls" }, host.StartedIntents);
            // The same tap posts exactly one notification: id 1, with a heads-up view built from
            // simple_notification, on a channel of Default importance.
            var headsUp = Assert.Single(AndroidEnvironment.Notifications);
            Assert.Equal((1, "WhoCalls needs a permission"), (headsUp.Id, headsUp.Title));
            Assert.Equal(global::WhoCalls.Droid.Resource.Layout.simple_notification, headsUp.Notification.HeadsUpContentView.LayoutId);
            Assert.Equal(Android.App.NotificationImportance.Default,
                Android.App.NotificationManager.FromContext(null).GetNotificationChannel(headsUp.ChannelId).Importance);

            // Called with false on the main thread, the permission check posts a separate
            // notification with id 0 carrying the explanation. It starts no further intent, so
            // only the earlier overlay intent remains.
            host.OnMain(() => DroidServiceProvider.Instance.PlatformPermissions.ManageCanDrawOverlaysPermissions(false));
            var notification = AndroidEnvironment.Notifications.Single(n => n.Id == 0);
            Assert.Equal("Allow WhoCalls to show popups over other apps so you can see who is calling.", notification.Text);
            Assert.Single(host.StartedIntents);
        }

        [Fact]
        public void BatteryOptimisation_StateFollowsTheDevice_AndTheRowAsksToIgnoreIt()
        {
            using var host = Start();
            host.Execute("tap Settings");
            // The stored flag stays false while the device does not report the app as exempt.
            Assert.False(host.OnMain(() => WhoCallsSettings.BatterySavePermissionWasGranted));

            // Switching to Calls and back shows the Settings tab again, and after that both the
            // label and the stored flag follow the new device state.
            AndroidEnvironment.IgnoringBatteryOptimizations = true;
            host.Execute("tap Calls");
            host.Execute("tap Settings");
            Assert.Contains("Label \"Battery optimization is off for WhoCalls\"", host.Execute("screen"));
            Assert.True(host.OnMain(() => WhoCallsSettings.BatterySavePermissionWasGranted));

            host.Execute("tap Battery optimization is off for WhoCalls");
            // Even when optimization is already off, the row still starts the request intent for
            // the app's package.
            Assert.Equal(new[] { "android.settings.REQUEST_IGNORE_BATTERY_OPTIMIZATIONS package:com.daldario.who_calls" }, host.StartedIntents);
        }

        [Fact]
        public async Task PermissionAllowed_IsGranted_AndNoted()
        {
            using var host = Start();

            // The request is left pending while the prompt is answered through host commands. Only
            // then is the task awaited for its Granted result.
            var result = DroidServiceProvider.Instance.PlatformPermissions.GetAccessPhoneDataPermissionsAsync();
            Assert.Contains("permission prompt: android.permission.READ_PHONE_STATE", host.Execute("screen"));
            host.Execute("allow");

            Assert.Equal(PermissionResult.Granted, await result);
            // The grant is also recorded in PhonePermissionWasGranted.
            Assert.True(host.OnMain(() => WhoCallsSettings.PhonePermissionWasGranted));
        }
    }
}
