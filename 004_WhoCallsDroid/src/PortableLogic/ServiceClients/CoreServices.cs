using System;
using System.Linq;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using WhoCalls.PlatformDependent.Droid;

namespace WhoCalls.PortableLogic.ServiceClients
{
    /// <summary>
    /// Services of the portable core that depend on what is known about the device.
    /// </summary>
    internal sealed class CoreServices
    {
        static readonly Lazy<CoreServices> _instance = new Lazy<CoreServices>(() => new CoreServices());

        public static CoreServices Instance => _instance.Value;

        /// <summary>
        /// True when the device matches one of the problem devices (<see cref="WhoCallsSettings.ProblemDevicesJson"/>:
        /// regular expressions over the device's user agent), whose users should read the device recommendations.
        /// </summary>
        public bool DeviceUserNeedsWarning
        {
            get
            {
                string userAgent = DroidServiceProvider.Instance.PlatformConfiguration.DefaultUserAgent;
                if (string.IsNullOrEmpty(userAgent))
                    return false;

                string[] patterns;
                try
                {
                    patterns = JsonConvert.DeserializeObject<string[]>(WhoCallsSettings.ProblemDevicesJson) ?? new string[0];
                }
                catch (JsonException)
                {
                    return false;
                }

                return patterns.Any(p => !string.IsNullOrEmpty(p) && Regex.IsMatch(userAgent, p, RegexOptions.IgnoreCase));
            }
        }
    }
}
