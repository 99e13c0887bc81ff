/*
 * Resource dictionary whose entries come from its paired XAML markup, compiled at build time.
 */
using Xamarin.Forms.Xaml;

namespace WhoCalls.Styles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class Colors : Xamarin.Forms.ResourceDictionary
    {
        public Colors()
        {
            // Loads the XAML-defined entries; without this call the dictionary stays empty.
            InitializeComponent();
        }
    }
}
