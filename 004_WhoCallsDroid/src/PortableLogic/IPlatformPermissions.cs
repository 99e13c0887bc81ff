/*
 * Contract for the device permission checks and requests that the portable code uses. Boolean
 * properties report what the OS version offers and what is already allowed. The PermissionResult
 * members check or ask for phone data, call log and contacts access, and most come in both a
 * synchronous form and a Task form.
 */
using System.Threading.Tasks;

namespace WhoCalls.PortableLogic
{
	public interface IPlatformPermissions
	{
		bool DeviceHasNewPermissionsModel { get; }
		bool IsOSVersionHasIncomingCallPermission { get; }
		bool IsOSVersionHasBatteryOptimizations { get; }
		bool HasCanDrawOverlaysPermissions { get; }
		bool HasIgnoreBatteryOptimizationPermission { get; }
		bool ManageCanDrawOverlaysPermissions(bool fromUI);
		BatteryOptimizationRequestResult RequestIgnoreBatteryOptimization();
		PermissionResult HasAccessPhoneDataPermissions();
		PermissionResult HasCallLogAccessPermission();
		PermissionResult HasReadContactsPermission();
		PermissionResult GetAccessPhoneDataPermissions();
		Task<PermissionResult> GetAccessPhoneDataPermissionsAsync();
		PermissionResult GetCallLogAccessPermission();
		Task<PermissionResult> GetCallLogAccessPermissionAsync();
		Task<PermissionResult> GetReadContactsPermissionAsync();
		PermissionResult GetReadContactsPermission();
		/// <summary>
		/// Only an asynchronous form is declared for this member, and its name is used as it
		/// stands.
		/// </summary>
		Task<PermissionResult> GeCallPhonePermissionAsync();
	}
}
