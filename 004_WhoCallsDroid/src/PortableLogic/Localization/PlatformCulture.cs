/*
 * Normalizes a culture name to dashes and takes the part before its first dash as the language
 * code.
 */
using System;

namespace WhoCalls.PortableLogic.Localization
{
    /// <summary>
    /// A platform culture name ("en-US", "gsw-CH", "zh-Hans-CN") split into its language and locale codes.
    /// </summary>
    public class PlatformCulture
    {
        public PlatformCulture(string platformCultureString)
        {
            // Null or empty input throws, so both properties are always non-empty.
            if (string.IsNullOrEmpty(platformCultureString))
                throw new ArgumentException("Expected culture identifier", nameof(platformCultureString));

            PlatformString = platformCultureString.Replace("_", "-");
            var dashIndex = PlatformString.IndexOf("-", StringComparison.Ordinal);
            // "zh_Hans_CN" gives "zh"; with no dash, or a leading one as in "-US", the whole
            // string is the language code.
            LanguageCode = dashIndex > 0 ? PlatformString.Substring(0, dashIndex) : PlatformString;
        }

        public string PlatformString { get; }

        public string LanguageCode { get; }

        public override string ToString() => PlatformString;
    }
}
