/*
 * Code-behind for a Xamarin.Forms content view whose layout comes from its build-compiled XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WhoCalls.CallLog.View
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class CallLogListAlertFrame : ContentView
	{
		public CallLogListAlertFrame()
		{
			// Builds the XAML-declared children; they don't exist before this call.
			InitializeComponent();
		}
	}
}
