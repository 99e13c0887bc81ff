/*
 * Binds the Java SdkLicense interface: Activate and SendClientUserID pass a string into the Java
 * object, while IsValid, IsClientUserIDRequired and LicenseKeyExpireDate read back its state. The
 * C# side enforces no order between these calls.
 */
using Android.Runtime;

namespace Com.Valnevik.License
{
    [global::Android.Runtime.Register("com/valnevik/license/SdkLicense", "", "Com.Valnevik.License.ISdkLicenseInvoker")]
    public interface ISdkLicense : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        /// <summary>
        /// "(Ljava/lang/String;)V" means one Java String parameter and no result; p0 is the
        /// generated name for that parameter.
        /// </summary>
        [global::Android.Runtime.Register("activate", "(Ljava/lang/String;)V", "GetActivate_Ljava_lang_String_Handler:Com.Valnevik.License.ISdkLicenseInvoker, SdkBase")]
        void Activate(string p0);

        /// <summary>
        /// Java boolean getters named isX keep their Is prefix as a C# property.
        /// </summary>
        bool IsClientUserIDRequired
        {
            [global::Android.Runtime.Register("isClientUserIDRequired", "()Z", "GetIsClientUserIDRequiredHandler:Com.Valnevik.License.ISdkLicenseInvoker, SdkBase")]
            get;
        }

        bool IsValid
        {
            [global::Android.Runtime.Register("isValid", "()Z", "GetIsValidHandler:Com.Valnevik.License.ISdkLicenseInvoker, SdkBase")]
            get;
        }

        long LicenseKeyExpireDate
        {
            [global::Android.Runtime.Register("getLicenseKeyExpireDate", "()J", "GetGetLicenseKeyExpireDateHandler:Com.Valnevik.License.ISdkLicenseInvoker, SdkBase")]
            get;
        }

        [global::Android.Runtime.Register("sendClientUserID", "(Ljava/lang/String;)V", "GetSendClientUserID_Ljava_lang_String_Handler:Com.Valnevik.License.ISdkLicenseInvoker, SdkBase")]
        void SendClientUserID(string p0);
    }
}
