/*
 * View model for a phone-number check screen. It holds the typed number and enables the Search
 * command only while the number validates and no check is running. A search starts a contact load,
 * and the completion handler runs on the main thread to show contact details, a failure alert, or
 * a popup inviting a spam report. It also rebuilds a promotional banner list each time the screen
 * appears and sends a statistics event when the carousel shows its first or second banner.
 */
using Android.Runtime;
using CarouselView.FormsPlugin.Abstractions;
using MobileSdk.WhoCalls;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using WhoCalls.Droid.Localization;
using WhoCalls.Droid.SdkContactHelpers;
using WhoCalls.PortableLogic;
using Xamarin.Forms;
using Com.Daldario.Whocalls;
using Product = Com.Daldario.Whocalls.Feature.Ads.Product;
using System.Diagnostics.CodeAnalysis;

namespace WhoCalls
{
    public class WhoCallsViewModel : ValidatableViewModelBase
    {
        /// <summary>
        /// Holds only the validation outcome; the public SearchPossible also folds in
        /// SearchInProgress.
        /// </summary>
        private bool _searchPossible;
        private bool _searchInProgress;

        private ObservableCollection<BannerViewModel> _banners = new ObservableCollection<BannerViewModel>();

        public WhoCallsViewModel()
        {
            // The CanExecute delegate reads SearchPossible, so both property setters call
            // ChangeCanExecute to refresh the command's enabled state.
            Search = new Command(PerformSearch, () => SearchPossible);

            BannerSwitched = new Command(OnBannerSwitched);
        }

        public string PhoneNumber
        {
            get
            {
                return _phoneNumber;
            }
            set
            {
                if (_phoneNumber == value)
                {
                    return;
                }
                WasChanged = true;
                _phoneNumber = value;
                // A null or empty number skips validation and disables search; otherwise the
                // Validate task is waited synchronously through Result, and only Success enables
                // search.
                if (!string.IsNullOrEmpty(_phoneNumber))
                {
                    SearchPossible = Validate().Result == ValidationResultCode.Success;
                }
                else
                {
                    SearchPossible = false;
                }
                NotifyPropertyChanged("PhoneNumber");
            }
        }
        
        /// <summary>
        /// Clearing the in-progress flag through its setter re-raises SearchPossible, so Search
        /// becomes enabled again if the current number last validated.
        /// </summary>
        internal void Init()
        {
            SearchInProgress = false;
        }

        public bool SearchPossible
        {
            get
            {
                // Example: with a valid number (_searchPossible true) while a check is running,
                // this returns false.
                return _searchPossible && !SearchInProgress;
            }
            private set
            {
                _searchPossible = value;
                NotifyPropertyChanged("SearchPossible");
                (Search as Command)?.ChangeCanExecute();

            }
        }

        public bool SearchInProgress
        {
            get
            {
                return _searchInProgress;
            }
            set
            {
                _searchInProgress = value;
                NotifyPropertyChanged("SearchInProgress");
                // The SearchPossible getter depends on this flag, so both notifications are
                // raised.
                NotifyPropertyChanged("SearchPossible");
                (Search as Command)?.ChangeCanExecute();
            }
        }

        public ICommand Search { get; }

        public ICommand BannerSwitched { get; }

        public ObservableCollection<BannerViewModel> Banners
        {
            get
            {
                return _banners;
            }
        }

        private async Task<ObservableCollection<BannerViewModel>> UpdateBanners()
        {
            // With an active license no banners are offered, and an empty list is returned.
            if (AndroidFacade.IsLicenseActive)
                return new ObservableCollection<BannerViewModel>();

            var items = new ObservableCollection<BannerViewModel>();

            // The Freemium banner always comes first and carries the expired flag; the other two
            // are added only when their product is not installed, so the list holds one to three
            // items.
            items.Add(new BannerViewModel(KLProduct.Freemium, AndroidFacade.IsLicenseExpired));

            if (!AndroidFacade.IsProductInstalled(Product.Kisa))
            {
                items.Add(new BannerViewModel(KLProduct.KISAfull));
            }

            if (!AndroidFacade.IsProductInstalled(Product.PasswordManager))
            {
                items.Add(new BannerViewModel(KLProduct.KPM));
            }

            return items;
        }

