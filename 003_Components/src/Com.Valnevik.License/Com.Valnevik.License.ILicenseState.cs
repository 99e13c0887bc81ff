/*
 * Exposes a Java license-state object to C# so managed code can read its flags, dates and integer
 * codes. Each member is a read-only call that its Register attribute maps to a Java method and JNI
 * signature, dispatched through the invoker type named on the interface. LicenseInfo returns a
 * nested ILicenseStateLicenseInfo, which is another wrapped Java object. No member here takes
 * arguments or changes state, so the binding imposes no call order.
 */
using Android.Runtime;

namespace Com.Valnevik.License
{
    /// <summary>
    /// The first argument is the JNI class path, with slashes in place of package dots; the third
    /// names the C# type the runtime uses to wrap a Java instance that has no managed peer.
    /// </summary>
    [global::Android.Runtime.Register("com/valnevik/license/LicenseState", "", "Com.Valnevik.License.ILicenseStateInvoker")]
    public interface ILicenseState : global::Android.Runtime.IJavaObject, global::System.IDisposable
    {
        bool IsSubscriptionOn
        {
            [global::Android.Runtime.Register("isSubscriptionOn", "()Z", "GetIsSubscriptionOnHandler:Com.Valnevik.License.ILicenseStateInvoker, SdkBase")]
            get;
        }

        long LatestSyncDate
        {
            [global::Android.Runtime.Register("getLatestSyncDate", "()J", "GetGetLatestSyncDateHandler:Com.Valnevik.License.ILicenseStateInvoker, SdkBase")]
            get;
        }

        long LatestUpdateDate
        {
            [global::Android.Runtime.Register("getLatestUpdateDate", "()J", "GetGetLatestUpdateDateHandler:Com.Valnevik.License.ILicenseStateInvoker, SdkBase")]
            get;
        }

        /// <summary>
        /// The JNI return type LicenseState$ILicenseInfo is a nested Java interface, bound here as
        /// a separate top-level C# interface.
        /// </summary>
        global::Com.Valnevik.License.ILicenseStateLicenseInfo LicenseInfo
        {
            [global::Android.Runtime.Register("getLicenseInfo", "()Lcom/valnevik/license/LicenseState$ILicenseInfo;", "GetGetLicenseInfoHandler:Com.Valnevik.License.ILicenseStateInvoker, SdkBase")]
            get;
        }

        long RealExpirationDate
        {
            [global::Android.Runtime.Register("getRealExpirationDate", "()J", "GetGetRealExpirationDateHandler:Com.Valnevik.License.ILicenseStateInvoker, SdkBase")]
            get;
        }

        /// <summary>
        /// "()Z" means no parameters and a Java boolean result; the handler string names the
        /// connector method and the SdkBase assembly that holds it.
        /// </summary>
        [global::Android.Runtime.Register("canUpdateState", "()Z", "GetCanUpdateStateHandler:Com.Valnevik.License.ILicenseStateInvoker, SdkBase")]
        bool CanUpdateState();

        [global::Android.Runtime.Register("keyError", "()Z", "GetKeyErrorHandler:Com.Valnevik.License.ILicenseStateInvoker, SdkBase")]
        bool KeyError();

        [global::Android.Runtime.Register("keyInitialized", "()Z", "GetKeyInitializedHandler:Com.Valnevik.License.ILicenseStateInvoker, SdkBase")]
        bool KeyInitialized();

        [global::Android.Runtime.Register("keyTolerance", "()Z", "GetKeyToleranceHandler:Com.Valnevik.License.ILicenseStateInvoker, SdkBase")]
        bool KeyTolerance();

        [global::Android.Runtime.Register("keyValid", "()Z", "GetKeyValidHandler:Com.Valnevik.License.ILicenseStateInvoker, SdkBase")]
        bool KeyValid();

        [global::Android.Runtime.Register("licenseIsBlocked", "()Z", "GetLicenseIsBlockedHandler:Com.Valnevik.License.ILicenseStateInvoker, SdkBase")]
        bool LicenseIsBlocked();

        /// <summary>
        /// "()I" marks a Java int, and the binding gives its values no meaning, so callers must
        /// compare against codes defined on the Java side.
        /// </summary>
        [global::Android.Runtime.Register("subscriptionLimitationState", "()I", "GetSubscriptionLimitationStateHandler:Com.Valnevik.License.ILicenseStateInvoker, SdkBase")]
        int SubscriptionLimitationState();

        [global::Android.Runtime.Register("subscriptionState", "()I", "GetSubscriptionStateHandler:Com.Valnevik.License.ILicenseStateInvoker, SdkBase")]
        int SubscriptionState();

        /// <summary>
        /// "()J" is a Java long, as with the other date members here; the binding does not state
        /// their units.
        /// </summary>
        [global::Android.Runtime.Register("subscriptionStoppedDate", "()J", "GetSubscriptionStoppedDateHandler:Com.Valnevik.License.ILicenseStateInvoker, SdkBase")]
        long SubscriptionStoppedDate();

    }
}
