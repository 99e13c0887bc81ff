/*
 * Shows a checklist of every locally known spam category for one spammer page view model. Rows are
 * pre-ticked from that view model's current category ids and sorted by name. Tapping a row flips
 * its tick and marks the page as edited. Saving writes the ticked ids back as a new list and pops
 * the page. Hardware and soft back both go through OnBackButtonPressed, which asks for
 * confirmation before discarding edits and otherwise just pops, so the view model changes only
 * through Save.
 */
using System;
using WhoCalls.PlatformDependent.Droid;
using WhoCalls.PortableLogic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using WhoCalls.Droid.Localization;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using WhoCalls.UITools;

namespace WhoCalls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SpamCategoriesSelection : ContentPage, ISoftBackButtonClickInterceptor
    {
        /// <summary>
        /// Set by any row tap, even one that restores the original tick; it only decides whether
        /// back asks for confirmation.
        /// </summary>
        bool _isSelectionChanged = false;
        ObservableCollection<SpamCategorySelectionViewModel> _spammerCategoryCollection;
        SpammerPageViewModel _spammerPageViewModel;

		public SpamCategoriesSelection(SpammerPageViewModel viewModel)
		{
            InitializeComponent();
            _spammerPageViewModel = viewModel;
            categoriesList.ItemSelected += OnItemSelected;
            // Each dictionary entry becomes one row keyed by its id, with Selected true when the
            // id is already in the view model's Categories, so reopening the page shows the
            // current choice; rows are ordered by display name, not id.
            _spammerCategoryCollection = new ObservableCollection<SpamCategorySelectionViewModel>(SpammerInfo.LocalCategoriesDictionary.Select(x => new SpamCategorySelectionViewModel() { Id = x.Key, Name = x.Value, Selected = _spammerPageViewModel.Categories.Contains(x.Key) }).OrderBy(x => x.Name));
            categoriesList.ItemsSource = _spammerCategoryCollection;
        }

        private void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing SelectedItem below raises this handler again with null, and returning here
            // keeps that second call from flipping the row back.
            if (e.SelectedItem == null)
                return;
            var item = e.SelectedItem as SpamCategorySelectionViewModel;
            // The row's own Selected flag is what SaveData later reads; the list highlight is
            // cleared right after so tapping the same row again raises ItemSelected once more.
            item.Selected = !item.Selected;
            ((ListView)sender).SelectedItem = null;
            _isSelectionChanged = true;
        }

        protected override bool OnBackButtonPressed()
        {
            // The alert must be awaited but this override returns synchronously, so the work is
            // queued on the main thread and true is returned at once to stop the default back
            // navigation.
            Device.BeginInvokeOnMainThread(async () =>
            {
                if (_isSelectionChanged)
                {
                    bool Yes = await DisplayAlert(Localization.CancelAttention, Localization.DiscardChangesConfirmation, Localization.Ok, Localization.Cancel);
                    // Declining leaves the page open with the edits still in place.
                    if (Yes)
                    {
                        try
                        {
                            await ViewLauncher.Instance.PopAsync();
                        } catch (Exception ex)
                        {
                            // A failed pop is only logged at debug level and the page stays open.
                            Log.Message(ex.ToString(), Severity.Debug);
                        }
                    }
                }
                else
                {
                    try
                    {
                        await ViewLauncher.Instance.PopAsync();
                    }
                    catch (Exception ex)
                    {
                        Log.Message(ex.ToString(), Severity.Debug);
                    }
                }
            });
            return true;
        }

        public void SoftBackButtonPressed()
        {
            OnBackButtonPressed();
        }

        async void Save(object sender, EventArgs args)
        {
            // Data is written before popping, so the categories are updated even if the pop then
            // fails.
            SaveData();
			try
			{
				await ViewLauncher.Instance.PopAsync();
			}
			catch (Exception ex)
			{
				Log.Message(ex.ToString(), Severity.Debug);
			}
        }

        void SaveData()
        { 
            // Reads rows back from ItemsSource, the collection built in the constructor, and
            // replaces Categories with a fresh list of ticked ids in name-sorted row order.
            _spammerPageViewModel.Categories = new List<int>(categoriesList.ItemsSource.Cast<SpamCategorySelectionViewModel>().Where(x => x.Selected).Select(x => x.Id));
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }
        /// <summary>
        /// Like SoftBackButtonPressed, this reuses the hardware-back flow so every back path gets
        /// the same discard prompt.
        /// </summary>
        public void OnSoftBackButtonClick()
        {
            OnBackButtonPressed();
        }
    }
}
