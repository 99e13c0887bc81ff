/*
 * Modes an editing screen can be in: Create, View or Edit.
 */
namespace WhoCalls.UITools
{
	public enum EditingMode
	{
		Create = 0,
		View = 1,
		Edit = 2,
	}
}
