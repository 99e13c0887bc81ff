/*
 * Network requirement values from None to Metered, numbered 0 to 4.
 */
namespace WhoCalls.PortableLogic
{
	public enum NetworkDescription
	{
		None = 0,
		Any = 1,
		Unmetered = 2,
		NotRoaming = 3,
		Metered = 4,
	}
}
