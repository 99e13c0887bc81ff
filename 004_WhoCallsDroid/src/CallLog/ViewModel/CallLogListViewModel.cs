/*
 * Exposes the permission state of the call-log list screen and a command that opens the permission
 * list page. Both permission flags are recomputed on every read from app settings, the platform
 * permission checks and the platform configuration, so nothing is cached. After any of those
 * change, UpdatePermissions must be called so that bindings re-read them. The child-page flag
 * gates the command and is set before navigation starts.
 */
using System.Windows.Input;
using WhoCalls;
using WhoCalls.Droid;
using WhoCalls.PlatformDependent.Droid;
using WhoCalls.PortableLogic;
using WhoCalls.PortableLogic.ServiceClients;
using WhoCalls.PortableLogic.Tools;
using WhoCalls.UITools;
using Xamarin.Forms;

namespace WhoCalls.CallLog.ViewModel
{
    internal sealed class CallLogListViewModel : NotificationObject
    {
        public ICommand OpenPermissionListPage { get; }

        public bool IsChildPageActive { get; private set; }

        /// <summary>
        /// True only when every essential item is handled but at least one was handled through an
        /// ignore setting rather than by being granted. Example: battery and overlay are granted,
        /// the background service is not allowed, there is no device warning, and contacts are
        /// denied with IgnoreContactsPermission set; the essentials then count as handled and
        /// contactsPermissionNotSet is true, so this returns true. It can never be true at the same
        /// time as HasEssentialsPermissionsNotSet.
        /// </summary>
        public bool HasIgnoredPermissions
        {
            get
            {
                // The notification item is handled only by its ignore flag: the service
                // notification is off while a background service is allowed.
                bool serviceNotificationPermissionNotSet =
                    !WhoCallsSettings.IsShowServiceNotification &&
                    WhoCallsSettings.IgnoreServiceNotificationPermission &&
                    Config.BackgroundServiceAllowed;

                bool contactsPermissionNotSet =
                    Permissions.HasReadContactsPermission() != PermissionResult.Granted &&
                    WhoCallsSettings.IgnoreContactsPermission;

                bool problemDevicesInfoIgnored = CoreServices.Instance.DeviceUserNeedsWarning
                    && !WhoCallsSettings.IsDeviceRecommendationRead
                         && WhoCallsSettings.IgnoreProblemDevicesInfo;

                return !HasEssentialsPermissionsNotSet &&
                    (serviceNotificationPermissionNotSet || contactsPermissionNotSet || problemDevicesInfoIgnored);
            }
        }

        /// <summary>
        /// True when any essential item is still open: the battery-optimization or overlay
        /// permission is missing, or the notification, contacts or problem-device item is neither
        /// satisfied nor ignored.
        /// </summary>
        public bool HasEssentialsPermissionsNotSet
        {
            get
            {
                // Counts as handled without any setting when the configuration does not allow the
                // background service.
                bool notificationPermissionsHandled =
                    !Config.BackgroundServiceAllowed
                         ||
                    (WhoCallsSettings.IgnoreServiceNotificationPermission ||
                     WhoCallsSettings.IsShowServiceNotification);

                bool contactsPermissionHandled =
                    Permissions.HasReadContactsPermission() == PermissionResult.Granted ||
                    WhoCallsSettings.IgnoreContactsPermission; // Permissions granted or ignored

                bool problemDevicesInfoHandled =
                    !CoreServices.Instance.DeviceUserNeedsWarning
                         ||
                    WhoCallsSettings.IsDeviceRecommendationRead // Don't need to see additional settings
                         ||
                    WhoCallsSettings.IgnoreProblemDevicesInfo;

                return !(Permissions.HasIgnoreBatteryOptimizationPermission &&
                         Permissions.HasCanDrawOverlaysPermissions &&
                         notificationPermissionsHandled && contactsPermissionHandled && problemDevicesInfoHandled);
            }
        }

        /// <summary>
        /// Both are resolved on every access, so each property read queries the current provider
        /// instance.
        /// </summary>
        private PlatformConfiguration Config => DroidServiceProvider.Instance.PlatformConfiguration;
        private PlatformPermissions Permissions => DroidServiceProvider.Instance.PlatformPermissions;

        public CallLogListViewModel()
        {
            // CanExecute returns false while a child page is active.
            OpenPermissionListPage = new Command(NavigateToPermissionListPage,
                () => { return !IsChildPageActive; });
        }

        /// <summary>
        /// The two permission properties are computed getters, so raising change notifications is
        /// the only way bound views pick up new values.
        /// </summary>
        public void UpdatePermissions()
        {
            NotifyPropertyChanged(nameof(HasIgnoredPermissions));
            NotifyPropertyChanged(nameof(HasEssentialsPermissionsNotSet));
        }

        public void ActivateChildPage()
        {
            IsChildPageActive = true;
        }

        public void DeactivateChildPage()
        {
            IsChildPageActive = false;
        }

        public void SetIsChildctive(bool isChildPageActive)
        {
            IsChildPageActive = isChildPageActive;
        }

        private void NavigateToPermissionListPage()
        {
            Utils.AssertUiThread("NavigateToPermissionListPage");
            // Marked active before the page is shown, so the command's CanExecute already reports
            // false.
            ActivateChildPage();
            WhoCallsStatSender.PermissionsAlertClickEvent();
            ViewLauncher.Instance.ShowPermissionListPage();
        }
    }
}
