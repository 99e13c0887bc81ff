using System.Linq;
using WhoCalls.CallLog.View;
using WhoCalls.Forms;
using WhoCalls.UITools;
using Xamarin.Forms;

namespace WhoCalls
{
    /// <summary>
    /// The main screen: the tabs call log [0], check number [1], spam list [2] and settings [3].
    /// A tab that wants to know is told when it is entered and left.
    /// </summary>
    public class Main : TabbedPageWithIcons
    {
        /// <summary>
        /// The tab last reported as entered; it gets OnTabLeft when another tab is chosen.
        /// </summary>
        Page _currentTab;

        /// <summary>
        /// True from the main screen's creation until its UI has loaded.
        /// </summary>
        public static bool IsLoading { get; private set; }

        public Main()
        {
            IsLoading = true;
            // The handler is static and unsubscribes itself, so IsLoading is cleared on the first
            // UiLoaded only.
            App.UiLoaded += OnUiLoaded;
            NavigationPage.SetHasNavigationBar(this, false);

            Children.Add(new CallLogPage { Icon = "tab_call_log" });
            Children.Add(new WhoCalls { Title = Droid.Localization.Localization.CheckNumber, Icon = "tab_check_number" });
            Children.Add(new SpamerList { Icon = "tab_spam_list" });
            Children.Add(new SettingsPage { Icon = "tab_settings" });

            // Taken after the tabs are added, so the first switch reports leaving the initial tab.
            _currentTab = CurrentPage;
            CurrentPageChanged += OnCurrentPageChanged;
        }

        static void OnUiLoaded(object sender, System.EventArgs e)
        {
            App.UiLoaded -= OnUiLoaded;
            IsLoading = false;
        }

        protected override void OnAppearing()
        {
            // Each time the screen appears, the current tab is told again without a matching
            // OnTabLeft.
            base.OnAppearing();
            (CurrentPage as ITabNavigationAware)?.OnTabNavigated();
        }

        void OnCurrentPageChanged(object sender, System.EventArgs e)
        {
            (_currentTab as ITabNavigationAware)?.OnTabLeft();
            _currentTab = CurrentPage;
            (_currentTab as ITabNavigationAware)?.OnTabNavigated();
            OnRequestRedraw();
        }
    }
}
