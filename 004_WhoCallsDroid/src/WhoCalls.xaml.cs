/*
 * Logs its creation, binds to a lazily created view model, and refreshes that model with the
 * carousel each time the page appears or its tab is selected, with tab selection also sending
 * screen and banner-shown statistics.
 */
using System;
using CarouselView.FormsPlugin.Abstractions;
using WhoCalls.UI.Localization;
using WhoCalls.UITools;
using WhoCalls.UITools.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using WhoCalls.PortableLogic;

namespace WhoCalls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WhoCalls : ITabNavigationAware
    {
        public WhoCalls()
        {
            Log.Message("WhoCalls page created", Severity.Debug);
            InitializeComponent();

            // Reading Value creates the view model here, so the binding exists before any
            // navigation callback.
            BindingContext = _viewModel.Value;
        }
        private Lazy<WhoCallsViewModel> _viewModel = new Lazy<WhoCallsViewModel>();

        public void OnTabNavigated()
        {
            WhoCallsStatSender.OnWhoCallsScreen();

            _viewModel.Value?.OnAppearing(_carousel);
            if (BindingContext != null)
            {
                // Only banner indices 0 and 1 send a show event; any other index sends none.
                switch (_viewModel.Value.BannerSelected)
                {
                    case 0:
                        WhoCallsStatSender.CarouselFirstBannerShowEvent();
                        break;
                    case 1:
                        WhoCallsStatSender.CarouselSecondBannerShowEvent();
                        break;
                }
            }
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Init runs before OnAppearing on every appearance, not just the first.
            _viewModel.Value?.Init();
            _viewModel.Value?.OnAppearing(_carousel);
        }

        /// <summary>
        /// Leaving the tab does nothing.
        /// </summary>
        public void OnTabLeft()
        {
        }
    }

}
