/*
 * Shows a spammer's details page bound to its view model. Each time the page appears it rebuilds
 * its category views, and it sends the hardware back button through the view model's back command.
 */
using WhoCalls.PortableLogic;
using WhoCalls.UITools;
using Xamarin.Forms.Xaml;



namespace WhoCalls
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SpamerPage : TitleNavigationPage
	{
		public SpammerPageViewModel ViewModel => _viewModel;
		SpammerPageViewModel _viewModel;


		public SpamerPage(SpammerPageViewModel viewModel)
		{
			_viewModel = viewModel;
            BindingContext = _viewModel;

			InitializeComponent();
        }

		protected override void OnAppearing()
		{
			FillCategories();
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();
		}

		void FillCategories()
		{
			// Clearing first stops repeated appearances from stacking duplicate category views.
			_categories.Children.Clear();

			foreach (var category_id in _viewModel.Categories) {
				ContactCategory contactCategory = new ContactCategory();

				// An id missing from the local dictionary still gets a view, bound to an empty
				// string.
				string category = string.Empty;

				if (SpammerInfo.LocalCategoriesDictionary.ContainsKey(category_id)) {
					category = SpammerInfo.LocalCategoriesDictionary[category_id];
				}

				contactCategory.BindingContext = category;
				_categories.Children.Add(contactCategory);
			}
		}

		protected override bool OnBackButtonPressed()
		{
			// Returning true consumes the back press; false lets the platform perform its default
			// back navigation.
			if (_viewModel.GoBack.CanExecute(null)) {
				_viewModel.GoBack.Execute(null);
				return true;
			}
			else {
				return false;
			}
		}
	}
}
