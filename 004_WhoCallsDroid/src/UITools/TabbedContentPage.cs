/*
 * Exposes the page's protected appearing and disappearing hooks so other code can raise them.
 */
using Xamarin.Forms;

namespace WhoCalls.UITools
{
    public class TabbedContentPage : TitleNavigationPage
    {
        public void SendAppearing()
        {
            OnAppearing();
        }

        public void SendDisappearing()
        {
            OnDisappearing();
        }
    }
}
