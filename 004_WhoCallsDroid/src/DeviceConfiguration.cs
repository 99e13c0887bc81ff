using WhoCalls.PlatformDependent.Droid;

namespace WhoCalls
{
    /// <summary>
    /// Facts about the device's screen that styles adapt to.
    /// </summary>
    public static class DeviceConfiguration
    {
        /// <summary>
        /// Screen heights under this (in dp) count as low; the app shrinks its large images there too.
        /// </summary>
        public const double NormalScreenHeightInDP = 450.0;

        /// <summary>
        /// Read afresh on every access; a height of exactly 450 dp counts as normal, not low.
        /// </summary>
        public static bool LowHeightScreen => DroidServiceProvider.Instance.PlatformConfiguration.ScreenHeightInDP < NormalScreenHeightInDP;
    }
}
