/*
 * Permission request outcomes, which separate a temporary denial from a permanent one.
 */
namespace WhoCalls.PortableLogic
{
	public enum PermissionResult
	{
		Granted = 0,
		TemporaryDenied = 1,
		PermanentlyDenied = 2,
	}
}
