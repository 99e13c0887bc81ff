// Stand-in for the maker's WhoCalls SDK (MobileSdk.WhoCalls): cloud look-ups and the categories manager.
// The cloud stand-in is a data file (setting "CloudDataFile", default the shipped cloud-sample.json); bases that
// the updater installs have the same format:
//   {"timestamp": 1700000000,                       the version of the category names (an int)
//    "categories": {"1": "Telemarketing", ...},     category id -> name
//    "numbers": [{"number": "+12025550143", "name": "...", "email": "...", "website": "...",
//                 "address": {"country","region","city","zip","street"} or "street",
//                 "spammer": true, "yellowPage": false, "categories": [1, 2]}]}
// A look-up: the file missing -> Error (ErrorCode 1, as when the cloud can't be reached); unreadable -> Error (2);
// the number not in it -> NoData; in it -> Loaded. A private number isn't looked up (NoData).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Nodes;
using Android.Runtime;
using MobileSdk.WhoCalls.Managers;

namespace MobileSdk.WhoCalls.Internals
{
	public partial interface ICategoriesManager
	{
		// The category names of a version (ICloudInfo.Timestamp), from the cloud's data and the installed bases; null if unknown.
		ICytazoCategoriesGroup GetCytazoCategories (int timestamp);
		// The versions of category names known now (java.lang.Integer).
		Java.Util.HashSet TimestampCollection { get; }
	}

	public static class CategoriesManagerInternal
	{
		public static ICategoriesManager CategoriesManager { get; } = new CategoriesManagerImpl ();

		sealed class CategoriesManagerImpl : Java.Lang.Object, ICategoriesManager
		{
			public ICytazoCategoriesGroup GetCytazoCategories (int timestamp) =>
				LoadGroups (includeCloud: true).FirstOrDefault (g => g.Timestamp == timestamp);

			public Java.Util.HashSet TimestampCollection =>
				new Java.Util.HashSet (LoadGroups (includeCloud: true).Select (g => (Java.Lang.Object) new Java.Lang.Integer (g.Timestamp)));
		}

		// The versions of category names known now: the cloud data file's (if readable) and each installed base's.
		internal static List<CategoriesGroup> LoadGroups (bool includeCloud)
		{
			var files = new List<string> ();
			if (includeCloud)
				files.Add (WhoCallsSdk.CloudDataFile);
			var bases = Path.Combine (WhoCallsSdk.Folder, "bases");
			if (Directory.Exists (bases))
				files.AddRange (Directory.GetFiles (bases, "*.json").OrderBy (f => f, StringComparer.Ordinal));
			var groups = new List<CategoriesGroup> ();
			foreach (var file in files) {
				CloudData data;
				try {
					data = CloudData.Load (file);
				} catch (Exception e) when (CloudData.IsUnreadable (e)) {
					continue;
				}
				if (!groups.Any (g => g.Timestamp == data.Timestamp))
					groups.Add (new CategoriesGroup (data.Timestamp, data.Categories));
			}
			return groups;
		}
	}
}

namespace MobileSdk.WhoCalls
{
	// A cloud data file or base, checked as it is read (FormatException or JsonException when it doesn't fit).
	sealed class CloudData
	{
		internal int Timestamp;
		internal Dictionary<int, string> Categories = new Dictionary<int, string> ();
		internal List<JsonObject> Numbers = new List<JsonObject> ();

		internal static CloudData Load (string path) => Parse (File.ReadAllText (path));

		internal static CloudData Parse (string text)
		{
			var root = JsonNode.Parse (text, null, Json.Document) as JsonObject ?? throw new FormatException ("not a JSON object");
			var data = new CloudData ();
			if (root ["timestamp"] is JsonNode ts)
				data.Timestamp = ts.GetValue<int> ();
			if (root ["categories"] is JsonNode categories)
				foreach (var kv in categories as JsonObject ?? throw new FormatException ("categories: not an object"))
					data.Categories [int.Parse (kv.Key)] = kv.Value?.GetValue<string> ();
			if (root ["numbers"] is JsonNode numbers)
				foreach (var n in numbers as JsonArray ?? throw new FormatException ("numbers: not an array"))
					data.Numbers.Add (n is JsonObject o && Json.Text (o, "number") != null ? o : throw new FormatException ("numbers: an entry without a number"));
			return data;
		}

