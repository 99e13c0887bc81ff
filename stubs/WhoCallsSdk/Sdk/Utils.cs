// Stand-in for the maker's SDK (MobileSdk.WhoCalls.Internals.Utils): the device's hardware id hash.
// The device has no hardware id here: its id is a random one kept with the SDK's stores, so it is stable per data folder.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace MobileSdk.WhoCalls.Internals
{
	public class Utils
	{
		// MD5 of the device id, as 32 lower-case hex digits.
		public string HardwareIdHash {
			get {
				var file = Path.Combine (WhoCallsSdk.Folder, "device-id");
				lock (typeof (Utils)) {
					if (!File.Exists (file))
						File.WriteAllText (file, Guid.NewGuid ().ToString ("N"));
				}
				var hash = MD5.HashData (Encoding.UTF8.GetBytes (File.ReadAllText (file).Trim ()));
				return Convert.ToHexString (hash).ToLowerInvariant ();
			}
		}
	}
}
