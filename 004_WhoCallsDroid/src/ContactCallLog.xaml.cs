/*
 * Displays a XAML-compiled page whose bindings read from the supplied call log view model.
 */
using WhoCalls.UITools;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WhoCalls
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ContactCallLog : ContentPage
    {
		public ContactCallLog (ContactDetailsCallLogViewModel viewModel)
		{
            // Set first, so bindings created in InitializeComponent resolve against this view
            // model immediately.
            BindingContext = viewModel;
			InitializeComponent ();
        }
	}
}
