/*
 * Kinds of call popup: none, start or finish, numbered 0 to 2.
 */
namespace WhoCalls.Droid.UI.CallPopups
{
	internal enum PopupType
	{
		None = 0,
		Start = 1,
		Finish = 2,
	}
}
