/*
 * Code-behind for a XAML resource dictionary whose markup is compiled at build time.
 */
using Xamarin.Forms.Xaml;

namespace WhoCalls.Styles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LabelStyles : Xamarin.Forms.ResourceDictionary
    {
        public LabelStyles()
        {
            // Loads the entries declared in the XAML.
            this.InitializeComponent();
        }
    }
}
