/*
 * Declares the managed view of a Java SDK wrapper interface: ten read-only properties, each mapped
 * to a no-argument Java getter that returns a manager, verifier or updater object, plus two
 * no-argument void methods. The Register attributes route every member to handlers on
 * ISdkWrapperInvoker, so property and method names on the C# side may differ from the Java names
 * they call. Because the property types are themselves bound interfaces, a caller can reach every
 * manager listed here through one wrapper object.
 */
using Android.Runtime;

namespace Com.Daldario.Whocalls
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='SdkWrapper']"
	[global::Android.Runtime.Register ("com/daldario/whocalls/sdk/SdkWrapper", "", "Com.Daldario.Whocalls.ISdkWrapperInvoker")]
	public interface ISdkWrapper : global::Android.Runtime.IJavaObject {
		/// <summary>
		/// Maps to getBlackListManager; the Java return type in its signature must stay in step
		/// with the managed IBlackListManager type.
		/// </summary>
		global::MobileSdk.WhoCalls.Managers.IBlackListManager BlackListManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='SdkWrapper']/method[@name='getBlackListManager' and count(parameter)=0]"
			[Register ("getBlackListManager", "()Lcom/daldario/whocalls/managers/BlackListManager;", "GetGetBlackListManagerHandler:Com.Daldario.Whocalls.ISdkWrapperInvoker, AndroidAar")]
			get;
		}

		/// <summary>
		/// Maps to getBlackPoolManager, returning the blacklist pool manager binding.
		/// </summary>
		global::MobileSdk.WhoCalls.Managers.IBlackPoolManager BlackPoolManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='SdkWrapper']/method[@name='getBlackPoolManager' and count(parameter)=0]"
			[Register ("getBlackPoolManager", "()Lcom/daldario/whocalls/managers/BlackPoolManager;", "GetGetBlackPoolManagerHandler:Com.Daldario.Whocalls.ISdkWrapperInvoker, AndroidAar")]
			get;
		}

		/// <summary>
		/// Maps to getCallLogManager; the result is exposed as the managed ICallLogManager
		/// interface.
		/// </summary>
		global::MobileSdk.WhoCalls.Managers.ICallLogManager CallLogManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='SdkWrapper']/method[@name='getCallLogManager' and count(parameter)=0]"
			[Register ("getCallLogManager", "()Lcom/daldario/whocalls/managers/CallLogManager;", "GetGetCallLogManagerHandler:Com.Daldario.Whocalls.ISdkWrapperInvoker, AndroidAar")]
			get;
		}

		/// <summary>
		/// Unlike its neighbours, this type comes from the Internals namespace rather than
		/// Managers, matching the internals package in the Java signature.
		/// </summary>
		global::MobileSdk.WhoCalls.Internals.ICategoriesManager CategoriesManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='SdkWrapper']/method[@name='getCategoriesManager' and count(parameter)=0]"
			[Register ("getCategoriesManager", "()Lcom/daldario/whocalls/internals/CategoriesManager;", "GetGetCategoriesManagerHandler:Com.Daldario.Whocalls.ISdkWrapperInvoker, AndroidAar")]
			get;
		}

		/// <summary>
		/// Maps to getContactManager, whose Java return type lives in the same managers package as
		/// most getters here.
		/// </summary>
		global::MobileSdk.WhoCalls.Managers.IContactManager ContactManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='SdkWrapper']/method[@name='getContactManager' and count(parameter)=0]"
			[Register ("getContactManager", "()Lcom/daldario/whocalls/managers/ContactManager;", "GetGetContactManagerHandler:Com.Daldario.Whocalls.ISdkWrapperInvoker, AndroidAar")]
			get;
		}

		/// <summary>
		/// Maps to getPhoneManager, returning the bound IPhoneManager.
		/// </summary>
		global::MobileSdk.WhoCalls.Managers.IPhoneManager PhoneManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='SdkWrapper']/method[@name='getPhoneManager' and count(parameter)=0]"
			[Register ("getPhoneManager", "()Lcom/daldario/whocalls/managers/PhoneManager;", "GetGetPhoneManagerHandler:Com.Daldario.Whocalls.ISdkWrapperInvoker, AndroidAar")]
			get;
		}

		/// <summary>
		/// Maps to getPhoneNumbersDatabaseManager; its return type belongs to the managers package
		/// like most of the others.
		/// </summary>
		global::MobileSdk.WhoCalls.Managers.IPhoneNumbersDatabaseManager PhoneNumbersDatabaseManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='SdkWrapper']/method[@name='getPhoneNumbersDatabaseManager' and count(parameter)=0]"
			[Register ("getPhoneNumbersDatabaseManager", "()Lcom/daldario/whocalls/managers/PhoneNumbersDatabaseManager;", "GetGetPhoneNumbersDatabaseManagerHandler:Com.Daldario.Whocalls.ISdkWrapperInvoker, AndroidAar")]
			get;
		}

		/// <summary>
		/// Returns the verifier declared in this same assembly, so calls on it go through
		/// ILicenseTicketCmsVerifierInvoker and its array copy-in, copy-back handling.
		/// </summary>
		global::Com.Daldario.Whocalls.ILicenseTicketCmsVerifier TicketVerifier {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='SdkWrapper']/method[@name='getTicketVerifier' and count(parameter)=0]"
			[Register ("getTicketVerifier", "()Lcom/daldario/whocalls/sdk/LicenseTicketCmsVerifier;", "GetGetTicketVerifierHandler:Com.Daldario.Whocalls.ISdkWrapperInvoker, AndroidAar")]
			get;
		}

		/// <summary>
		/// The only getter whose Java return type lies outside the SDK's own packages; it is bound
		/// to the Updater class rather than to an interface.
		/// </summary>
		global::MobileSdk.SdkUpdater.Updater Updater {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='SdkWrapper']/method[@name='getUpdater' and count(parameter)=0]"
			[Register ("getUpdater", "()Lcom/valnevik/updater/Updater;", "GetGetUpdaterHandler:Com.Daldario.Whocalls.ISdkWrapperInvoker, AndroidAar")]
			get;
		}

		/// <summary>
		/// Maps to getWhoCallsServiceManager, the last getter before the two void methods.
		/// </summary>
		global::MobileSdk.WhoCalls.Managers.IWhoCallsServiceManager WhoCallsServiceManager {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='SdkWrapper']/method[@name='getWhoCallsServiceManager' and count(parameter)=0]"
			[Register ("getWhoCallsServiceManager", "()Lcom/daldario/whocalls/managers/WhoCallsServiceManager;", "GetGetWhoCallsServiceManagerHandler:Com.Daldario.Whocalls.ISdkWrapperInvoker, AndroidAar")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='SdkWrapper']/method[@name='tryStartServicesAfterSdkInitAsync' and count(parameter)=0]"
		[Register ("tryStartServicesAfterSdkInitAsync", "()V", "GetTryStartServicesAfterSdkInitAsyncHandler:Com.Daldario.Whocalls.ISdkWrapperInvoker, AndroidAar")]
		void TryStartServicesAfterSdkInitAsync ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.daldario.whocalls.sdk']/interface[@name='SdkWrapper']/method[@name='updateForegroundServiceState' and count(parameter)=0]"
		[Register ("updateForegroundServiceState", "()V", "GetUpdateForegroundServiceStateHandler:Com.Daldario.Whocalls.ISdkWrapperInvoker, AndroidAar")]
		void UpdateForegroundServiceState ();

	}
}
