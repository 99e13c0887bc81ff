/*
 * Hosts the settings tab. Building the page loads its XAML and queues App.OnUiLoaded on the main
 * thread. Each visit to the tab marks the device recommendation alert as viewed, reports the visit
 * to statistics and refreshes the native settings view.
 */
using WhoCalls.UITools;

namespace WhoCalls
{
    using Android.App;
    using Android.Support.Design.Widget;
    using PortableLogic;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    using global::WhoCalls.Forms;
	
	[XamlFilePath ("Settings\\View\\SettingsPage.xaml")]
	public partial class SettingsPage: TabbedContentPage, ITabNavigationAware
    {
        public SettingsPage() 
        {
            Log.Message("Settings page created", Severity.Debug);

            InitializeComponent();
            
            Utils.BeginInvokeOnMainThread(App.OnUiLoaded);
        }
        
        public void OnTabNavigated() 
        {
            // Visiting the tab is enough to count the recommendation alert as seen.
            PortableLogic.WhoCallsSettings.IsDeviceRecommendationAlertViewed = true;
            PortableLogic.WhoCallsStatSender.OnSettingsScreen();

            _settingsViewNative.UpdateState();
        }

        public void OnTabLeft() 
        { }
        
        protected override void OnAppearing() 
        {
            base.OnAppearing();
			
			// The view is also refreshed here, so it updates whenever the page appears and not
			// only when the tab is switched to.
			_settingsViewNative.UpdateState();
        }
    }
}
