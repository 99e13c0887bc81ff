/*
 * Screen edge a popup is docked to: left, top, right or bottom.
 */
namespace WhoCalls.UITools
{
	public enum PopupDockSide
	{
		Left = 0,
		Top = 1,
		Right = 2,
		Bottom = 3,
	}
}
