using System;
using System.Globalization;
using System.Threading;
using Java.Util;
using WhoCalls.PortableLogic.Localization;

[assembly: Xamarin.Forms.Dependency(typeof(WhoCalls.Droid.Localize))]

namespace WhoCalls.Droid
{
    class Localize : ILocalize
    {
        public void SetLocale(CultureInfo ci)
        {
            // Only the calling thread's cultures change; other threads keep theirs.
            Thread.CurrentThread.CurrentCulture = ci;
            Thread.CurrentThread.CurrentUICulture = ci;
            Console.WriteLine("CurrentCulture set: " + ci.Name);
        }

        public CultureInfo GetCurrentCultureInfo()
        {
            var netLanguage = "ru-RU";

            var source = Java.Util.Locale.Default;
            {
                // Java writes locales with an underscore, such as "in_ID". Replacing it yields
                // "in-ID", which the mapping turns into "id-ID".
                netLanguage = AndroidToDotnetLanguage(source.ToString().Replace("_", "-"));
            }

            CultureInfo ci = null;
            try
            {
                ci = new CultureInfo(netLanguage);
            }
            catch (CultureNotFoundException exception)
            {
                // Second attempt: if this culture is also unknown, the neutral "en" culture is
                // used, so an unknown locale ends at "en" instead of throwing
                // CultureNotFoundException.
                try
                {
                    var fallback = ToDotnetFallbackLanguage(new PlatformCulture(netLanguage));
                    Console.WriteLine(netLanguage + " failed, trying " + fallback + " (" + exception.Message + ")");
                    ci = new CultureInfo(fallback);
                }
                catch (CultureNotFoundException fallbackexception)
                {
                    Console.WriteLine(netLanguage + " couldn't be set, using 'en' (" + fallbackexception.Message + ")");
                    ci = new CultureInfo("en");
                }
            }

            return ci;
        }

        private string AndroidToDotnetLanguage(string androidLanguage)
        {
            Console.WriteLine("Android Language:" + androidLanguage);
            // Names not listed in the switch below pass through unchanged.
            var netLanguage = androidLanguage;
            // certain languages need to be converted to CultureInfo equivalent
            switch (androidLanguage)
            {
                case "ms-BN": // "Malaysian (Brunei)" not supported .NET culture
                case "ms-MY": // "Malaysian (Malaysia)" not supported .NET culture
                case "ms-SG": // "Malaysian (Singapore)" not supported .NET culture
                    netLanguage = "ms"; // closest supported
                    break;
                case "in-ID": // "Indonesian (Indonesia)" has different code in  .NET 
                    netLanguage = "id-ID"; // correct code for .NET
                    break;
                case "gsw-CH": // "Schwiizertüütsch (Swiss German)" not supported .NET culture
                    netLanguage = "de-CH"; // closest supported
                    break;
            }
            Console.WriteLine(".NET Language/Locale:" + netLanguage);
            return netLanguage;
        }

        private string ToDotnetFallbackLanguage(PlatformCulture platCulture)
        {
            Console.WriteLine(".NET Fallback Language:" + platCulture.LanguageCode);
            string netLanguage = platCulture.LanguageCode;
            // Only "gsw" is remapped; any other language code is returned as it is.
            switch (platCulture.LanguageCode)
            {
                case "gsw":
                    netLanguage = "de-CH"; // equivalent to German (Switzerland) for this app
                    break;
            }
            Console.WriteLine(".NET Fallback Language/Locale:" + netLanguage + " (application-specific)");
            return netLanguage;
        }
    }
}
