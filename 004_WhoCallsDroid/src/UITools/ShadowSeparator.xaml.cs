/*
 * Content view whose visuals come entirely from its compiled XAML; it has no logic.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WhoCalls.UITools
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ShadowSeparator : ContentView
    {
        public ShadowSeparator()
        {
            InitializeComponent();
        }
    }
}
