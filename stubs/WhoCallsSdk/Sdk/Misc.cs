// Stand-in for the smaller pieces of the maker's libraries that the app names: the licensing library's test switch
// (Com.Valnevik.Internal), the AAR's network state (Com.Daldario.Whocalls.Core.Network) and its advertised products
// (Com.Daldario.Whocalls.Feature.Ads).
using System.IO;
using Android.Runtime;
using MobileSdk.WhoCalls;

namespace Com.Valnevik.Internal
{
	public static class ValneVikConfigurator
	{
		// Set by the shell-command receiver: the licensing library runs under the test shell. Recorded in events.log.
		public static bool KashellTest {
			get => kashellTest;
			set {
				if (value != kashellTest)
					WhoCallsSdk.LogEvent ("KashellTest", value ? "on" : "off");
				kashellTest = value;
			}
		}

		static bool kashellTest;
	}
}

namespace Com.Daldario.Whocalls.Core.Network
{
	public enum NetworkStateManagerState { Connected, Disconnected }

	// The device's network as far as the SDK needs it: connected while the cloud stand-in's data file is there.
	[Register ("com/daldario/whocalls/core/network/NetworkStateManager", DoNotGenerateAcw = true)]
	public sealed class NetworkStateManager : Java.Lang.Object
	{
		NetworkStateManager () { }

		public static NetworkStateManager Instance { get; } = new NetworkStateManager ();

		public NetworkStateManagerState NetworkState =>
			File.Exists (WhoCallsSdk.CloudDataFile) ? NetworkStateManagerState.Connected : NetworkStateManagerState.Disconnected;
	}
}

namespace Com.Daldario.Whocalls.Feature.Ads
{
	// The maker's other products that the app advertises.
	public enum Product { Kisa, PasswordManager }
}
