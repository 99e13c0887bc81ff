/*
 * Renders NavigationAwareWebView on Android with a transparent background and installs a
 * WebViewClient bound to the Forms element. When a page finishes loading, the client waits briefly
 * for a nonzero content height and copies it into the Forms view's HeightRequest. Links with an
 * http, https or mailto scheme go to the platform's URL opener instead of loading inside the web
 * view. The client tells the element about navigation through OnStart and OnFinish.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Webkit;
using WhoCalls.PlatformDependent.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using WebViewRenderer = Xamarin.Forms.Platform.Android.WebViewRenderer;

[assembly: ExportRenderer(typeof(WhoCalls.NavigationAwareWebView), typeof(WhoCalls.Droid.UI.NavigationAwareWebViewRenderer))]

namespace WhoCalls.Droid.UI
{
    public class NavigationAwareWebViewRenderer : WebViewRenderer
    {
        public NavigationAwareWebViewRenderer(Context context) : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.WebView> e)
        {
            base.OnElementChanged(e);

            if (e.NewElement != null)
            {
                Control?.SetBackgroundColor(Android.Graphics.Color.Transparent);
                // The element is passed through an as-cast, so the client receives null for any
                // WebView that is not a NavigationAwareWebView.
                Control?.SetWebViewClient(
                    new NavigationAwareWebViewClient(e.NewElement as NavigationAwareWebView));
            }
        }

        class NavigationAwareWebViewClient : WebViewClient
        {
            private NavigationAwareWebView _webView;

            public NavigationAwareWebViewClient(NavigationAwareWebView formsView)
            {
                _webView = formsView;
            }

            public override async void OnPageFinished(Android.Webkit.WebView view, string url)
            {
                if (_webView != null)
                {
                    try
                    {
                        // ContentHeight can still be 0 right after the load. This polls up to 10
                        // times at 100 ms intervals, about one second at most, and then uses
                        // whatever height is reported, even 0.
                        for (int i = 10; view.ContentHeight == 0 && i > 0; i--)
                            await Task.Delay(100);

                        _webView.HeightRequest = view.ContentHeight;
                    }
                    catch (ObjectDisposedException ObjectIsDisposed)
                    {
                        // If the view is disposed during the wait, the method returns without
                        // calling the base handler or OnFinish.
                        return;
                    }
                }

                base.OnPageFinished(view, url);
                _webView.OnFinish();
            }

            public override bool ShouldOverrideUrlLoading(Android.Webkit.WebView view, IWebResourceRequest request)
            {
                _webView.OnStart();
                string url = request.Url.ToString();
                // Returning true tells the WebView that the navigation is handled, so matching
                // links open outside and the current page stays. Other schemes fall through to the
                // default behaviour.
                if (url.StartsWith("http://") || url.StartsWith("https://") || url.StartsWith("mailto:"))
                {
                    DroidServiceProvider.Instance.PlatformTools.OpenUrl(url);
                    return true;
                }

                return base.ShouldOverrideUrlLoading(view, request);
            }

            /// <summary>
            /// String-URL overload that older Android versions call; it applies the same scheme
            /// filter and the same OnStart notification.
            /// </summary>
            [Obsolete]
            public override bool ShouldOverrideUrlLoading(Android.Webkit.WebView view, string url)
            {
                _webView.OnStart();
                if (url.StartsWith("http://") || url.StartsWith("https://") || url.StartsWith("mailto:"))
                {
                    DroidServiceProvider.Instance.PlatformTools.OpenUrl(url);
                    return true;
                }

                return base.ShouldOverrideUrlLoading(view, url);
            }
        }
    }
}
