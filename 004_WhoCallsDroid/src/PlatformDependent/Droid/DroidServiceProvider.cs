using System;
using Com.Daldario.Whocalls;
using MobileSdk.WhoCalls.Internals;
using MobileSdk.WhoCalls.Managers;
using WhoCalls.Droid;
using WhoCalls.Droid.SdkPhoneListenerHelpers;
using WhoCalls.PortableLogic;

namespace WhoCalls.PlatformDependent.Droid
{
    /// <summary>
    /// The platform's services for the portable code: device configuration, permissions and tools,
    /// and the WhoCalls SDK's managers (from the SDK wrapper that the AAR hands out).
    /// </summary>
    internal sealed class DroidServiceProvider
    {
        /// <summary>
        /// Lazy&lt;T&gt; builds the instance once by default, even when several threads touch it
        /// first.
        /// </summary>
        static readonly Lazy<DroidServiceProvider> _instance = new Lazy<DroidServiceProvider>(() => new DroidServiceProvider());

        /// <summary>
        /// Built on first use, because its constructor queries the package manager, the telephony
        /// service and the display.
        /// </summary>
        readonly Lazy<PlatformConfiguration> _platformConfiguration = new Lazy<PlatformConfiguration>(() => new PlatformConfiguration());

        public static DroidServiceProvider Instance => _instance.Value;

        public PlatformConfiguration PlatformConfiguration => _platformConfiguration.Value;

        public PlatformPermissions PlatformPermissions { get; } = new PlatformPermissions();

        public IPlatformTools PlatformTools { get; } = new PlatformTools();

        /// <summary>
        /// These manager properties read AndroidFacade.SdkWrapper on every access and keep no
        /// reference of their own.
        /// </summary>
        public IContactManager ContactManager => AndroidFacade.SdkWrapper.ContactManager;

        public IBlackListManager BlackListManager => AndroidFacade.SdkWrapper.BlackListManager;

        public IBlackPoolManager BlackPoolManager => AndroidFacade.SdkWrapper.BlackPoolManager;

        public ICallLogManager CallLogManager => AndroidFacade.SdkWrapper.CallLogManager;

        public IPhoneManager PhoneManager => AndroidFacade.SdkWrapper.PhoneManager;

        public ICategoriesManager CategoriesManager => AndroidFacade.SdkWrapper.CategoriesManager;

        /// <summary>
        /// Registers the app's reaction to calls with the SDK's phone manager (asked by the AAR when its services start).
        /// </summary>
        public void AttachPhoneListener()
        {
            // Each call adds one more listener, so call this once per start of the services.
            PhoneManager.AddListener(new PhoneListener());
        }
    }
}
