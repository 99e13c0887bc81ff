/*
 * Answers permission and battery-optimization questions for the app on Android and asks the system
 * for those permissions, adjusting to OS version through PlatformConfiguration flags. Checks for
 * overlay drawing combine the platform API with a live probe window. When overlay permission is
 * missing, it either opens the system settings page or posts a notification whose tap opens that
 * page. Battery and phone-state checks keep flags in WhoCallsSettings in step with the real state,
 * and send a WhoCallsStatSender event only when a flag flips. Runtime permission requests go
 * through PermissionsManager; the Async wrappers run them on the thread pool.
 */
using System;
using System.Threading.Tasks;
using WhoCalls.PlatformDependent.Droid;
using Android.Content;
using Android.Provider;
using Android.OS;
using Android.App;
using Android.Views;
using Android.Widget;
using Com.Daldario.Whocalls;
using WhoCalls.PortableLogic;
using Android.Graphics;
using WhoCalls.Droid.Permissions;
using WhoCalls.Droid.Localization;
using WhoCalls.Droid.BroadcastRecievers;
using Android.Runtime;
using Android.Support.V4.App;
using static Android.Manifest;
using static Android.Manifest.Permission;
using Android.Support.V4.Content;

namespace WhoCalls.Droid
{
    internal sealed class PlatformPermissions : IPlatformPermissions
    {
        /// <summary>
        /// Runtime permissions, incoming-call permission and battery optimizations are all tied to
        /// the same Android 6+ check.
        /// </summary>
        public bool DeviceHasNewPermissionsModel { get => PlatformConfiguration.IsAndroid6OrHigher; }

        public bool IsOSVersionHasIncomingCallPermission
        {
            get => PlatformConfiguration.IsAndroid6OrHigher;
        }

        public bool IsOSVersionHasBatteryOptimizations
        {
            get => PlatformConfiguration.IsAndroid6OrHigher;
        }

        public bool HasCanDrawOverlaysPermissions
        {
            get
            {
                var context = Context;

                // Before Android 6, overlay permission is granted at install time, so there is
                // nothing to check.
                if (!PlatformConfiguration.IsAndroid6OrHigher)
                {
                    return true;
                }
                if (Settings.CanDrawOverlays(context))
                {
                    return true;
                }

                // If CanDrawOverlays reports false and PlatformConfiguration.IsAndroid8 holds, the
                // probe below decides instead.
                if (PlatformConfiguration.IsAndroid8 && TestPopups(context))
                {
                    return true;
                }

                return false;

            }
        }


        /// <summary>
        /// Probes overlay access by adding a zero-size, transparent view that can't take focus or
        /// touches, then removing it at once. It returns true only if both calls succeed. Any
        /// exception, including a denied window add, is logged and turns into false.
        /// </summary>
        private static bool TestPopups(Context context)
        {
            try
            {
                IWindowManager wm = context.GetSystemService("window").JavaCast<IWindowManager>();
                if (wm == null)
                    return false;

                var v = new View(context);

                var type = WindowManagerTypes.SystemAlert;
                // From Android O, SystemAlert windows are not allowed for apps, so the probe uses
                // the ApplicationOverlay type there.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
                    type = WindowManagerTypes.ApplicationOverlay;

                var p = new WindowManagerLayoutParams(0, 0, type, WindowManagerFlags.NotFocusable | WindowManagerFlags.NotTouchable
                                                      , Format.Transparent);
                v.LayoutParameters = p;

                wm.AddView(v, p);
                wm.RemoveView(v);

                return true;
            }
            catch (Exception e)
            {
                Log.Exception(e);
            }

            return false;
        }

        public bool HasIgnoreBatteryOptimizationPermission
        {
            // Below Android 6, and whenever the lookup throws, it returns true, because there is
            // no optimization to exempt from. A stat event is sent only when the system state
            // differs from the stored flag: it goes false to true with "yes", and true to false
            // with "no". Repeated reads of an unchanged state send nothing.
            get
            {
                try
                {
                    if (PlatformConfiguration.IsAndroid6OrHigher)
                    {
                        var powerManager = (PowerManager)Context.GetSystemService(Context.PowerService);
                        var isIgnore = powerManager.IsIgnoringBatteryOptimizations(Context.PackageName);

                        if (isIgnore && !WhoCallsSettings.BatterySavePermissionWasGranted)
                        {
                            WhoCallsStatSender.YesBatteryPermissionEvent();
                            WhoCallsSettings.BatterySavePermissionWasGranted = true;
                        }
                        else if (!isIgnore && WhoCallsSettings.BatterySavePermissionWasGranted)
                        {
                            WhoCallsStatSender.NoBatteryPermissionEvent();
                            WhoCallsSettings.BatterySavePermissionWasGranted = false;
                        }
                        return isIgnore;
                    }
                }
                catch (Exception e)
                {
                    Log.Message(e.ToString(), Severity.Debug);
                }
                return true;
            }
        }

