// Part of the stand-in for Android and the Xamarin.Android runtime (Mono.Android): namespace Android.Views,
// the layout inflater. It reads res/layout/<name>.xml under AndroidEnvironment.ResourceDirectory: each element
// becomes a view of the class its tag names (a platform view such as TextView, or a class named by its Java
// [Register] name or its .NET full name), made through its (Context, IAttributeSet) constructor; android:id,
// android:visibility, android:text, android:hint and android:src are applied; <include> and <merge> work.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Android.Views
{
	[Register ("android/view/LayoutInflater", DoNotGenerateAcw = true)]
	public class LayoutInflater : Java.Lang.Object
	{
		const string AndroidNs = "http://schemas.android.com/apk/res/android";

		protected LayoutInflater (Context context) { Context = context; }

		public Context Context { get; }

		/// <summary>
		/// Builds a new inflater on each call, where Android fetches the context's layout inflater
		/// service; a null context throws ArgumentNullException here.
		/// </summary>
		public static LayoutInflater From (Context context) => new LayoutInflater (context ?? throw new ArgumentNullException (nameof (context)));

		public virtual View Inflate (int resource, ViewGroup root) => Inflate (resource, root, root != null);

		// Returns root when the layout is attached to it, else the layout's own root view.
		public virtual View Inflate (int resource, ViewGroup root, bool attachToRoot)
		{
			var top = Load (resource);
			if (top.Name.LocalName == "merge") {
				if (root == null || !attachToRoot)
					throw new InflateException ("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
				AddChildren (top, root);
				return root;
			}
			// No layout parameters are made from layout_width and layout_height, so the inflater
			// gives the view none whether or not it is attached, while Android sets them from
			// root.generateLayoutParams when a root is given.
			var view = Create (top);
			if (root != null && attachToRoot) {
				root.AddView (view);
				return root;
			}
			return view;
		}

		/// <summary>
		/// Reads the plain XML file from res/layout on disk and matches its name without regard to
		/// case, where Android reads the compiled layout from the app's resources.
		/// </summary>
		static XElement Load (int resource)
		{
			var entry = ResourceTable.Find (resource);
			if (entry?.Type != "layout")
				throw new Resources.NotFoundException ($"Resource ID #0x{resource:x} is not a layout");
			var dir = Path.Combine (AndroidEnvironment.ResourceDirectory, "layout");
			var file = Directory.Exists (dir)
				? Directory.GetFiles (dir, "*.xml").FirstOrDefault (f => string.Equals (Path.GetFileNameWithoutExtension (f), entry.Value.Name, StringComparison.OrdinalIgnoreCase))
				: null;
			if (file == null)
				throw new Resources.NotFoundException ($"layout/{entry.Value.Name}.xml is not in {dir}");
			return XDocument.Load (file, LoadOptions.SetLineInfo).Root;
		}

		View Create (XElement e)
		{
			var tag = e.Name.LocalName == "view" ? (string) e.Attribute ("class") : e.Name.LocalName;
			var type = ViewClasses.Resolve (tag) ??
				throw new InflateException ($"Binary XML file line #{((IXmlLineInfo) e).LineNumber}: Error inflating class {tag}");
			var attrs = new XmlAttributeSet (e);
			View view;
			try {
				view = (View) Activator.CreateInstance (type, Context, attrs);
			} catch (Exception ex) when (ex is TargetInvocationException || ex is MissingMethodException) {
				throw new InflateException ($"Binary XML file line #{((IXmlLineInfo) e).LineNumber}: Error inflating class {tag}", ex.InnerException ?? ex);
			}
			Apply (view, e);
			if (view is ViewGroup group)
				AddChildren (e, group);
			return view;
		}

		void AddChildren (XElement e, ViewGroup parent)
		{
			foreach (var child in e.Elements ()) {
				if (child.Name.LocalName == "include") {
					var layout = ResourceTable.Parse ((string) child.Attribute ("layout"));
					var top = Load (layout is { } l ? ResourceTable.Id (l.Type, l.Name, false) : 0);
					if (top.Name.LocalName == "merge")
						AddChildren (top, parent);
					else {
						var included = Create (top);
						Apply (included, child);
						parent.AddView (included);
					}
				} else if (child.Name.LocalName != "requestFocus")
					parent.AddView (Create (child));
			}
		}

		/// <summary>
		/// Only these attributes are set, and by the inflater; View's constructors here ignore the
		/// attribute set, whereas on Android each view's constructor reads its own attributes, such
		/// as padding.
		/// </summary>
		void Apply (View view, XElement e)
		{
			string Attr (string name) => (string) e.Attribute (XName.Get (name, AndroidNs));

			if (ResourceTable.Parse (Attr ("id")) is { } id)
				view.Id = ResourceTable.Id ("id", id.Name, true);
			switch (Attr ("visibility")) {
			case "invisible": view.Visibility = ViewStates.Invisible; break;
			case "gone": view.Visibility = ViewStates.Gone; break;
			case "visible": view.Visibility = ViewStates.Visible; break;
			}
			if (view is TextView text) {
				if (Attr ("text") is string t)
					text.Text = ResourceValues.Text (t);
				if (Attr ("hint") is string h)
					text.Hint = ResourceValues.Text (h);
			}
			if (view is ImageView image && ResourceTable.Parse (Attr ("src") ?? e.Attributes ().FirstOrDefault (a => a.Name.LocalName == "srcCompat")?.Value) is { } src)
				image.SetImageResource (ResourceTable.Id (src.Type, src.Name, true));
		}

		// A layout element's attributes, by local name (namespace declarations left out).
		sealed class XmlAttributeSet : Java.Lang.Object, IAttributeSet
		{
			readonly XAttribute [] attributes;

			public XmlAttributeSet (XElement e) { attributes = e.Attributes ().Where (a => !a.IsNamespaceDeclaration).ToArray (); }

			public int AttributeCount => attributes.Length;
			public string GetAttributeName (int index) => attributes [index].Name.LocalName;
			public string GetAttributeValue (int index) => attributes [index].Value;
			public string GetAttributeValue (string namespaceUri, string name) =>
				attributes.FirstOrDefault (a => a.Name.LocalName == name && (namespaceUri == null || a.Name.NamespaceName == namespaceUri))?.Value;
		}

		// View classes by the names a layout can use: the Java name of a [Register]ed class (a plain name is looked
		// up in android.widget, android.view and android.webkit) or the .NET full name, in any case.
		static class ViewClasses
		{
			static readonly object gate = new object ();
			static readonly HashSet<Assembly> indexed = new HashSet<Assembly> ();
			static readonly Dictionary<string, Type> javaNames = new Dictionary<string, Type> ();
			static readonly Dictionary<string, Type> managedNames = new Dictionary<string, Type> ();

			public static Type Resolve (string tag)
			{
				if (string.IsNullOrEmpty (tag))
					return null;
				lock (gate) {
					foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ())
						if (indexed.Add (assembly))
							Index (assembly);
					if (!tag.Contains ('.'))
						return new [] { "android.widget.", "android.view.", "android.webkit." }
							.Select (p => javaNames.TryGetValue (p + tag, out var t) ? t : null).FirstOrDefault (t => t != null);
					return javaNames.TryGetValue (tag, out var type) ? type : managedNames.TryGetValue (tag.ToLowerInvariant (), out type) ? type : null;
				}
			}

			// Views live in this assembly and in those that reference it.
			static void Index (Assembly assembly)
			{
				var self = typeof (View).Assembly;
				if (assembly.IsDynamic || assembly != self && !assembly.GetReferencedAssemblies ().Any (n => n.Name == self.GetName ().Name))
					return;
				Type [] types;
				try { types = assembly.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (t => t != null).ToArray (); }
				foreach (var type in types) {
					if (type.IsAbstract || !typeof (View).IsAssignableFrom (type))
						continue;
					if (type.GetCustomAttribute<RegisterAttribute> (false) is RegisterAttribute r)
						javaNames.TryAdd (r.Name.Replace ('/', '.').Replace ('$', '.'), type);
					managedNames.TryAdd (type.FullName.Replace ('+', '.').ToLowerInvariant (), type);
				}
			}
		}
	}

	[Register ("android/view/InflateException", DoNotGenerateAcw = true)]
	public class InflateException : AndroidRuntimeException
	{
		public InflateException (string message) : base (message) { }
		public InflateException (string message, Exception inner) : base (message, inner) { }
	}
}
