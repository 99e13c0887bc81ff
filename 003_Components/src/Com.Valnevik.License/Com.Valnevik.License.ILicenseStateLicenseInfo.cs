/*
 * Binds the nested Java interface LicenseState.ILicenseInfo, which gives read-only access to a
 * license's key serial, error and type codes, expiry and validity times, and provider URL.
 * Instances are reached through ILicenseState.LicenseInfo, and each getter forwards to the Java
 * method its Register attribute names.
 */
using Android.Runtime;

namespace Com.Valnevik.License
{
    /// <summary>
    /// The dollar sign in the JNI name marks a nested Java type; the C# interface flattens it by
    /// prefixing the outer type's name.
    /// </summary>
    [global::Android.Runtime.Register("com/valnevik/license/LicenseState$ILicenseInfo", "", "Com.Valnevik.License.ILicenseStateLicenseInfoInvoker")]
    public interface ILicenseStateLicenseInfo : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        long ExpirationTime
        {
            [global::Android.Runtime.Register("getExpirationTime", "()J", "GetGetExpirationTimeHandler:Com.Valnevik.License.ILicenseStateLicenseInfoInvoker, SdkBase")]
            get;
        }

        /// <summary>
        /// "Ljava/lang/String;" is a Java String, which the binding marshals to a .NET string.
        /// </summary>
        string KeySerial
        {
            [global::Android.Runtime.Register("getKeySerial", "()Ljava/lang/String;", "GetGetKeySerialHandler:Com.Valnevik.License.ILicenseStateLicenseInfoInvoker, SdkBase")]
            get;
        }

        int LicenseError
        {
            [global::Android.Runtime.Register("getLicenseError", "()I", "GetGetLicenseErrorHandler:Com.Valnevik.License.ILicenseStateLicenseInfoInvoker, SdkBase")]
            get;
        }

        int LicenseType
        {
            [global::Android.Runtime.Register("getLicenseType", "()I", "GetGetLicenseTypeHandler:Com.Valnevik.License.ILicenseStateLicenseInfoInvoker, SdkBase")]
            get;
        }

        string ProviderUrl
        {
            [global::Android.Runtime.Register("getProviderUrl", "()Ljava/lang/String;", "GetGetProviderUrlHandler:Com.Valnevik.License.ILicenseStateLicenseInfoInvoker, SdkBase")]
            get;
        }

        long ValidTo
        {
            [global::Android.Runtime.Register("getValidTo", "()J", "GetGetValidToHandler:Com.Valnevik.License.ILicenseStateLicenseInfoInvoker, SdkBase")]
            get;
        }
    }
}
