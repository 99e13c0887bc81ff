/*
 * Shadow drawn downward (0) or upward (1).
 */
namespace WhoCalls.UITools
{
	internal enum ShadowDirection
	{
		Down = 0,
		Up = 1,
	}
}
