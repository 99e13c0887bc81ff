using WhoCalls.UITools;
using Xamarin.Forms;

namespace WhoCalls
{
    /// <summary>
    /// A page that shows one web page of the app (its view model names it).
    /// </summary>
    public class WebPageContent : TitleNavigationPage
    {
        public WebPageContent(WebPageContentViewModel viewModel)
        {
            BindingContext = viewModel;
            // Back goes through NavigateBack, which never pops the root page.
            Back = new Command(ViewLauncher.Instance.NavigateBack);
            var webView = new NavigationAwareWebView { WebPageViewModel = viewModel };
            // Bound by name, so the web view follows later changes of WebPageName on the view
            // model.
            webView.SetBinding(WebView.SourceProperty, nameof(WebPageContentViewModel.WebPageName));
            BodyView = webView;
        }
    }
}
