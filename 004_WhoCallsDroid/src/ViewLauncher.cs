using System;
using System.Linq;
using System.Threading.Tasks;
using WhoCalls.CallLog.Workers;
using WhoCalls.PlatformDependent.Droid;
using WhoCalls.PortableLogic;
using Xamarin.Forms;
using CarouselPage = Xamarin.Forms.CarouselPage;

namespace WhoCalls
{
	/// <summary>
	/// A single instance, created by the static initializer and reached through Instance.
	/// </summary>
	public class ViewLauncher
    {
        public static ViewLauncher Instance { get; } = new ViewLauncher();

        private INavigation _navigationManager;
        private NavigationPage _navigationPage;

        /// <summary>
        /// Above zero while a push or pop is under way. It is raised before navigating and lowered
        /// by the navigation page's Pushed and Popped handlers.
        /// </summary>
        private int _navigationNestingLevel;
        private bool _modalNavigationInProgress;
        /// <summary>
        /// Only one instance exists, so a static lock is enough to guard the instance's modal flag.
        /// </summary>
        private static readonly object _modalNavigationLock = new object();

        private ContactDetails _contactDetailsPage;

        public bool IsNavigating => _navigationNestingLevel > 0 || _modalNavigationInProgress;

        public int NavigationStackDepth => _navigationManager.NavigationStack.Count;

        /// <summary>
        /// Top of the navigation stack. Assumes a root page has been set and the stack is not
        /// empty.
        /// </summary>
        public Page CurrentPage => _navigationManager.NavigationStack[_navigationManager.NavigationStack.Count - 1];

        public bool IsOnModalNavigationPage { get; private set; }

        /// <summary>
        /// Reading Instance runs the static initializer, so the single object exists from here on.
        /// Its hash code is logged.
        /// </summary>
        internal static void CreateInstance()
        {
            Log.EnterMethod(nameof(ViewLauncher) + "." + nameof(CreateInstance));
            var instance = Instance;
            Log.LeaveMethod(nameof(ViewLauncher) + "." + nameof(CreateInstance), instance.GetHashCode());
        }

        private ViewLauncher() { }

		#region Commands

        /// <summary>
        /// async void, with no caller to observe failures, so they are logged here.
        /// </summary>
        internal async void Push(WebPageContent page)
		{
		    try
		    {
                await PushAsync(page);
		    }
            catch(Exception ex)
		    {
		        Log.Exception(ex);
		    }
		}