        public void OnAppearing(CarouselViewControl carousel)
        {
            Log.Message("WhoCallsViewModel#OnAppearing", Severity.Debug);

            // Blocks until the list is built, then replaces the collection instance rather than
            // editing it, so the "Banners" notification is what makes bindings read the new
            // object.
            var task = UpdateBanners();
            task.Wait();
            _banners = task.Result;

            NotifyPropertyChanged("Banners");
        }

        public int BannerSelected { get; set; }

        private void OnBannerSwitched()
        {
            // Only indices 0 and 1 send statistics; any other index is ignored.
            switch (BannerSelected)
            {
                case 0:
                    WhoCallsStatSender.CarouselFirstBannerShowEvent();
                    break;

                case 1:
                    WhoCallsStatSender.CarouselSecondBannerShowEvent();
                    break;
            }
        }

        private void PerformSearch()
        {
            // Disables Search for the duration of the check; within this class the flag is cleared
            // only by Init.
            SearchInProgress = true;

            var contactHelper = new ContactDataLoadHelper(_phoneNumber);
            // The handler is attached before StartLoad, and it detaches itself when first called.
            contactHelper.ContactDataLoaded += OnContactDataLoaded;
            contactHelper.StartLoad(CloudInfoRequestCase.PhoneNumberCheck);

            WhoCallsStatSender.CheckNumberEvent();
        }

        private void OnContactDataLoaded(object sender, IContact contact)
        {
            ((ContactDataLoadHelper)sender).ContactDataLoaded -= OnContactDataLoaded;

            // The cloud query result is read on the calling thread; all UI work below is
            // marshalled to the main thread.
            var cytazoInfoQueryResult = contact.GetCloudInfo(CloudInfoRequestCase.PhoneNumberCheck);
            Device.BeginInvokeOnMainThread(async () =>
            {
                Utils.AssertUiThread("OnContactDataLoaded");
                Log.Message($"CloudInfo request case = {CloudInfoRequestCase.PhoneNumberCheck.Name()} ({CloudInfoRequestCase.PhoneNumberCheck.Ordinal()})", Severity.Debug);

                // Cloud data is consulted only when the phone book has no entry and the user has
                // given no info; otherwise details are shown directly.
                if (contact.PhoneBookInfo.Status == PhoneBookInfoStatus.NoData && !contact.UserProvidedInfo.HasInfo)
                {
                    var cytazoStatus = cytazoInfoQueryResult.Result.JavaCast<ICloudInfo>()?.Status;
                    // A missing, Error or NotLoaded cloud status shows the failure alert and then
                    // re-enables searching through Init.
                    if (cytazoStatus == null || cytazoStatus == CloudInfoStatus.Error || cytazoStatus == CloudInfoStatus.NotLoaded)
                    {
                        await ViewLauncher.Instance.DisplayAlertAsync(Localization.CytazoDetectFaliureHeader, Localization.CytazoDetectFailure, Localization.Close);

                        Init();
                        return;
                    }

                    // A loaded status combined with a spammer or yellow-page flag sends a
                    // statistics event chosen by the cloud info's own spammer flag, then opens the
                    // details.
                    if (cytazoStatus.IsLoaded)
                    {
                        if (contact.IsGlobalSpammer || contact.IsYellowPage)
                        {
                            var cloudInfo = cytazoInfoQueryResult.Result.JavaCast<ICloudInfo>();
                            if (cloudInfo.IsGlobalSpammer)
                                WhoCallsStatSender.CheckedNumberIsSpamEvent();
                            else
                                WhoCallsStatSender.CheckedNumberKnownEvent();
                            ViewLauncher.Instance.ShowContactDetails(contact);
                            return;
                        }
                    }
                    // Any other outcome is reported as no info. The popup's accept button opens
                    // the spammer page unless the number is private, and the dismiss button
                    // re-enables searching through Init.
                    WhoCallsStatSender.CheckedNumberNoInfoEvent();
                    var addSpamPopupResult = await ViewLauncher.Instance.DisplayAlertAsync(string.Format(Localization.NoContact, _phoneNumber),
                        Localization.AddSpamNumberInvitation, Localization.AddSpamInfo.ToUpper(), Localization.CheckNumber_AddSpamPopupClose.ToUpper());
                    if (addSpamPopupResult)
                    {
                        if (!contact.IsPrivateNumber)
                        {
                            ViewLauncher.Instance.ShowSpamerPage(_phoneNumber);
                        }
                    }
                    else
                    {
                        Init();
                    }
                }
                else
                {
                    ViewLauncher.Instance.ShowContactDetails(contact);
                }
            });
        }
    }
}
