// Part of the stand-in for Android and the Xamarin.Android runtime (Mono.Android): namespace Android.Content.Res.
// Resource ids are the app's R (WhoCalls.Droid.Resource, found by reflection, see ResourceTable); the values are
// read from the res/ files under AndroidEnvironment.ResourceDirectory (values/*.xml; layouts: LayoutInflater).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Content.Res
{
	[Register ("android/content/res/Resources", DoNotGenerateAcw = true)]
	public class Resources : Java.Lang.Object
	{
		// One set of resources for the app and the system.
		public static Resources System { get; } = new Resources ();

		protected Resources () { }

		public virtual DisplayMetrics DisplayMetrics { get; } = new DisplayMetrics ();
		public virtual Configuration Configuration { get; } = new Configuration ();
		public AssetManager Assets { get; } = new AssetManager ();

		public virtual string GetString (int id) => Value<string> (id, "string");
		public virtual string [] GetStringArray (int id) => Value<string []> (id, "array");
		public virtual Color GetColor (int id) => Value<Color> (id, "color");

		// Drawables are blank placeholders that keep their id.
		public virtual Drawable GetDrawable (int id) =>
			ResourceTable.Find (id) is { } e && (e.Type == "drawable" || e.Type == "mipmap") ? new ResourceDrawable (id) : throw NotFound (id);

		// "name" with defType, or "type/name", "package:type/name"; 0 when there is none.
		public virtual int GetIdentifier (string name, string defType, string defPackage)
		{
			// defPackage and any package prefix before ':' are ignored, so app and platform names
			// resolve in one shared table, where Android looks only in the named package.
			var type = defType;
			var colon = name.IndexOf (':');
			if (colon >= 0)
				name = name.Substring (colon + 1);
			var slash = name.IndexOf ('/');
			if (slash >= 0) {
				type = name.Substring (0, slash);
				name = name.Substring (slash + 1);
			}
			return ResourceTable.Id (type, name, false);
		}

		public virtual string GetResourceEntryName (int resid) => ResourceTable.Find (resid)?.Name ?? throw NotFound (resid);
		public virtual string GetResourceTypeName (int resid) => ResourceTable.Find (resid)?.Type ?? throw NotFound (resid);
		public virtual string GetResourceName (int resid) =>
			ResourceTable.Find (resid) is { } e ? $"{AndroidEnvironment.PackageName}:{e.Type}/{e.Name}" : throw NotFound (resid);

		T Value<T> (int id, string type)
		{
			var entry = ResourceTable.Find (id);
			if (entry?.Type == type && ResourceValues.TryGet (type, entry.Value.Name, out var value) && value is T t)
				return t;
			throw NotFound (id);
		}

		static NotFoundException NotFound (int id) =>
			new NotFoundException ($"Resource ID #0x{id:x} ({ResourceTable.Find (id)?.ToString () ?? "unknown"})");

		[Register ("android/content/res/Resources$NotFoundException", DoNotGenerateAcw = true)]
		public class NotFoundException : AndroidRuntimeException
		{
			public NotFoundException () { }
			public NotFoundException (string message) : base (message) { }
		}
	}

	/// <summary>
	/// Has none of Android's fields, such as Orientation or Locale.
	/// </summary>
	[Register ("android/content/res/Configuration", DoNotGenerateAcw = true)]
	public sealed class Configuration : Java.Lang.Object
	{
	}

	[Register ("android/content/res/ColorStateList", DoNotGenerateAcw = true)]
	public class ColorStateList : Java.Lang.Object
	{
		protected ColorStateList () { }
	}

	// The app's assets: the files under AndroidEnvironment.AssetDirectory.
	[Register ("android/content/res/AssetManager", DoNotGenerateAcw = true)]
	public sealed class AssetManager : Java.Lang.Object
	{
		internal AssetManager () { }

		public string [] List (string path)
		{
			var dir = global::System.IO.Path.Combine (AndroidEnvironment.AssetDirectory, path ?? "");
			return Directory.Exists (dir) ? Directory.EnumerateFileSystemEntries (dir).Select (global::System.IO.Path.GetFileName).OrderBy (n => n, StringComparer.Ordinal).ToArray () : new string [0];
		}
	}

	// A styleable's values for one element: index i is the attribute styleable[i], named through the app's R
	// (Styleable.<Name>_<attr> = i, or the Attribute class), and read from the element's attributes by name.
	[Register ("android/content/res/TypedArray", DoNotGenerateAcw = true)]
	public class TypedArray : Java.Lang.Object
	{
		readonly IAttributeSet set;
		readonly int [] attrs;

		internal TypedArray (IAttributeSet set, int [] attrs) { this.set = set; this.attrs = attrs; }
		protected TypedArray (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public int Length () => attrs?.Length ?? 0;

		public virtual string GetString (int index)
		{
			var value = Raw (index);
			return value == null ? null : ResourceValues.Text (value);
		}

		public virtual int GetResourceId (int index, int defValue)
		{
			var value = Raw (index);
			// A reference to a name with no id gets a fresh negative id rather than the positive
			// id Android compiles in, so such ids can differ between runs.
			return value != null && ResourceTable.Parse (value) is { } r ? ResourceTable.Id (r.Type, r.Name, true) : defValue;
		}

		/// <summary>
		/// Does nothing here; on Android the array goes back to a pool, and a second Recycle or any
		/// later read throws.
		/// </summary>
		public virtual void Recycle () { }

		/// <summary>
		/// Only the element's own attributes are read: unlike Android, no style or theme supplies a
		/// value, so an attribute set only through a style reads as absent.
		/// </summary>
		string Raw (int index)
		{
			if (set == null || attrs == null || index < 0 || index >= attrs.Length)
				return null;
			var name = ResourceTable.AttributeName (attrs, index);
			if (name == null)
				return null;
			for (int i = 0; i < set.AttributeCount; i++)
				if (set.GetAttributeName (i) == name)
					return set.GetAttributeValue (i);
			return null;
		}
	}

	// Resource ids and names, from the app's R class (AndroidEnvironment.ResourceClass, or the loaded type named
	// Resource with nested Layout and Id classes) and the platform's Android.Resource. A name the layouts use that R
	// lacks gets a fresh negative id, kept here.
	internal static class ResourceTable
	{
		static readonly object gate = new object ();
		static Type loadedFrom;
		static Dictionary<int, (string Type, string Name)> names;
		static Dictionary<(string, string), int> ids;
		static int nextFresh;

		internal static (string Type, string Name)? Find (int id)
		{
			lock (gate) {
				Ensure ();
				return names.TryGetValue (id, out var entry) ? entry : ((string, string)?) null;
			}
		}

		// The id of type/name: exact name, then ignoring case and '.' vs '_'; 0, or a fresh id when create is set.
		internal static int Id (string type, string name, bool create)
		{
			if (type == null || name == null)
				return 0;
			lock (gate) {
				Ensure ();
				if (ids.TryGetValue ((type, name), out var id))
					return id;
				var key = Fold (name);
				foreach (var kv in ids)
					if (kv.Key.Item1 == type && Fold (kv.Key.Item2) == key)
						return kv.Value;
				if (!create)
					return 0;
				id = nextFresh--;
				ids [(type, name)] = id;
				names [id] = (type, name);
				return id;
			}
		}

		// "@type/name", "@+id/name", "@android:type/name" → (type, name).
		internal static (string Type, string Name)? Parse (string reference)
		{
			if (reference == null || reference.Length < 2 || reference [0] != '@')
				return null;
			var text = reference.Substring (reference [1] == '+' ? 2 : 1);
			var colon = text.IndexOf (':');
			if (colon >= 0)
				text = text.Substring (colon + 1);
			var slash = text.IndexOf ('/');
			return slash > 0 ? (text.Substring (0, slash), text.Substring (slash + 1)) : ((string, string)?) null;
		}

		internal static string AttributeName (int [] styleable, int index)
		{
			var r = ResourceClass ();
			var styleables = r?.GetNestedType ("Styleable");
			var named = styleables?.GetFields (BindingFlags.Public | BindingFlags.Static)
				.FirstOrDefault (f => f.FieldType == typeof (int []) && ReferenceEquals (f.GetValue (null), styleable));
			if (named != null) {
				var prefix = named.Name + "_";
				foreach (var f in styleables.GetFields (BindingFlags.Public | BindingFlags.Static))
					if (f.FieldType == typeof (int) && f.Name.StartsWith (prefix, StringComparison.Ordinal) && (int) f.GetValue (null) == index)
						return f.Name.Substring (prefix.Length).Replace ("android_", "");
			}
			return Find (styleable [index]) is { } e && e.Type == "attr" ? e.Name : null;
		}

		static string Fold (string name) => name.Replace ('.', '_').ToLowerInvariant ();

		static Assembly searched;
		static Type found;

		static Type ResourceClass ()
		{
			if (AndroidEnvironment.ResourceClass != null)
				return AndroidEnvironment.ResourceClass;
			var app = Android.App.Application.Context?.GetType ().Assembly;
			if (found != null && (app == null || app == searched) || app != null && app == searched)
				return found;
			searched = app;
			found = null;
			var assemblies = app != null ? new [] { app } : AppDomain.CurrentDomain.GetAssemblies ().Where (a => a != typeof (ResourceTable).Assembly && !a.IsDynamic);
			foreach (var assembly in assemblies) {
				Type [] types;
				try { types = assembly.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (t => t != null).ToArray (); }
				found = types.FirstOrDefault (t => t.Name == "Resource" && t.GetNestedType ("Layout") != null && t.GetNestedType ("Id") != null);
				if (found != null)
					break;
			}
			return found;
		}

		static void Ensure ()
		{
			var r = ResourceClass ();
			if (names != null && r == loadedFrom)
				return;
			loadedFrom = r;
			names = new Dictionary<int, (string, string)> ();
			ids = new Dictionary<(string, string), int> ();
			nextFresh = -1000;
			foreach (var root in new [] { typeof (Android.Resource), r })
				foreach (var nested in root?.GetNestedTypes () ?? Type.EmptyTypes) {
					if (nested.Name == "Styleable")
						continue;
					var type = nested.Name switch {
						"Attribute" => "attr", "Dimension" => "dimen", "Boolean" => "bool", "Animation" => "anim",
						var n => n.ToLowerInvariant (),
					};
					foreach (var f in nested.GetFields (BindingFlags.Public | BindingFlags.Static))
						if (f.FieldType == typeof (int)) {
							var id = (int) f.GetValue (null);
							names.TryAdd (id, (type, f.Name));
							ids.TryAdd ((type, f.Name), id);
						}
				}
		}
	}

	// The values of res/values/*.xml: strings, string arrays and colours, by type and name.
	internal static class ResourceValues
	{
		static readonly object gate = new object ();
		static string loadedFrom;
		static Dictionary<(string, string), object> values;

		internal static bool TryGet (string type, string name, out object value)
		{
			lock (gate) {
				var dir = global::System.IO.Path.Combine (AndroidEnvironment.ResourceDirectory, "values");
				if (values == null || loadedFrom != dir)
					Load (dir);
				if (values.TryGetValue ((type, name), out value))
					return true;
				var folded = name.Replace ('.', '_');
				value = values.FirstOrDefault (kv => kv.Key.Item1 == type && kv.Key.Item2.Replace ('.', '_') == folded).Value;
				return value != null;
			}
		}

		// A layout's or an array item's text: "@string/x" is looked up, anything else is literal.
		internal static string Text (string value)
		{
			if (ResourceTable.Parse (value) is { } r)
				return TryGet (r.Type, r.Name, out var v) ? v as string : throw new Resources.NotFoundException (value);
			return Unescape (value);
		}

		static void Load (string dir)
		{
			loadedFrom = dir;
			values = new Dictionary<(string, string), object> ();
			if (!Directory.Exists (dir))
				return;
			var elements = Directory.GetFiles (dir, "*.xml").OrderBy (f => f, StringComparer.Ordinal)
				.SelectMany (f => XDocument.Load (f).Root?.Elements () ?? Enumerable.Empty<XElement> ()).ToList ();
			foreach (var e in elements) {
				var name = (string) e.Attribute ("name");
				if (name == null)
					continue;
				switch (e.Name.LocalName) {
				case "string": values [("string", name)] = e.Value; break;
				case "string-array": case "array": values [("array", name)] = e.Elements ("item").Select (i => i.Value).ToArray (); break;
				case "color": values [("color", name)] = e.Value.Trim (); break;
				}
			}
			// References and escapes once everything is read.
			foreach (var key in values.Keys.ToList ())
				values [key] = values [key] switch {
					string [] items => items.Select (Text).ToArray (),
					string text when key.Item1 == "color" => ParseColor (text, 0),
					string text => Text (text),
					var v => v,
				};
		}

		static object ParseColor (string text, int depth)
		{
			if (ResourceTable.Parse (text) is { } r && r.Type == "color" && depth < 8)
				return values.TryGetValue (("color", r.Name), out var v) ? (v is Color c ? c : ParseColor ((string) v, depth + 1)) : Color.Transparent;
			return Color.ParseColor (text.Trim ());
		}

		static string Unescape (string text)
		{
			text = text.Trim ();
			if (text.Length >= 2 && text [0] == '"' && text [text.Length - 1] == '"')
				text = text.Substring (1, text.Length - 2);
			var sb = new global::System.Text.StringBuilder ();
			for (int i = 0; i < text.Length; i++) {
				if (text [i] != '\\' || i + 1 == text.Length) {
					sb.Append (text [i]);
					continue;
				}
				var c = text [++i];
				sb.Append (c == 'n' ? '\n' : c == 't' ? '\t' : c);
			}
			return sb.ToString ();
		}
	}
}