		internal static bool IsUnreadable (Exception e) =>
			e is JsonException || e is FormatException || e is InvalidOperationException || e is OverflowException || e is IOException || e is UnauthorizedAccessException;
	}

	sealed class CloudInfo : Java.Lang.Object, ICloudInfo
	{
		internal CloudInfo (CloudInfoStatus status) { Status = status; }

		public CloudInfoStatus Status { get; }
		public bool IsGlobalSpammer { get; init; }
		internal bool IsYellowPage { get; init; }
		public string Name { get; init; }
		public string Email { get; init; }
		public string Website { get; init; }
		public IAddress Address { get; init; }
		public int Timestamp { get; init; }
		internal ICloudInfoCategory[] Categories { get; init; } = new ICloudInfoCategory[0];

		public void GetCategoriesAsync (ICloudInfoCategoriesListener listener)
		{
			if (Status == CloudInfoStatus.Error)
				listener.OnCategoriesReceiveFailed (new Java.Lang.Exception ("The cloud can't be reached."));
			else
				listener.OnCategoriesReceived (Categories.ToList ());
		}

		internal static CloudInfoRequestResult Lookup (string e164)
		{
			if (e164.Length == 0)
				return new CloudInfoRequestResult (new CloudInfo (CloudInfoStatus.NoData), CloudInfoRequestResult.NoError);
			var path = WhoCallsSdk.CloudDataFile;
			if (!File.Exists (path))
				return new CloudInfoRequestResult (new CloudInfo (CloudInfoStatus.Error), CloudInfoRequestResult.ErrorNoConnection);
			CloudData data;
			try {
				data = CloudData.Load (path);
			} catch (Exception e) when (CloudData.IsUnreadable (e)) {
				return new CloudInfoRequestResult (new CloudInfo (CloudInfoStatus.Error), CloudInfoRequestResult.ErrorBadAnswer);
			}
			var entry = data.Numbers.FirstOrDefault (n => WhoCallsSdk.ToE164 (Json.Text (n, "number")) == e164);
			if (entry == null)
				return new CloudInfoRequestResult (new CloudInfo (CloudInfoStatus.NoData) { Timestamp = data.Timestamp }, CloudInfoRequestResult.NoError);
			var ids = (entry ["categories"] as JsonArray ?? new JsonArray ())
				.Select (n => n is JsonValue v && v.TryGetValue (out int id) ? id : (int?) null).Where (id => id != null).Select (id => id.Value);
			return new CloudInfoRequestResult (new CloudInfo (CloudInfoStatus.Loaded) {
				Name = Json.Text (entry, "name"),
				Email = Json.Text (entry, "email"),
				Website = Json.Text (entry, "website"),
				Address = entry ["address"] == null ? null : MobileSdk.WhoCalls.Address.From (entry ["address"]),
				IsGlobalSpammer = Json.Flag (entry, "spammer"),
				IsYellowPage = Json.Flag (entry, "yellowPage"),
				Timestamp = data.Timestamp,
				Categories = ids.Select (id => (ICloudInfoCategory) new CloudInfoCategory (id, data.Categories.GetValueOrDefault (id))).ToArray (),
			}, CloudInfoRequestResult.NoError);
		}
	}

	sealed class CloudInfoCategory : Java.Lang.Object, ICloudInfoCategory
	{
		internal CloudInfoCategory (int id, string name) { Id = id; Name = name; }

		public int Id { get; }
		public string Name { get; }
	}

	sealed class CategoriesGroup : Java.Lang.Object, ICytazoCategoriesGroup
	{
		readonly ICloudInfoCategory[] categories;

		internal CategoriesGroup (int timestamp, Dictionary<int, string> names)
		{
			Timestamp = timestamp;
			categories = names.OrderBy (kv => kv.Key).Select (kv => (ICloudInfoCategory) new CloudInfoCategory (kv.Key, kv.Value)).ToArray ();
		}

		public int Timestamp { get; }
		public ICloudInfoCategory[] GetCategories () => categories;
	}
}
