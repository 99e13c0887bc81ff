/*
 * Acts as a XAML markup extension that turns its Text into a localized string. It looks Text up as
 * a key in the shared resource manager, using the culture from the ILocalize service on iOS and
 * Android. If the key has no entry, the key itself is used. StringFormat then picks the output:
 * "L" gives lower case, "U" gives upper case, null leaves the string as it is, and any other value
 * is used as a composite format string.
 */
using System;
using System.Globalization;
using System.Resources;
using DroidLocalization = WhoCalls.Droid.Localization;
using WhoCalls.PortableLogic.Localization;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WhoCalls.UI.Localization
{
    [ContentProperty("Text")]
    public class LocalizationTranslationExtension : IMarkupExtension
    {
        /// <summary>
        /// Stays null on other platforms, so ResourceManager.GetString falls back to the current UI
        /// culture.
        /// </summary>
        private readonly CultureInfo ci;

        public string Text { get; set; }

        public string StringFormat { get; set; }

        public LocalizationTranslationExtension()
        {
            if (Device.RuntimePlatform == Device.iOS || Device.RuntimePlatform == Device.Android)
            {
                ci = DependencyService.Get<ILocalize>().GetCurrentCultureInfo();
            }
        }

        public object ProvideValue(IServiceProvider serviceProvider)
        {
            if (string.IsNullOrEmpty(Text))
            {
                return string.Empty;
            }

            // A missing key returns null rather than throwing, which allows the fallback below.
            var translation = DroidLocalization.Localization.ResourceManager.GetString(Text, ci);
            if (translation == null)
            {
                translation = Text;
            }


            switch (StringFormat)
            {
                case "L": // lower
                    return translation.ToLower();
                case "U": // upper
                    return translation.ToUpper();
                case null:
                    return translation;
                default:
                    // The translation is format argument 0, so for example "{0}:" with "Name"
                    // gives "Name:".
                    return string.Format(StringFormat, translation);
            }
        }
    }
}
