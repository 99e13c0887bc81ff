/*
 * Shows the call log as a list of contact view models and keeps it current. The page subscribes to
 * the shared CallLogWorker's CallLogLoaded event and also draws whatever log the worker already
 * holds. It relays system call-log changes to the message broker. Permission alerts are refreshed
 * each time the page appears or its tab is chosen.
 */
using System.Collections.Generic;
using System.Linq;
using MobileSdk.WhoCalls;
using WhoCalls.CallLog.ViewModel;
using WhoCalls.CallLog.Workers;
using WhoCalls.Droid.CallLog.ViewModel;
using WhoCalls.Droid.SdkContactHelpers;
using WhoCalls.PortableLogic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WhoCalls.CallLog.View
{
    /// <summary>
    /// The call-log tab: the calls, newest first, as CallLogWorker loads them, and the alerts about missing permissions.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CallLogPage : ITabNavigationAware
    {
        readonly CallLogListViewModel _viewModel = new CallLogListViewModel();
        /// <summary>
        /// Held in a field so the listener lives as long as the page does.
        /// </summary>
        readonly CallLogChangeListener _callLogChangeListener = new CallLogChangeListener();

        public CallLogPage()
        {
            InitializeComponent();
            BindingContext = _viewModel;
            _alertFrame.GestureRecognizers.Add(new TapGestureRecognizer { Command = new Command(() => new CallLogAlertClickListener().OnClick()) });
            _calls.ItemSelected += OnCallSelected;
            // With no broker instance the change is dropped without a message.
            _callLogChangeListener.CallLogChanged += (s, e) => MessageBroker.InstanceOpt?.SendCallLogChanged();
            CallLogWorker.Instance.CallLogLoaded += (s, calls) => ShowCalls(calls);
            // Draws the cached log at once. Before the first load that log is an empty array, so
            // the empty message shows until CallLogLoaded arrives.
            ShowCalls(CallLogWorker.Instance.CallLog);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            _viewModel.DeactivateChildPage();
            _viewModel.UpdatePermissions();
        }

        public void OnTabNavigated()
        {
            _viewModel.UpdatePermissions();
            WhoCallsStatSender.OnCallLogScreen();
        }

        public void OnTabLeft()
        {
        }

        void ShowCalls(IReadOnlyList<ICallLogItem> calls)
        {
            _calls.ItemsSource = calls.Select(c => new CallLogContactViewModel(c.Contact)).ToList();
            _emptyMessage.IsVisible = calls.Count == 0;
        }

        void OnCallSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Resetting SelectedItem below raises ItemSelected again with null; this return ends
            // that second call.
            if (e.SelectedItem == null)
                return;

            // Clearing the selection lets the same row be tapped again and raise the event anew.
            _calls.SelectedItem = null;
            new CallLogClickListener().OnClick(((CallLogContactViewModel)e.SelectedItem).E164Number);
        }
    }
}
