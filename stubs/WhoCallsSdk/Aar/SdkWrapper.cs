// Stand-in for the AAR's implementation of its SdkWrapper (001's Com.Daldario.Whocalls.ISdkWrapper): hands out the
// SDK stand-in's managers and updater. The phone-number database, the WhoCalls service manager and the licence ticket
// verifier aren't in the stand-in: those are null.
using MobileSdk.WhoCalls;
using MobileSdk.WhoCalls.Internals;
using MobileSdk.WhoCalls.Managers;

namespace Com.Daldario.Whocalls
{
	sealed class SdkWrapperImpl : Java.Lang.Object, ISdkWrapper
	{
		public IBlackListManager BlackListManager => WhoCallsSdk.BlackListManager;
		public IBlackPoolManager BlackPoolManager => WhoCallsSdk.BlackPoolManager;
		public ICallLogManager CallLogManager => WhoCallsSdk.CallLogManager;
		public ICategoriesManager CategoriesManager => WhoCallsSdk.CategoriesManager;
		public IContactManager ContactManager => WhoCallsSdk.ContactManager;
		public IPhoneManager PhoneManager => WhoCallsSdk.PhoneManager;
		public IPhoneNumbersDatabaseManager PhoneNumbersDatabaseManager => null;
		public ILicenseTicketCmsVerifier TicketVerifier => null;
		public global::MobileSdk.SdkUpdater.Updater Updater => global::MobileSdk.SdkUpdater.Updater.Instance;
		public IWhoCallsServiceManager WhoCallsServiceManager => null;

		public void TryStartServicesAfterSdkInitAsync () => AndroidFacade.TryStartServicesAfterSdkInitAsync ();

		// The stand-in runs no foreground service.
		public void UpdateForegroundServiceState () { }
	}
}
