/*
 * A Xamarin.Forms view built from compiled XAML, whose Show and Hide methods toggle its
 * visibility.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WhoCalls.UITools
{
    [ XamlCompilation(XamlCompilationOptions.Compile) ]
    public partial class BannerView : ContentView
	{
        public BannerView()
        {
            // Loads the controls declared in the paired XAML file.
            InitializeComponent();
        }

        public void Show()
        {
            IsVisible = true;
        }

        public void Hide()
        {
            IsVisible = false;
        }
    }
}
