/*
 * Identifies the platform as Android, Win or IOS.
 */
namespace WhoCalls.PortableLogic
{
	public enum PlatformType
	{
		Android = 0,
		Win = 1,
		IOS = 2,
	}
}
