/*
 * Holds the web view source a page shows, and declares a nested enum with two page states: Loading
 * and Ready.
 */
using Xamarin.Forms;
using WhoCalls.PortableLogic.Tools;

namespace WhoCalls.UITools
{
    public class WebPageContentViewModel : NotificationObject
    {

       public WebViewSource WebPageName { get; set; }

        public enum WebPageState
        {
            Loading,
            Ready
        }

        public WebPageContentViewModel()
        {

        }

    }
}
