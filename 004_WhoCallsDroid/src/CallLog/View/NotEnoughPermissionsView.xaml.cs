/*
 * Code-behind for a compiled-XAML ContentView that adds no logic of its own.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using WhoCalls.PortableLogic;
using WhoCalls.Droid.SdkContactHelpers;
using MobileSdk.WhoCalls;
using WhoCalls.UI.Localization;
using WhoCalls.CallLog.ViewModel;
using WhoCalls.PlatformDependent.Droid;
using WhoCalls.PlatformDependent;
using SkiaSharp.Views.Forms;

namespace WhoCalls.CallLog.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NotEnoughPermissionsView : ContentView
    {
        public NotEnoughPermissionsView()
        {
            // Builds the children declared in the XAML; without this call the view stays empty.
            InitializeComponent();
        }
    }
}
