// Stand-in for the maker's WhoCalls SDK (MobileSdk.WhoCalls): WhoCallsSdk is where the AAR facade (Aar/) gets the
// managers, starts the services and keeps its state; below it, the stores. The SDK keeps its files in
// <DataDirectory>/sdk/ (DataDirectory: Android.Runtime.AndroidEnvironment, the app's data folder):
//   settings.json   set by the host or a test, read by the SDK, all keys optional:
//                   "CloudDataFile": the cloud stand-in's data file (default: cloud-sample.json beside this assembly),
//                   "UpdateSource": the file or folder base updates come from (default: the same sample file).
//                   Relative paths are taken from the data folder.
//   state.json      the SDK's own state: {"EulaAccepted": bool, "DebugMode": bool}
//   user-info.json  the user's black/white list, comments and data per E164 number
//   black-pool.json the user's black-pool ranges;  call-log.json the calls the phone manager recorded
//   bases/          the bases the updater installed;  events.log one line per event the facade recorded
// The device's phone book is <DataDirectory>/contacts.json (see Contacts.cs), the cloud data format is in Cloud.cs.
// Numbers without a country code are read in the SIM's country (TelephonyManager.SimCountryIso).
// What the SDK holds in memory (listeners, the phone's state, whether its services run) belongs to one data folder
// and one Application: when AndroidEnvironment.DataDirectory or the running Application changes, the SDK starts
// afresh (its stores are read again from the files).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;
using Android.Content;
using Android.OS;
using Android.Runtime;
using MobileSdk.WhoCalls.Internals;
using MobileSdk.WhoCalls.Managers;

namespace MobileSdk.WhoCalls
{
	public static class WhoCallsSdk
	{
		public const string Version = "1.0.0";

		static readonly object gate = new object ();
		static SdkState state;

		public static IContactManager ContactManager { get; } = new ContactManager ();
		public static IBlackListManager BlackListManager { get; } = new BlackListManager ();
		public static IBlackPoolManager BlackPoolManager { get; } = new BlackPoolManager ();
		public static ICallLogManager CallLogManager { get; } = new CallLogManager ();
		public static IPhoneManager PhoneManager { get; } = new PhoneManager ();
		public static ICategoriesManager CategoriesManager => CategoriesManagerInternal.CategoriesManager;

		// The SDK's folder: <DataDirectory>/sdk.
		public static string Folder => State.Folder;

		internal static SdkState State {
			get {
				var dataDirectory = AndroidEnvironment.DataDirectory;
				var application = Android.App.Application.Context;
				lock (gate)
					return state != null && state.DataDirectory == dataDirectory && state.Application == application
						? state : state = new SdkState (dataDirectory, application);
			}
		}

		// Starts the SDK's services: the phone manager's receiver of PHONE_STATE broadcasts. False when they run already.
		public static bool StartServices (Context context)
		{
			var s = State;
			lock (s) {
				if (s.ServicesStarted)
					return false;
				s.ServicesStarted = true;
			}
			var receiver = new PhoneStateReceiver (s);
			context.RegisterReceiver (receiver, new IntentFilter (PhoneStateReceiver.ActionPhoneState));
			LogEvent ("Services", "started");
			return true;
		}

		public static bool EulaAccepted {
			get => State.GetFlag ("EulaAccepted");
			set => State.SetFlag ("EulaAccepted", value);
		}

		public static bool DebugMode {
			get => State.GetFlag ("DebugMode");
			set => State.SetFlag ("DebugMode", value);
		}

		// Appends "time<TAB>kind<TAB>text" to events.log.
		public static void LogEvent (string kind, string text)
		{
			var s = State;
			lock (s)
				File.AppendAllText (Path.Combine (s.Folder, "events.log"), $"{DateTime.Now:O}\t{kind}\t{text}\n");
		}

		// The latest timestamp among the installed bases (0: none).
		public static int BasesTimestamp => CategoriesManagerInternal.LoadGroups (includeCloud: false).Select (g => g.Timestamp).DefaultIfEmpty (0).Max ();