        internal async Task PushAsync(Page page)
		{
			// Raised before the push; the Pushed handler lowers it. Failures are logged, not
			// rethrown.
			_navigationNestingLevel++;

		    try
		    {
                await _navigationPage.PushAsync(page);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        /// <summary>
        /// Subscribed only to the current navigation page; see AssignMainPage.
        /// </summary>
        void _navigationPage_Popped(object sender, NavigationEventArgs e)
        {
            _navigationNestingLevel--;
        }

        void _navigationPage_Pushed(object sender, NavigationEventArgs e)
        {
            _navigationNestingLevel--;
        }

		internal async void GoToPermissionThroughSettingsPage()
		{
			try
			{
				// Any open modal is popped first, without animation, before the platform screen
				// opens.
				if (_navigationManager.ModalStack.Any())
				{
					await SafePopModalAsync();
				}
                
				DroidServiceProvider.Instance.PlatformTools.ShowPermissionExplanationScreen();
			}
			catch (Exception ex)
			{
				Log.Exception(ex);
			}
		}

		internal async void GoToCallLogPermissionExplanationScreen()
	    {
	        try
	        {
	            if (_navigationManager.ModalStack.Any())
	            {
	                await SafePopModalAsync();
	            }

	            DroidServiceProvider.Instance.PlatformTools.ShowPermissionExplanationScreenWithCallLog();
	        }
	        catch (Exception ex)
	        {
	            Log.Exception(ex);
	        }
	    }

		public void ShowLicenseScreen()
		{
			DroidServiceProvider.Instance.PlatformTools.ShowLicenseScreen();
		}

		internal async void NavigateBack()
	    {
	        try
	        {
                await NavigateBackAsync();
            }
            catch (Exception ex)
	        {
	            Log.Exception(ex);
	        }
        }

	    /// <summary>
	    /// Asserts the UI thread. With only the root page left it returns without popping, so the
	    /// root is never removed.
	    /// </summary>
	    internal async Task NavigateBackAsync()
	    {
            Log.EnterMethod("ViewLauncher.NavigateBack");
            Utils.AssertUiThread(nameof(NavigateBackAsync));
	        try
	        {
	            var navigationStack = _navigationManager.NavigationStack;
	            if (navigationStack.Count <= 1)
	            {
	                Log.LeaveMethod($"ViewLauncher.NavigateBack() In the steak is only {navigationStack.Count} element in the stack. Can not execute NavigateBack");
                    return;
	            }

	            await PopAsync();
	        }
	        catch (Exception ex)
	        {
	            Log.Exception(ex);
	        }
            Log.LeaveMethod("ViewLauncher.NavigateBack");
        }

        public async Task PopAsync()
		{
			_navigationNestingLevel++;

		    try
		    {
                await _navigationManager.PopAsync();
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        public async Task PopModalAsync()
        {
            try
            {
                await SafePopModalAsync();
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }


        }

        /// <summary>
        /// The flag is cleared before the pop starts, so readers see false at once.
        /// </summary>
        public async void PopModalNavigationPage()
        {
            IsOnModalNavigationPage = false;
            await PopModalAsync();
        }

        internal async void ClearStack()
		{
			await ClearStackAsync();
		}

        /// <summary>
        /// Pops to the root only when the root is Main; any other stack is left as it is. An empty
        /// stack throws in First(), which is logged.
        /// </summary>
        internal async Task ClearStackAsync()
		{
            Log.EnterMethod("ClearStackAsync");
		    _navigationNestingLevel++;

		    try
		    {
		        var rootPage = _navigationManager.NavigationStack.First();
		        if (rootPage is Main)
		        {
		            await _navigationManager.PopToRootAsync();
		        }
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }

		    _navigationNestingLevel--;
            Log.LeaveMethod("ClearStackAsync");
        }


        internal async void ShowCheckNumberView()
        {
            Log.EnterMethod("ShowCheckNumberView");
            Utils.AssertUiThread(nameof(ShowCheckNumberView));

            // Works only when Main is the root. The stack is cleared first so Main is on top
            // before its tab changes.
            if (_navigationManager.NavigationStack.First() is Main mainPage)
            {
                await ClearStackAsync();

                // Index 1 of Main's children is the tab this method activates.
                mainPage.CurrentPage = mainPage.Children[1];
                Log.Message("CheckNumberView activated", Severity.Debug);
            }
            else
            {
                Log.Message("Can't activate the CheckNumberView. We should be on the carousel.", Severity.Debug);
            }

            Log.LeaveMethod("ShowCheckNumberView");
        }

        internal async Task DisplayAlertAsync(string title, string message, string cancel)
	    {
		    await CurrentPage.DisplayAlert(title, message, cancel);
	    }

		internal async Task<bool> DisplayAlertAsync(string title, string message, string accept, string cancel)
		{
			return await CurrentPage.DisplayAlert(title, message, accept, cancel);
		}

        /// <summary>
        /// False before any root page is set. Pages are compared by Id, so the answer is true only
        /// when fromPage is not on top.
        /// </summary>
        internal bool CanGoBack(Page fromPage)
	    {
	        return 
                _navigationManager != null &&
                _navigationManager.NavigationStack.Count > 0 && 
                _navigationManager.NavigationStack.Last().Id != fromPage.Id;
	    }

        internal void ShowSpamerPage(MobileSdk.WhoCalls.IBlackPoolRange model)
        {
            PerformNavigation(new SpamerPage(new SpammerPageViewModel(model)));
        }

        internal void ShowSpamerPage(MobileSdk.WhoCalls.IContact model)
        {
            PerformNavigation(new SpamerPage(new SpammerPageViewModel(model)));
        }

        internal void ShowContactDetails(MobileSdk.WhoCalls.IContact contact)
        {
            // Details load through the worker; OnConactDetailsRedy shows them once ready.
            CallLogWorker.Instance.SendRequest(new LoadConactDetailsRequest(contact, OnConactDetailsRedy));
        }

        /// <summary>
        /// One ContactDetails page is reused for each contact and only gets a new model. If it sits
        /// lower in the stack it is removed and pushed again, since a page may appear in the stack
        /// only once.
        /// </summary>
        private void OnConactDetailsRedy(ContactDetailsViewModel viewModel)
        {
            Utils.AssertUiThread(nameof(OnConactDetailsRedy));

            _contactDetailsPage = _contactDetailsPage ?? new ContactDetails();

            _contactDetailsPage.UpdateModel(viewModel);

            if (CurrentPage == _contactDetailsPage)
                return;
            if (_navigationManager.NavigationStack.Contains(_contactDetailsPage))
                _navigationManager.RemovePage(_contactDetailsPage);
            PerformNavigation(_contactDetailsPage);
        }

        internal void ShowSpamerPage(string phoneNumber)
        {
            Utils.AssertUiThread(nameof(ShowSpamerPage));

            // Read before Utils.RunAsync. The tab switch and the push inside go back through
            // Utils.BeginInvokeOnMainThread.
            var currentPage = CurrentPage;

		    Utils.RunAsync(() =>
		    {
		        var spammerPage = currentPage as SpamerPage;
		        if (spammerPage != null)
		        {
		            var viewModel = spammerPage.ViewModel;
		            if (viewModel != null)
		            {
		                var formattedPhoneNumber = PhoneNumberFormatServices.GetFormattedPhoneNumber(phoneNumber);
		                // If a spammer page for the same formatted number is already on top,
		                // nothing is pushed. The comparison ignores case.
		                if (spammerPage.ViewModel.PhoneNumber.Equals(formattedPhoneNumber, StringComparison.CurrentCultureIgnoreCase))
		                {
		                    return;
                        }
		            }
		        }
                
		        var mainPage = currentPage as Main;
		        if (mainPage != null)
		        {
		            Utils.BeginInvokeOnMainThread(() =>
		            {
		                // When Main is on top, its child at index 2 is selected before the spammer
		                // page is pushed over it.
		                mainPage.CurrentPage = mainPage.Children[2];

	                }, 0);
		        }

		        var newViewModel = new SpammerPageViewModel(phoneNumber);
		        Utils.BeginInvokeOnMainThread(() => { PerformNavigation(new SpamerPage (newViewModel));});
		    });
		}


	    /// <summary>
	    /// Acts only when Main is on top; its child at index 3 is selected.
	    /// </summary>
	    public void ShowSettingsPage()
	    {
	        var mainPage = CurrentPage as Main;
	        if (mainPage != null)
	        {
	            mainPage.CurrentPage = mainPage.Children[3];
            }
        }

        internal void ShowServiceNotificationPermissionPage()
        {
            DroidServiceProvider.Instance.PlatformTools.ShowServiceNotificationPermissionScreen();
        }

        internal async void ShowContactDetailsCallLog(string e164Number)
        {
            Utils.AssertUiThread(nameof(ShowContactDetailsCallLog));

            try
            {
                var contactDetailsCallLogViewModel = new ContactDetailsCallLogViewModel(e164Number);
                // The page is pushed first and its items load afterwards, so the page is visible
                // while loading.
                await PerformNavigationAsync(new ContactCallLog(contactDetailsCallLogViewModel));
                await contactDetailsCallLogViewModel.LoadCallLogItems();
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
        }

        internal void ShowCategoriesSelectionView(SpammerPageViewModel viewModel)
        {
            PerformNavigation(new SpamCategoriesSelection(viewModel));
        }

        internal void ShowAtSpamCallActionView()
        {
            DroidServiceProvider.Instance.PlatformTools.OpenSpamBlockingSettings();
        }

        internal void ShowPopupSettings()
        {
            DroidServiceProvider.Instance.PlatformTools.OpenPopupSettings();

        }

        internal void ShowAboutView()
        {
            DroidServiceProvider.Instance.PlatformTools.ShowAboutScreen();
        }

        internal void SwitchToNextCarouselPage()
        {
            var carousel = CurrentPage as CarouselPage;
            if (carousel != null)
            {
                // On the last child, or when the carousel is not on top, nothing changes.
                var i = carousel.Children.IndexOf(carousel.CurrentPage);
                if (carousel.Children.Count > i + 1)
                {
                    carousel.CurrentPage = carousel.Children[i + 1];
                }

            }
        }

        internal void ShowPermissionListPage()
        {
            DroidServiceProvider.Instance.PlatformTools.ShowPermissionsScreen();
        }


        #endregion

        #region Navigation Implementation

        private async void PerformNavigation(Page toPage)
        {
            await PerformNavigationAsync(toPage);
        }

        /// <summary>
        /// Raises the counter for the whole call and lowers it in finally, on top of the raise
        /// PushAsync makes.
        /// </summary>
        private async Task PerformNavigationAsync(Page toPage)
        {
            Log.EnterMethod(nameof(ViewLauncher) + "." + nameof(PerformNavigationAsync), toPage?.GetType().FullName);
            Utils.AssertUiThread(nameof(PerformNavigationAsync));

            _navigationNestingLevel++;

            try
            {
                await PushAsync(toPage);
                Log.Message(nameof(ViewLauncher) + "." + nameof(PerformNavigationAsync) + " toPage pushed", Severity.Debug);
            }
            finally
            {
                _navigationNestingLevel--;
            }
            Log.LeaveMethod(nameof(ViewLauncher) + "." + nameof(PerformNavigationAsync));
        }

        #endregion

        #region Navigation Infrastructure

        internal void SetRootPage(string spamNumber = null)
        {
            Utils.AssertUiThread(nameof(SetRootPage));

            AssignMainPage(spamNumber);
        }


        private void AssignMainPage(string spamNumber = null)
        {
            Log.EnterMethod(nameof(AssignMainPage));
            Utils.AssertUiThread(nameof(AssignMainPage));
            try
            {
                // Handlers move from the old page to the new one, so a discarded stack can no
                // longer change the counter.
                var oldNavigationPage = _navigationPage;
                if (oldNavigationPage != null)
                {
                    oldNavigationPage.Pushed -= _navigationPage_Pushed;
                    oldNavigationPage.Popped -= _navigationPage_Popped;
                }
                NavigationPage newNavigationPage;
                if (spamNumber == null)
                {
                    newNavigationPage = new NavigationPage(new Main());
                }
                else
                {
                    AssignNavigationStack(out newNavigationPage, spamNumber);
                }

                newNavigationPage.Pushed += _navigationPage_Pushed;
                newNavigationPage.Popped += _navigationPage_Popped;

                _navigationPage = newNavigationPage;
                _navigationManager = newNavigationPage.Navigation;
                // The reused details page belonged to the old stack, so it is dropped.
                _contactDetailsPage = null;
                // Set last: if anything above throws, the exception is logged and the previous
                // page stays shown.
                Application.Current.MainPage = newNavigationPage;
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }

            Log.LeaveMethod(nameof(AssignMainPage));
        }

        /// <summary>
        /// Builds a stack with Main, on its child at index 2, under the spammer page, so going back
        /// from the spammer page lands on Main.
        /// </summary>
        private void AssignNavigationStack(out NavigationPage newNavigationPage, string spamNumber)
	    {
	        var mainPage = new Main();
	        mainPage.CurrentPage = mainPage.Children[2];

	        var spamerPage = new SpamerPage(new SpammerPageViewModel(spamNumber));
	        newNavigationPage = new NavigationPage(spamerPage);
	        newNavigationPage.Navigation.InsertPageBefore(mainPage, spamerPage);

	    }

	    private async void SafePopModal()
        {
            await SafePopModalAsync();
        }

        /// <summary>
        /// Only one modal pop or push runs at a time; a call made while another is running returns
        /// at once without doing anything. The flag is cleared in finally, and a failed pop is
        /// rethrown to the caller.
        /// </summary>
        private async Task SafePopModalAsync()
        {
            lock (_modalNavigationLock)
            {
                if (_modalNavigationInProgress)
                {
                    return;
                }

                _modalNavigationInProgress = true;
            }

            try
            {
                await _navigationManager.PopModalAsync(false);
            }
            finally
            {
                _modalNavigationInProgress = false;
            }
        }

        /// <summary>
        /// Same guard as SafePopModalAsync, but a failure is logged, not rethrown.
        /// </summary>
        private async Task SafePushModalAsync(Page page)
        {
            lock (_modalNavigationLock)
            {
                if (_modalNavigationInProgress)
                {
                    return;
                }

                _modalNavigationInProgress = true;
            }

            try
            {
                await _navigationManager.PushModalAsync(page);
            }
            catch (Exception ex)
            {
                Log.Exception(ex);
            }
            _modalNavigationInProgress = false;
        }

        #endregion

    }
}
