// Stand-in for Xam.Plugins.Settings (namespaces Plugin.Settings and Plugin.Settings.Abstractions).
// The values live in one JSON object in <data folder>/shared_prefs/settings.json: bool and int as JSON
// booleans and numbers, string and Guid as strings, DateTime as an ISO 8601 UTC string. The file is read
// on first use (again when the host moves the data folder) and written whole on each change.
using System;
using System.Globalization;
using System.IO;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using Android.Runtime;
using Plugin.Settings.Abstractions;

namespace Plugin.Settings.Abstractions
{
	public interface ISettings
	{
		bool GetValueOrDefault(string key, bool defaultValue);
		int GetValueOrDefault(string key, int defaultValue);
		string GetValueOrDefault(string key, string defaultValue);
		Guid GetValueOrDefault(string key, Guid defaultValue);
		DateTime GetValueOrDefault(string key, DateTime defaultValue);

		bool AddOrUpdateValue(string key, bool value);
		bool AddOrUpdateValue(string key, int value);
		bool AddOrUpdateValue(string key, string value);
		bool AddOrUpdateValue(string key, Guid value);
		bool AddOrUpdateValue(string key, DateTime value);
	}
}

namespace Plugin.Settings
{
	public static class CrossSettings
	{
		static readonly Lazy<ISettings> s_current = new Lazy<ISettings>(() => new SettingsImplementation());

		public static ISettings Current => s_current.Value;
	}

	sealed class SettingsImplementation : ISettings
	{
		static readonly JsonSerializerOptions s_format = new JsonSerializerOptions { WriteIndented = true, Encoder = JavaScriptEncoder.UnsafeRelaxedJsonEscaping };

		readonly object _gate = new object();
		string _path;
		JsonObject _values;

		// The file under the current data folder, loaded when first used there.
		JsonObject Values
		{
			get
			{
				var path = Path.Combine(AndroidEnvironment.DataDirectory, "shared_prefs", "settings.json");
				if (_values == null || path != _path)
				{
					_path = path;
					try { _values = File.Exists(path) && JsonNode.Parse(File.ReadAllText(path)) is JsonObject read ? read : new JsonObject(); }
					catch (JsonException) { _values = new JsonObject(); }
				}
				return _values;
			}
		}

		T Get<T>(string key, T defaultValue, Func<JsonValue, T> read)
		{
			lock (_gate)
			{
				if (!(Values[key] is JsonValue value)) return defaultValue;
				try { return read(value); }
				catch (Exception e) when (e is InvalidOperationException || e is FormatException) { return defaultValue; }
			}
		}

		bool Set(string key, JsonNode value)
		{
			lock (_gate)
			{
				var values = Values;
				values[key] = value;
				Directory.CreateDirectory(Path.GetDirectoryName(_path));
				var temporary = _path + ".tmp";
				File.WriteAllText(temporary, values.ToJsonString(s_format));
				File.Move(temporary, _path, true);
				return true;
			}
		}

		public bool GetValueOrDefault(string key, bool defaultValue) => Get(key, defaultValue, v => v.GetValue<bool>());
		public int GetValueOrDefault(string key, int defaultValue) => Get(key, defaultValue, v => v.GetValue<int>());
		public string GetValueOrDefault(string key, string defaultValue) => Get(key, defaultValue, v => v.GetValue<string>());
		public Guid GetValueOrDefault(string key, Guid defaultValue) => Get(key, defaultValue, v => Guid.Parse(v.GetValue<string>()));
		public DateTime GetValueOrDefault(string key, DateTime defaultValue)
			=> Get(key, defaultValue, v => DateTime.Parse(v.GetValue<string>(), CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal));

		public bool AddOrUpdateValue(string key, bool value) => Set(key, JsonValue.Create(value));
		public bool AddOrUpdateValue(string key, int value) => Set(key, JsonValue.Create(value));
		public bool AddOrUpdateValue(string key, string value) => Set(key, value == null ? null : JsonValue.Create(value));
		public bool AddOrUpdateValue(string key, Guid value) => Set(key, JsonValue.Create(value.ToString("D")));
		public bool AddOrUpdateValue(string key, DateTime value)
			=> Set(key, JsonValue.Create(value.ToUniversalTime().ToString("o", CultureInfo.InvariantCulture)));
	}
}