		internal static string Setting (string key)
		{
			try {
				var path = Path.Combine (State.Folder, "settings.json");
				return File.Exists (path) ? JsonNode.Parse (File.ReadAllText (path), null, Json.Document)? [key]?.GetValue<string> () : null;
			} catch (Exception e) when (e is JsonException || e is InvalidOperationException || e is IOException) {
				return null;
			}
		}

		// A file named by a setting, a path or a file: URI; relative paths from the data folder. Null for other URIs.
		internal static string ResolvePath (string pathOrUri)
		{
			if (string.IsNullOrWhiteSpace (pathOrUri))
				return null;
			if (pathOrUri.Contains ("://"))
				return Uri.TryCreate (pathOrUri, UriKind.Absolute, out var uri) && uri.IsFile ? uri.LocalPath : null;
			return Path.IsPathRooted (pathOrUri) ? pathOrUri : Path.Combine (AndroidEnvironment.DataDirectory, pathOrUri);
		}

		internal static string SampleFile => Path.Combine (Path.GetDirectoryName (typeof (WhoCallsSdk).Assembly.Location) ?? ".", "cloud-sample.json");

		internal static string CloudDataFile => ResolvePath (Setting ("CloudDataFile")) ?? SampleFile;

		// The SIM's country, as libphonenumber names regions ("ZZ": unknown).
		internal static string Region {
			get {
				var telephony = Android.App.Application.Context?.GetSystemService (Context.TelephonyService) as Android.Telephony.TelephonyManager;
				var iso = telephony?.SimCountryIso;
				return string.IsNullOrEmpty (iso) ? "ZZ" : iso.ToUpperInvariant ();
			}
		}

		// The number in E164 form, read in the SIM's country; "" for an empty or hidden number. A number
		// libphonenumber can't take keeps its digits (and leading '+').
		internal static string ToE164 (string number)
		{
			if (string.IsNullOrWhiteSpace (number) || !number.Any (char.IsDigit))
				return "";
			try {
				var util = PhoneNumbers.PhoneNumberUtil.GetInstance ();
				var parsed = util.Parse (number, Region);
				if (util.IsPossibleNumber (parsed))
					return util.Format (parsed, PhoneNumbers.PhoneNumberFormat.E164);
			} catch (PhoneNumbers.NumberParseException) {
			}
			var digits = new string (number.Where (char.IsDigit).ToArray ());
			return number.TrimStart ().StartsWith ("+") ? "+" + digits : digits;
		}

		// An E164 number as a number (its digits); -1 when it has none or too many.
		internal static long ToLong (string e164) =>
			long.TryParse (e164?.TrimStart ('+'), System.Globalization.NumberStyles.None, null, out var value) ? value : -1;

		// Runs on the main thread: now when this is it (or there is no main looper), else posted to it.
		internal static void OnMainThread (Action action)
		{
			var main = Looper.MainLooper;
			if (main == null || main.IsCurrentThread)
				action ();
			else
				new Handler (main).Post (action);
		}
	}

	static class Json
	{
		internal static readonly JsonSerializerOptions Options = new JsonSerializerOptions {
			PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
			PropertyNameCaseInsensitive = true,
			ReadCommentHandling = JsonCommentHandling.Skip,
			AllowTrailingCommas = true,
			WriteIndented = true,
			Converters = { new JsonStringEnumConverter () },
		};

		internal static readonly JsonDocumentOptions Document = new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true };

		internal static JsonNode ParseFile (string path) => JsonNode.Parse (File.ReadAllText (path), null, Document);

		internal static string Text (JsonNode node, string key) => node is JsonObject o && o [key] is JsonValue v && v.TryGetValue (out string s) ? s : null;

		internal static bool Flag (JsonNode node, string key) => node is JsonObject o && o [key] is JsonValue v && v.TryGetValue (out bool b) && b;

		internal static List<T> Load<T> (string path)
		{
			try {
				return File.Exists (path) ? JsonSerializer.Deserialize<List<T>> (File.ReadAllText (path), Options) ?? new List<T> () : new List<T> ();
			} catch (JsonException) {
				return new List<T> ();
			}
		}

