/*
 * Page showing one contact's details. UpdateModel installs a view model, binds the content and
 * spam buttons' visibility to its flags, rebuilds the category views and reports the screen visit.
 * It registers a callback with the call-log worker keyed by the E.164 number, and that callback
 * re-enters UpdateModel with the new model, so changes the worker reports refresh the page.
 * OnAppearing shows the banner when the license is inactive and re-registers the callback.
 */
using System;
using Com.Daldario.Whocalls;
using WhoCalls.CallLog.Workers;
using WhoCalls.Droid.Localization;
using WhoCalls.PortableLogic;
using WhoCalls.UITools;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MobileSdk.WhoCalls;
using Application = Android.App.Application;
using Color = Android.Graphics.Color;
using ColorStateList = Android.Content.Res.ColorStateList;
using View = Android.Views.View;

namespace WhoCalls
{
    public sealed partial class ContactDetails : TitleNavigationPage
    {
        /// <summary>
        /// Delegate cached once in the constructor, so each registration with the worker passes the
        /// same instance.
        /// </summary>
        private Action<ContactDetailsViewModelChangedResponce> _onContactsChangedResponce;
        private ContactDetailsViewModel _viewModel;
	    
	    public ContactDetails()
	    {
	        InitializeComponent ();
	        NavigationPage.SetHasNavigationBar(this, false);
	        // Content and both spam buttons stay hidden until UpdateModel binds their visibility
	        // to the view model.
	        _contactDetailsContent.IsVisible = false;
	        _deleteFromSpamButton.IsVisible = false;
	        _markAsSpamButton.IsVisible = false;
	        _onContactsChangedResponce = OnContactsChangedResponce;
	    }
	    
	    internal void UpdateModel(ContactDetailsViewModel viewModel)
	    {
	        Utils.AssertUiThread("UpdateModel");
	        _viewModel = viewModel;
	        CallLogWorker.Instance.SetResponseMethods(viewModel.E164Number, _onContactsChangedResponce);
	        BindingContext = viewModel;
	        _contactDetailsContent.SetBinding(IsVisibleProperty, "IsNumberVisible");
	        _deleteFromSpamButton.SetBinding(IsVisibleProperty, "IsSpam");
	        _markAsSpamButton.SetBinding(IsVisibleProperty, "IsNotLocalSpam");
            FillCategories();
	        WhoCallsStatSender.OnContactDetailsScreen();
	    }

	    private void OnContactsChangedResponce(ContactDetailsViewModelChangedResponce msg)
	    {
            UpdateModel(msg.ViewModel);
	    }

	    protected override void OnAppearing()
	    {
            Log.EnterMethod("ContactDetails.OnAppearing");
	        // Local copy of the field; it is null before the first UpdateModel, and then only the
	        // banner is updated.
	        var  viewModel = _viewModel;
	        _offlineDbBanner.Hide();
	        var isActive = AndroidFacade.IsLicenseActive;
	        ShowBanner(!isActive);
            if (viewModel != null)
	        {
	            CallLogWorker.Instance.SetResponseMethods(viewModel.E164Number, _onContactsChangedResponce);
	            Categories.IsVisible = !viewModel.Categories.IsEmpty;
	        }
	        base.OnAppearing();
	        Log.LeaveMethod("ContactDetails.OnAppearing");
	    }

	    private void ShowBanner(bool show)
	    {
	        if (show)
	        {
	            _offlineDbBanner.Show();
	            return;
	        }
	        _offlineDbBanner.Hide();
	    }

	    protected override void OnDisappearing()
	    {
	        base.OnDisappearing();
        }

	    public ImageSource BackButtonIcon => PathToPlatformPathConverter.GetImageSourceFromGenericPath("back");

        private void FillCategories()
	    {
	        // The rebuild is posted to the main thread and reads _viewModel when it runs, so an
	        // UpdateModel that lands before it executes shows that newer model's categories.
	        Device.BeginInvokeOnMainThread(() =>
	        {
	            Categories.BatchBegin();
	            try
	            {
	                Categories.Children.Clear();
	                foreach (var category in _viewModel.Categories)
	                {
	                    var viewCategory = new ContactCategory {BindingContext = category};
	                    Categories.Children.Add(viewCategory);
	                }
	                Categories.IsVisible = !_viewModel.Categories.IsEmpty;
	            }
	            finally
	            {
	                Categories.BatchCommit();
	            }
	        });
	    }
	}
}
