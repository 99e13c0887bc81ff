/*
 * A XAML markup extension that turns its `Source` string into a `WebViewSource`, using the
 * platform `ILocalHtmlRetriever` taken from DependencyService.
 */
using Xamarin.Forms;
using System;
using Xamarin.Forms.Xaml;
using WhoCalls.PortableLogic;

namespace WhoCalls
{
    [ContentProperty("Source")]
    class LocalHtmlPathExtension : IMarkupExtension
    {
        /// <summary>
        /// Resolved once for each extension instance, when the instance is created, before
        /// `ProvideValue` runs.
        /// </summary>
        private ILocalHtmlRetriever _localHtmlRetriever = DependencyService.Get<ILocalHtmlRetriever>();

        public string Source { get; set; }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            return (WebViewSource) _localHtmlRetriever.GetSource(Source);
        }
    }
}