		internal static void Save<T> (string path, T value) => File.WriteAllText (path, JsonSerializer.Serialize (value, Options), Encoding.UTF8);
	}

	// What the user told the SDK about a number (user-info.json).
	sealed class UserInfoRecord
	{
		public string Number { get; set; }
		public BlackWhiteState State { get; set; }
		public bool ByUser { get; set; }
		public string Comment { get; set; }
		public string Name { get; set; }
		public string UserData { get; set; }

		internal UserInfoRecord Clone () => (UserInfoRecord) MemberwiseClone ();
		internal bool IsEmpty => State == BlackWhiteState.None && string.IsNullOrEmpty (Comment) && string.IsNullOrEmpty (Name) && string.IsNullOrEmpty (UserData);
	}

	// A black-pool range (black-pool.json); From and To are E164 digits.
	sealed class RangeRecord
	{
		public long From { get; set; }
		public long To { get; set; }
		public string Comment { get; set; }
		public string UserData { get; set; }
	}

	// A finished call (call-log.json); times in Unix milliseconds, Duration in seconds.
	sealed class CallRecord
	{
		public string Number { get; set; }
		public CallType Type { get; set; }
		public long Time { get; set; }
		public long EndTime { get; set; }
		public int Duration { get; set; }
	}

	// Everything the SDK holds for one data folder. Lock the object itself to read or change it.
	sealed class SdkState
	{
		internal readonly string DataDirectory, Folder;
		internal readonly Context Application;
		internal readonly List<UserInfoRecord> UserInfo;
		internal readonly List<RangeRecord> Ranges;
		internal readonly List<CallRecord> Calls;
		internal readonly List<IContactListener> ContactListeners = new List<IContactListener> ();
		internal readonly List<IBlackPoolRangeListener> RangeListeners = new List<IBlackPoolRangeListener> ();
		internal readonly List<ICallLogChangeListener> CallLogListeners = new List<ICallLogChangeListener> ();
		internal readonly List<IPhoneListener> PhoneListeners = new List<IPhoneListener> ();
		internal readonly Telephony Phone;
		internal bool ServicesStarted;

		internal SdkState (string dataDirectory, Context application)
		{
			DataDirectory = dataDirectory;
			Application = application;
			Folder = Path.Combine (dataDirectory, "sdk");
			Directory.CreateDirectory (Folder);
			UserInfo = Json.Load<UserInfoRecord> (FilePath ("user-info.json"));
			Ranges = Json.Load<RangeRecord> (FilePath ("black-pool.json"));
			Calls = Json.Load<CallRecord> (FilePath ("call-log.json"));
			Phone = new Telephony (this);
		}

		internal string FilePath (string name) => Path.Combine (Folder, name);

		internal void SaveUserInfo () => Json.Save (FilePath ("user-info.json"), UserInfo);
		internal void SaveRanges () => Json.Save (FilePath ("black-pool.json"), Ranges);
		internal void SaveCalls () => Json.Save (FilePath ("call-log.json"), Calls);

		internal UserInfoRecord FindUserInfo (string e164) => UserInfo.FirstOrDefault (r => r.Number == e164);

		internal bool GetFlag (string key)
		{
			lock (this) {
				var path = FilePath ("state.json");
				try {
					return File.Exists (path) && Json.Flag (Json.ParseFile (path), key);
				} catch (JsonException) {
					return false;
				}
			}
		}

		internal void SetFlag (string key, bool value)
		{
			lock (this) {
				var path = FilePath ("state.json");
				JsonObject o = null;
				try {
					o = File.Exists (path) ? Json.ParseFile (path) as JsonObject : null;
				} catch (JsonException) {
				}
				o ??= new JsonObject ();
				o [key] = value;
				File.WriteAllText (path, o.ToJsonString (Json.Options));
			}
		}

		// The listeners of a list as they are now, to call outside the lock.
		internal T [] Snapshot<T> (List<T> listeners)
		{
			lock (this)
				return listeners.ToArray ();
		}

		internal bool IsCurrent => WhoCallsSdk.State == this;
	}
}