        /// <summary>
        /// On Android 6+ it returns true once it has opened the settings page or posted a
        /// notification, whatever the user then chooses. Below 6 it does nothing and returns false.
        /// </summary>
        public bool ManageCanDrawOverlaysPermissions(bool fromUI)
        {
            if (PlatformConfiguration.IsAndroid6OrHigher)
            {
                //Set permission intent
                var intentOverlayPermissions = new Intent(Settings.ActionManageOverlayPermission, Android.Net.Uri.Parse("package:" + Context.PackageName));
                // The context is the application context, not an activity, so starting an activity
                // from it needs NewTask.
                intentOverlayPermissions.AddFlags(ActivityFlags.NewTask);

                if (fromUI)
                {
                    //First try to open activity
                    Context.StartActivity(intentOverlayPermissions);

                    // StartActivity returns before the user acts, so this check usually still sees
                    // no permission. The heads-up notification then acts as a reminder on top of
                    // the settings screen.
                    if (!HasCanDrawOverlaysPermissions)
                    {
                        CreateAllowPopupHeadUpNotification(intentOverlayPermissions);
                    }
                }
                else
                {
                    // The non-UI path never opens settings directly. It only posts a tappable
                    // notification and records the event.
                    CreateNoOverlayPermissionNotification(intentOverlayPermissions);
                }

                return true;
            }

            return false;
        }

        public BatteryOptimizationRequestResult RequestIgnoreBatteryOptimization()
        {
            if (PlatformConfiguration.IsAndroid6OrHigher)
            {
                try
                {
                    var intent = new Intent(Settings.ActionRequestIgnoreBatteryOptimizations, Android.Net.Uri.Parse("package:" + Android.App.Application.Context.PackageName));
                    intent.AddFlags(ActivityFlags.NewTask);
                    Android.App.Application.Context.StartActivity(intent);
                    // Granted here means the system request dialog was launched; the user's answer
                    // is not awaited.
                    return BatteryOptimizationRequestResult.Granted;
                }
                catch (ActivityNotFoundException e)
                {
                    Log.Message(e.ToString(), Severity.Debug);
                    // Some devices have no activity for this request; callers can then send the
                    // user to settings by other means.
                    return BatteryOptimizationRequestResult.CannotBeGrantedInApp;
                }
            }
            return BatteryOptimizationRequestResult.Denied;
        }

        public PermissionResult HasAccessPhoneDataPermissions() =>
            PermissionsManager.HasReadPhoneStatePermission();

        public PermissionResult HasCallLogAccessPermission() =>
             PermissionsManager.HasReadCallLogPermission();

        public PermissionResult HasReadContactsPermission() =>
             PermissionsManager.HasReadContactsPermission();

        public PermissionResult GetAccessPhoneDataPermissions()
        {
            // The synchronous request may block while it waits for the user. The Async wrapper
            // below runs it on the thread pool to satisfy this assertion.
            Utils.AssertWorkingThread(nameof(GetAccessPhoneDataPermissions));

            var result = PermissionsManager.GetReadPhoneStatePermission();

            // The stat event fires on every permanent denial, not only on a change. The stored
            // flag below changes only on a transition.
            if (result == PermissionResult.PermanentlyDenied)
            {
                WhoCallsStatSender.NoPhonePermissionEvent();
            }
            // Results other than Granted and PermanentlyDenied, such as a temporary denial, leave
            // the stored flag as it is.
            if (WhoCallsSettings.PhonePermissionWasGranted && result == PermissionResult.PermanentlyDenied)
            {
                WhoCallsSettings.PhonePermissionWasGranted = false;
            }
            else if (!WhoCallsSettings.PhonePermissionWasGranted && result == PermissionResult.Granted)
            {
                WhoCallsSettings.PhonePermissionWasGranted = true;
            }

            return result;
        }

        public async Task<PermissionResult> GetAccessPhoneDataPermissionsAsync()
        {
            return await Task<PermissionResult>.Run(() => { return GetAccessPhoneDataPermissions(); });
        }

        public PermissionResult GetCallLogAccessPermission()
        {
            Utils.AssertWorkingThread(nameof(GetCallLogAccessPermission));

            return PermissionsManager.GetReadCallLogPermission();
        }

