/*
 * Code-behind of a XAML resource dictionary compiled at build time; the constructor loads its
 * content through InitializeComponent.
 */
using Xamarin.Forms.Xaml;

namespace WhoCalls.Styles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ButtonStyles : Xamarin.Forms.ResourceDictionary
    {
        public ButtonStyles()
        {
            this.InitializeComponent();
        }
    }
}
