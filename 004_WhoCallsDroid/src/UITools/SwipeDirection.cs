/*
 * Four swipe directions, up, down, left and right, numbered 0 to 3.
 */
namespace WhoCalls.UITools
{
	public enum SwipeDirection
	{
		Up = 0,
		Down = 1,
		Left = 2,
		Right = 3,
	}
}
