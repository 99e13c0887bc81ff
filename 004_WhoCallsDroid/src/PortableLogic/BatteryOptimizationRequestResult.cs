/*
 * Outcomes of a battery optimization request: granted, not grantable in-app, or denied.
 */
namespace WhoCalls.PortableLogic
{
	public enum BatteryOptimizationRequestResult
	{
		Granted = 0,
		CannotBeGrantedInApp = 1,
		Denied = 2,
	}
}
