/*
 * Builds a settings list as a vertical stack of tappable rows from the platform tools and
 * permissions. Each row runs its action when tapped anywhere. Three rows also carry a state label
 * that the constructor keeps in a field. The constructor does not call UpdateState, so the
 * notification and battery labels stay blank until it is called. After that, UpdateState rereads
 * the permissions and settings and rewrites those three labels.
 */
using System;
using WhoCalls.Droid.Localization;
using WhoCalls.PlatformDependent.Droid;
using WhoCalls.PortableLogic;
using Xamarin.Forms;

namespace WhoCalls
{
    /// <summary>
    /// The settings list: each row opens the screen of the SDK that sets it (the popup row asks first for the
    /// permission to draw over other apps when it is missing); UpdateState shows the current states.
    /// </summary>
    public class SettingsView : ContentView
    {
        /// <summary>
        /// The state labels are assigned inside the Row argument expressions, so these fields are
        /// set while the rows are being built.
        /// </summary>
        readonly Label _popupState;
        readonly Label _notificationState;
        readonly Label _batteryState;

        public SettingsView()
        {
            var tools = DroidServiceProvider.Instance.PlatformTools;
            var permissions = DroidServiceProvider.Instance.PlatformPermissions;
            var rows = new StackLayout { Spacing = 0 };
            // The popup row's label starts with the permissions-needed text, and UpdateState only
            // toggles whether it is visible.
            rows.Children.Add(Row(Localization.Settings_PopupSettings, () =>
            {
                // The check runs on every tap. With overlay permission the popup settings open;
                // without it the permission flow starts with fromUI set to true.
                if (permissions.HasCanDrawOverlaysPermissions)
                    tools.OpenPopupSettings();
                else
                    permissions.ManageCanDrawOverlaysPermissions(true);
            }, _popupState = new Label { Text = Localization.Settings_PopupPermissionsNeeded }));
            rows.Children.Add(Row(Localization.SpamCallAction, tools.OpenSpamBlockingSettings));
            rows.Children.Add(Row(Localization.PermissionThroughSettingsPage_Permissions, tools.ShowPermissionsScreen));
            rows.Children.Add(Row(Localization.SettingsPage_NotificationAboutSpamerDetection, tools.ShowServiceNotificationPermissionScreen, _notificationState = new Label()));
            // This row has no title, so it shows only its state label. The lambda discards the
            // result of RequestIgnoreBatteryOptimization.
            rows.Children.Add(Row(null, () => permissions.RequestIgnoreBatteryOptimization(), _batteryState = new Label()));
            rows.Children.Add(Row(Localization.ShowEULA, tools.ShowEulaScreen));
            rows.Children.Add(Row(Localization.About, tools.ShowAboutScreen));
            Content = rows;
        }

        /// <summary>
        /// Shows the states that change outside the app: drawing over other apps, the service notification and
        /// battery optimisation.
        /// </summary>
        public void UpdateState()
        {
            // The popup label is shown only while the permission to draw over other apps is
            // missing.
            _popupState.IsVisible = !DroidServiceProvider.Instance.PlatformPermissions.HasCanDrawOverlaysPermissions;
            _notificationState.Text = WhoCallsSettings.IsShowServiceNotification
                ? Localization.SettingsPage_DisplayedNotificationStatus
                : Localization.SettingsPage_NotDisplayedNotificationStatus;
            _batteryState.Text = DroidServiceProvider.Instance.PlatformPermissions.HasIgnoreBatteryOptimizationPermission
                ? Localization.SettingsPage_BatteryOptimizationsIgnored
                : Localization.SettingsPage_BatteryOptimizationsNeedsActions;
        }

        /// <summary>
        /// Both title and state are optional. A null title skips the heading label, and a null
        /// state skips the status label. The Subheader and Body_Secondary styles must exist in the
        /// application resources when a row is built.
        /// </summary>
        static View Row(string title, Action open, Label state = null)
        {
            var row = new StackLayout { Padding = new Thickness(16, 12) };
            if (title != null)
                row.Children.Add(new Label { Text = title, Style = (Style)Application.Current.Resources["Subheader"] });
            if (state != null)
            {
                state.Style = (Style)Application.Current.Resources["Body_Secondary"];
                row.Children.Add(state);
            }
            // The recognizer sits on the whole row, so a tap on the padding or either label runs
            // the action.
            row.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(open) });
            return row;
        }
    }
}
