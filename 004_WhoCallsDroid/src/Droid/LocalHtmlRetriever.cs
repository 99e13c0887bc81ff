/*
 * Resolves a localized copy of an asset HTML page and returns a web view source that points at it;
 * it is registered as a Xamarin.Forms dependency.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Java.Lang;
using WhoCalls.PortableLogic;
using WhoCalls.PlatformDependent.Droid;

[assembly: Xamarin.Forms.Dependency(typeof(WhoCalls.Droid.LocalHtmlRetriever))]

namespace WhoCalls.Droid
{
    class LocalHtmlRetriever : ILocalHtmlRetriever
    {
        public object GetSource(string startHtmlName)
        {
            var assets = Android.App.Application.Context.Resources.Assets;

            string currentLanguage = DroidServiceProvider.Instance.PlatformConfiguration.UILanguage.Replace('-', '_');
            string currentLang = currentLanguage.Split('_').First();

            // The name must contain a dot, otherwise LastIndexOf gives -1 and the second Substring
            // throws. Example: "eula.html" with UI language "pt-BR" gives the candidates
            // eula.pt_BR.html, eula.pt.html and eula.html, tried in that order.
            var namePart1 = startHtmlName.Substring(0, startHtmlName.LastIndexOf('.') + 1);
            var namePart2 = startHtmlName.Substring(startHtmlName.LastIndexOf('.'));

            var nameList = new string[] { namePart1 + currentLanguage + namePart2, namePart1 + currentLang + namePart2, startHtmlName };

            var nameForUse = startHtmlName;
            // Only the asset root is listed, so the first candidate found there wins. If none
            // matches, the original name is used anyway.
            var allFiles = assets.List("");
            foreach (var name in nameList)
            {
                if (allFiles.Contains(name))
                {
                    nameForUse = name;
                    break;
                }
            }

            return new Xamarin.Forms.UrlWebViewSource() { Url = "file:///android_asset/" + nameForUse };
        }
    }
}
