/*
 * Drives the tabbed page that lists spam numbers. It forwards page appearance and disappearance to
 * the view model, turns taps on a list entry or the add control into view model commands, and
 * sends statistics events for adding and for reaching this tab.
 */
using System;
using WhoCalls.PortableLogic;
using WhoCalls.UITools;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WhoCalls
{
    public partial class SpamerList : TabbedContentPage, ITabNavigationAware
    {
        public SpamerList()
        {
            Log.Message("SpamerList page created", Severity.Debug);
            InitializeComponent();
            spamList.ItemSelected += OnItemSelected;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Init runs on every appearance, before the view model's own OnAppearing.
            _viewModel.Init();
            _viewModel.OnAppearing();

            // Turns the list back on after OnItemSelected turned it off, so entries can be tapped
            // again once the page reappears.
            spamList.IsEnabled = true;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            _viewModel.OnDisappearing();
        }

        void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Setting SelectedItem to null below raises ItemSelected again with a null item, and
            // this return ignores that second event.
            if (e.SelectedItem == null)
                return;

            // Stops further taps from running the select command again before the page is shown
            // anew.
            spamList.IsEnabled = false;
            ((ListView)sender).SelectedItem = null; //De-select this item so that next time user will be able to report the same number again. 
            _viewModel.SpammerSelect.Execute(e.SelectedItem);
        }

        void OnAdd(object sender, System.EventArgs e)
        {
            WhoCallsStatSender.AddSpamerEvent();

            // The statistics event above is sent even when Add cannot execute.
            if (_viewModel.Add.CanExecute(null))
            {
                _viewModel.Add.Execute(null);
            }
        }

        public void OnTabNavigated()
        {
            WhoCallsStatSender.OnSpamListScreen();
        }

        public void OnTabLeft()
        {
            
        }
    }
}