        public async Task<PermissionResult> GetCallLogAccessPermissionAsync()
        {
            return await Task<PermissionResult>.Run(() => { return GetCallLogAccessPermission(); });
        }

        public async Task<PermissionResult> GetReadContactsPermissionAsync()
        {
            return await Task<PermissionResult>.Run(() => { return PermissionsManager.GetReadContactsPermission(); });
        }

        public PermissionResult GetReadContactsPermission()
        {
            Utils.AssertWorkingThread(nameof(GetReadContactsPermission));

            return PermissionsManager.GetReadContactsPermission();
        }

        public async Task<PermissionResult> GeCallPhonePermissionAsync()
        {
            return await Task<PermissionResult>.Run(() => { return PermissionsManager.GetCallPhonePermission(); });
        }

        /// <summary>
        /// All system services and activity starts here use the application-wide context.
        /// </summary>
        private static Context Context
        {
            get => Android.App.Application.Context;
        }

        /// <summary>
        /// Posts notification id 1 with a custom heads-up layout at maximum priority and an empty
        /// vibration pattern. After 7000 ms it cancels the notification. It is async void, so
        /// callers continue at once and never see its exceptions.
        /// </summary>
        async void CreateAllowPopupHeadUpNotification(Intent overlayPermissionIntent)
        {
            var customView = new RemoteViews(Context.PackageName, Resource.Layout.simple_notification);

            NotificationCompat.Builder mBuilder = CreateNotificationBuilder()
                .SetContentTitle(Localization.Localization.Notification_ProvidePermisionHeader)
                .SetContentText(Localization.Localization.Notification_ProvidePermissionDescription)
                .SetAutoCancel(true)
                .SetPriority(NotificationCompat.PriorityMax)
                .SetVibrate(new long[0])
                .SetSmallIcon(Resource.Drawable.MasterApp_Icon)
                .SetCustomHeadsUpContentView(customView);

            var pendingIntent =
                Android.Support.V4.App.TaskStackBuilder.Create(Context).AddNextIntent(overlayPermissionIntent)
                .GetPendingIntent(0, (int)PendingIntentFlags.UpdateCurrent);
            mBuilder.SetContentIntent(pendingIntent);

            var notificationManager = NotificationManagerCompat.From(Context);
            notificationManager.Notify(1, mBuilder.Build());

            await Task.Delay(7000);
            notificationManager.Cancel(1);
        }

        /// <summary>
        /// Uses notification id 0, separate from the heads-up id 1, so both can be shown at once.
        /// Only this path sends the NoPupUp stat event.
        /// </summary>
        static void CreateNoOverlayPermissionNotification(Intent overlayPermissionIntent)
        {
            NotificationCompat.Builder mBuilder = CreateNotificationBuilder()
                .SetContentTitle(Localization.Localization.Notification_ProvidePermisionHeader)
                .SetContentText(Localization.Localization.Notification_ProvidePermissionDescription)
                .SetAutoCancel(true)
                .SetSmallIcon(Resource.Drawable.MasterApp_Icon);

            var pendingIntent =
                Android.Support.V4.App.TaskStackBuilder.Create(Context).AddNextIntent(overlayPermissionIntent)
                .GetPendingIntent(0, (int)PendingIntentFlags.UpdateCurrent);
            mBuilder.SetContentIntent(pendingIntent);

            NotificationManagerCompat.From(Context).Notify(0, mBuilder.Build());
            WhoCallsStatSender.NoPupUpPermissionEvent();
        }

        /// <summary>
        /// On Android 8+ a notification needs a channel, so the shared channel is registered before
        /// every build. Registering an existing id again doesn't create a duplicate; it can only
        /// update the channel's name and similar fields. On older versions the builder needs no
        /// channel.
        /// </summary>
        static NotificationCompat.Builder CreateNotificationBuilder()
        {
            if (PlatformConfiguration.IsAndroid8OrHigher)
            {
                var name = Localization.Localization.WhoCallsNotification_ChannelName;
                // The object initializer runs after the constructor, so the channel's effective
                // importance is Default, not None.
                var channel = new NotificationChannel("whocalls_general_channel_id", name, NotificationImportance.None)
                {
                    LockscreenVisibility = NotificationVisibility.Public,
                    Importance = NotificationImportance.Default
                };

                var manager = (NotificationManager)Context.GetSystemService(Context.NotificationService);
                manager.CreateNotificationChannel(channel);

                return new NotificationCompat.Builder(Android.App.Application.Context,
                    "whocalls_general_channel_id");
            }
            else
            {
                return new NotificationCompat.Builder(Android.App.Application.Context);
            }
        }
    }
}
