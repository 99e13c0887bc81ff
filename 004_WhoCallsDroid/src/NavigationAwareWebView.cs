/*
 * A WebView that holds a `WebPageContentViewModel` reference.
 */
using WhoCalls.UITools;
using Xamarin.Forms;

namespace WhoCalls
{
    public class NavigationAwareWebView : WebView
    {
        private WebPageContentViewModel _webPageViewModel;

        public NavigationAwareWebView()
        {
        }

        public void OnStart()
        {
            
        }

        public void OnFinish()
        {
            
        }

        /// <summary>
        /// A plain CLR property rather than a BindableProperty, so it must be assigned in code or
        /// as a literal value; XAML binding cannot target it.
        /// </summary>
        public WebPageContentViewModel WebPageViewModel
        {
            get { return _webPageViewModel; }
            set { _webPageViewModel = value; }
        }
    }
}
