/*
 * Contract for the platform actions the portable code calls: opening maps, links, web searches and
 * the phone book, checking installed products, showing the EULA, permission, about and settings
 * screens, and reading or setting the EULA and debug-mode states.
 */
using MobileSdk.WhoCalls;

namespace WhoCalls.PortableLogic
{
	public interface IPlatformTools
	{
		void OpenMap(string address);
		void OpenUrl(string url);
		void SearchInWeb(string keyword);
		void AddContactToPhoneBook(IContact contact);
		bool IsProductInstalled(KLProduct product);
		void ShowPermissionExplanationScreen();
		void ShowPermissionExplanationScreenWithCallLog();
		void ShowEulaScreen();
		void ShowLicenseScreen();
		bool IsEulaAccepted();
		void AcceptEula();
		void ShowPermissionsScreen();
		void ShowAboutScreen();
		bool IsDebugModeRunning();
		void SetDebugModeState(bool isRunning);
		void ShowServiceNotificationPermissionScreen();
		void OpenPopupSettings();
		void OpenSpamBlockingSettings();
	}
}
