/*
 * Collects device and app facts on Android once, in the constructor: the default HTTP user agent,
 * the package version name, a CPU architecture bucket, the SIM country code and a pixel-to-dp
 * ratio. It exposes them next to static OS version checks and fixed app identifiers. Identifier
 * properties are computed on first read and cached in private fields: the hardware-id hash comes
 * from an SDK helper, TargetId folds that hash into a small number, and DeviceId rehashes it
 * together with AppId. Screen metrics, by contrast, are read afresh from the application's
 * DisplayMetrics on every access.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Telephony;
using Java.Lang;
using MobileSdk.WhoCalls.Internals;
using System;
using System.Globalization;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using WhoCalls.PortableLogic;
using WhoCalls.UITools;
using Context = Android.Content.Context;
using Application = Android.App.Application;
using System.IO;
using WhoCalls.Droid;

namespace WhoCalls.PlatformDependent.Droid
{
    internal class PlatformConfiguration
    {
        #region Construction and Destruction

        public PlatformConfiguration()
        {
            // Read once, so DefaultUserAgent keeps the value the runtime reported at construction.
            DefaultUserAgent = JavaSystem.GetProperty("http.agent");

            // Flags 0 asks only for basic package info; the version name feeds AppVersion and
            // AppVersionParts.
            AppVersion = Application.Context.PackageManager.GetPackageInfo(Application.Context.PackageName, 0).VersionName;

            var cpuAbi = Build.CpuAbi;
            // Patterns are tried in order and the first match wins: "x86_64" hits this test,
            // "armeabi-v7a" skips "armeabi$" because the string does not end there and lands on
            // Armv7, while "arm64-v8a" matches none and becomes unknown.
            if (Regex.IsMatch(cpuAbi, "x86|i\\d86"))
            {
                Architecture = Arch.x86;
            }
            else if (Regex.IsMatch(cpuAbi, "armv5|armeabi$"))
            {
                Architecture = Arch.Arm;
            }
            else if (Regex.IsMatch(cpuAbi, "armv7|armeabi-v7.*"))
            {
                Architecture = Arch.Armv7;
            }
            else if (Regex.IsMatch(cpuAbi, "mips"))
            {
                Architecture = Arch.mips;
            }
            else if (Regex.IsMatch(cpuAbi, "power"))
            {
                Architecture = Arch.power;
            }
            else
            {
                Architecture = Arch.unknown;
            }

            // The as-cast and null-conditional make a missing telephony service yield null, which
            // leaves the "001" default in place.
            var simCountryIso = (Application.Context.GetSystemService(Context.TelephonyService) as TelephonyManager)?.SimCountryIso;
            if (!string.IsNullOrEmpty(simCountryIso))
            {
                // Stored upper-cased, so "us" becomes "US".
                SimCountryIsoCode = simCountryIso.ToUpper();
            }

            // ScreenHeightInDP is truncated to int, so this only approximates density: 1920 px at
            // density 2.625 gives 731 dp and a factor of about 2.6265.
            DpToPixelScaleFactor = (float)ScreenHeight / ScreenHeightInDP;
        }

        #endregion

        #region Android

        public static bool IsAndroid6OrHigher
        {
            // Greater than API 22 means API 23 and later.
            get { return Build.VERSION.SdkInt > BuildVersionCodes.LollipopMr1; }
        }

        public static bool IsAndroid8OrHigher
        {
            // Greater than API 25 means API 26 and later.
            get { return Build.VERSION.SdkInt > BuildVersionCodes.NMr1; }
        }

        public static bool IsAndroid8
        {
            // True for API 26 only, not for later releases.
            get { return Build.VERSION.SdkInt == BuildVersionCodes.O; }
        }

        public static bool IsAndroid81OrHigher
        {
            // Greater than API 26 means API 27 and later.
            get { return Build.VERSION.SdkInt > BuildVersionCodes.O; }
        }

        #endregion Android

        public static PlatformType Platform
        {
            get { return PlatformType.Android; }
        }

        public static string CytazoAppName
        {
            get { return "KWCMA"; }
        }

        public static string CytazoProductType
        {
            get { return "84"; }
        }

        public string AppVersion { get; }
        /// <summary>
        /// Split on every read, so "2.5.1" becomes three parts.
        /// </summary>
        public string[] AppVersionParts => AppVersion.Split('.');

        public Arch Architecture { get; }

        public string LocalPath => System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);

        public static string Os
        {
            get { return "Android"; }
        }

        public string Md5OfHardwareId
        {
            get
            {
                // An empty result is not treated as cached, so it is recomputed on the next read.
                if (string.IsNullOrEmpty(_md5OfHardwareId))
                {
                    _md5OfHardwareId = CalculateMd5OfHardwareId();
                }

                return _md5OfHardwareId;
            }
        }

        public string TargetId
        {
            get
            {
                if (string.IsNullOrEmpty(_targetId))
                {
                    // Reads the hash through the provider's shared configuration, not through this
                    // instance's own property.
                    string hash = DroidServiceProvider.Instance.PlatformConfiguration.Md5OfHardwareId;

                    // The hash must be 32 hex characters, which gives four 8-character chunks
                    // below.
                    if (hash.Length != 32)
                    {
                        throw new System.InvalidOperationException("Incorrect hash size");
                    }

                    int chunk_size = hash.Length / 4;
                    long[] chunks = new long[4];
                    for (int i = 0; i < 4; ++i)
                    {
                        string str = hash.Substring(chunk_size * i, chunk_size);
                        // Each chunk is at most 0xFFFFFFFF, so it parses into a non-negative long.
                        chunks[i] = System.Int64.Parse(str, NumberStyles.HexNumber);
                    }

                    // The XOR of the chunks stays in 0..0xFFFFFFFF; multiplying by 0x03FFFF
                    // (262143) and integer-dividing by 0xFFFFFFFF scales it into 0..262143. A XOR
                    // of 0x80000000 gives 131071, and 0xFFFFFFFF gives exactly 262143; the product
                    // stays well within long.
                    _targetId = (((0x03FFFF * (chunks[0] ^ chunks[1] ^ chunks[2] ^ chunks[3])) / 0xFFFFFFFFL)).ToString();
                }

                return _targetId;
            }
        }

        public string DeviceId
        {
            get
            {
                if (string.IsNullOrEmpty(_deviceId))
                {
                    // The hash and AppId are joined, ASCII-encoded and MD5-hashed, then written as
                    // 32 uppercase hex digits via "X2".
                    string s = Md5OfHardwareId + AppId;

                    MD5 md5 = System.Security.Cryptography.MD5.Create();
                    var data = md5.ComputeHash(Encoding.ASCII.GetBytes(s));

                    var sBuilder = new System.Text.StringBuilder();
                    for (int i = 0; i < data.Length; i++)
                    {
                        sBuilder.Append(data[i].ToString("X2"));
                    }

                    _deviceId = sBuilder.ToString();
                }

                return _deviceId;
            }
        }

        public int ScreenHeightInDP
        {
            // Pixel height divided by density, truncated toward zero.
            get { return (int)(Application.Context.Resources.DisplayMetrics.HeightPixels / Application.Context.Resources.DisplayMetrics.Density); }
        }

        public int ScreenWidthInDP
        {
            get { return (int)(Application.Context.Resources.DisplayMetrics.WidthPixels / Application.Context.Resources.DisplayMetrics.Density); }
        }

        public int ScreenHeight
        {
            get { return Application.Context.Resources.DisplayMetrics.HeightPixels; }
        }

        public int ScreenWidth
        {
            get { return Application.Context.Resources.DisplayMetrics.WidthPixels; }
        }

        /// <summary>
        /// Текущий язык/регион устройства
        /// </summary>
        public string UILanguage
        {
            get { return new Localize().GetCurrentCultureInfo().Name; }
        }

        public string AppName
        {
            get { return "WhoCalls Android"; }
        }

        /// <summary>
        /// Получить USER AGENT для текущего приложения
        /// </summary>
        public string DefaultUserAgent { get; }

        public string AppId
        {
            get { return "com.daldario.whocalls.android"; }
        }

        public float ScaledDensity
        {
            get { return Application.Context.Resources.DisplayMetrics.ScaledDensity; }
            // Writes into the DisplayMetrics object returned by the application resources rather
            // than into a field of this class.
            set { Application.Context.Resources.DisplayMetrics.ScaledDensity = value; }
        }

        public float DisplayDensity
        {
            get { return Application.Context.Resources.DisplayMetrics.Density; }
        }

        /// <summary>
        /// Мер для пересчета пиксельных координат в координаты Xamarin Forms (DeviceIndependentUnits). 
        /// </summary>
        public float DpToPixelScaleFactor { get; }

        public string SimCountryIsoCode
        {
            get { return _simCountryIsoCode; }
            // Set only by the constructor; otherwise the "001" default remains.
            private set { _simCountryIsoCode = value; }
        }

        public int SystemVersion
        {
            get { return ((int)Build.VERSION.SdkInt); }
        }

        public bool BackgroundServiceAllowed
        {
            // False from API 26 on.
            get { return (Build.VERSION.SdkInt < BuildVersionCodes.O); }
        }

        public static bool IsAndroid4
        {
            // True below API 21 only.
            get { return (Build.VERSION.SdkInt < BuildVersionCodes.Lollipop); }
        }

        #region Implementation

        private string CalculateMd5OfHardwareId()
        {
            // A new helper instance is created on each call; the calling property caches the
            // result.
            return new MobileSdk.WhoCalls.Internals.Utils().HardwareIdHash;
        }

        #endregion

        #region Private Members

        private string _md5OfHardwareId;
        private string _targetId;
        private string _deviceId;
        /// <summary>
        /// Kept when the constructor finds no SIM country code.
        /// </summary>
        private string _simCountryIsoCode = "001";

        #endregion
    }
}
