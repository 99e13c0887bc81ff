/*
 * Log severity levels ordered from Unknown (0) to Silent (8). App logs its steps at Debug.
 */
namespace WhoCalls.PortableLogic
{
	public enum Severity
	{
		Unknown = 0,
		Default = 1,
		Verbose = 2,
		Debug = 3,
		Info = 4,
		Warn = 5,
		Error = 6,
		Fatal = 7,
		Silent = 8,
	}
}
