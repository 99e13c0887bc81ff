/*
 * Connectivity states, distinguishing no connection, mobile data and Wi-Fi.
 */
namespace WhoCalls.PortableLogic.Network
{
	public enum NetworkState
	{
		Disconnected = 0,
		ConnectedMobile = 1,
		ConnectedWIFI = 2,
	}
}
