// Part of the stand-in for Xamarin.Forms: the run-time XAML loader. It reads the embedded .xaml whose
// x:Class is the calling type and builds its tree onto the existing root object: elements, attribute
// values converted to their property types, property elements, attached properties, content properties,
// collections, resources, styles, data templates (built on each CreateContent), x:Name / x:Key /
// x:TypeArguments / x:Static / x:Type / x:Reference / x:Null, {Binding}, {StaticResource}, any other
// markup extension by its xmlns, and event handlers named in the XAML.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace Xamarin.Forms.Xaml
{
	internal static class XamlLoader
	{
		internal static readonly XNamespace Forms = "http://xamarin.com/schemas/2014/forms";
		internal static readonly XNamespace X2009 = "http://schemas.microsoft.com/winfx/2009/xaml";
		internal static readonly XNamespace X2006 = "http://schemas.microsoft.com/winfx/2006/xaml";

		static readonly object s_lock = new object();
		static readonly Dictionary<Assembly, Dictionary<string, string>> s_classes = new Dictionary<Assembly, Dictionary<string, string>>();
		static readonly Dictionary<(Assembly, string), XDocument> s_documents = new Dictionary<(Assembly, string), XDocument>();

		public static void Load(object view, Type callingType)
		{
			if (view == null) throw new ArgumentNullException(nameof(view));
			var document = FindDocument(callingType);
			new XamlContext(view, callingType, new NameScope(), new List<object>()).BuildRoot(document.Root);
		}

		internal static bool IsX(XNamespace ns) => ns == X2009 || ns == X2006;

		internal static XAttribute XAttribute(XElement element, string name) => element.Attribute(X2009 + name) ?? element.Attribute(X2006 + name);

		// The embedded resource ending in .xaml whose root has x:Class = callingType's full name.
		static XDocument FindDocument(Type callingType)
		{
			var assembly = callingType.Assembly;
			lock (s_lock)
			{
				if (!s_classes.TryGetValue(assembly, out var classes))
				{
					classes = new Dictionary<string, string>();
					foreach (var name in assembly.GetManifestResourceNames().Where(n => n.EndsWith(".xaml", StringComparison.OrdinalIgnoreCase)))
					{
						using (var reader = XmlReader.Create(assembly.GetManifestResourceStream(name)))
						{
							reader.MoveToContent();
							var xClass = reader.GetAttribute("Class", X2009.NamespaceName) ?? reader.GetAttribute("Class", X2006.NamespaceName);
							if (xClass != null) classes[xClass] = name;
						}
					}
					s_classes[assembly] = classes;
				}
				if (!classes.TryGetValue(callingType.FullName, out var resource))
					throw new XamlParseException($"No embedded .xaml with x:Class=\"{callingType.FullName}\" in assembly {assembly.GetName().Name}", null);
				if (!s_documents.TryGetValue((assembly, resource), out var document))
				{
					using (var stream = assembly.GetManifestResourceStream(resource))
						document = XDocument.Load(stream, LoadOptions.SetLineInfo);
					s_documents[(assembly, resource)] = document;
				}
				return document;
			}
		}
	}

	internal sealed class XamlServiceProvider : IServiceProvider, IProvideValueTarget
	{
		public XamlServiceProvider(object targetObject, object targetProperty) { TargetObject = targetObject; TargetProperty = targetProperty; }
		public object TargetObject { get; }
		public object TargetProperty { get; }
		public object GetService(Type serviceType) => serviceType == typeof(IProvideValueTarget) ? this : null;
	}

	// A parsed {Name arg, Key=value} markup extension; values are strings or nested Markup.
	internal sealed class Markup
	{
		public string Name;
		public readonly List<KeyValuePair<string, object>> Args = new List<KeyValuePair<string, object>>();

		public static Markup Parse(string text)
		{
			int i = 0;
			var markup = ParseMarkup(text, ref i);
			SkipSpace(text, ref i);
			if (i != text.Length) throw new FormatException($"Unexpected text after the markup extension in \"{text}\"");
			return markup;
		}

		static void SkipSpace(string s, ref int i) { while (i < s.Length && char.IsWhiteSpace(s[i])) i++; }

		static Markup ParseMarkup(string s, ref int i)
		{
			SkipSpace(s, ref i);
			if (i >= s.Length || s[i] != '{') throw new FormatException($"Expected '{{' in \"{s}\"");
			i++;
			SkipSpace(s, ref i);
			int start = i;
			while (i < s.Length && !char.IsWhiteSpace(s[i]) && s[i] != '}' && s[i] != ',') i++;
			var markup = new Markup { Name = s.Substring(start, i - start) };
			while (true)
			{
				SkipSpace(s, ref i);
				if (i >= s.Length) throw new FormatException($"Missing '}}' in \"{s}\"");
				if (s[i] == '}') { i++; return markup; }
				if (s[i] == ',') { i++; continue; }
				if (s[i] == '{') { markup.Args.Add(new KeyValuePair<string, object>(null, ParseMarkup(s, ref i))); continue; }
				var token = ReadValue(s, ref i, stopAtEquals: true);
				SkipSpace(s, ref i);
				if (i < s.Length && s[i] == '=')
				{
					i++;
					SkipSpace(s, ref i);
					object value = i < s.Length && s[i] == '{' ? (object)ParseMarkup(s, ref i) : ReadValue(s, ref i, stopAtEquals: false);
					markup.Args.Add(new KeyValuePair<string, object>(token, value));
				}
				else markup.Args.Add(new KeyValuePair<string, object>(null, token));
			}
		}

		static string ReadValue(string s, ref int i, bool stopAtEquals)
		{
			var sb = new StringBuilder();
			if (i < s.Length && (s[i] == '\'' || s[i] == '"'))
			{
				var quote = s[i++];
				while (i < s.Length && s[i] != quote)
				{
					if (s[i] == '\\' && i + 1 < s.Length) i++;
					sb.Append(s[i++]);
				}
				i++;
				return sb.ToString();
			}
			while (i < s.Length && s[i] != ',' && s[i] != '}' && !(stopAtEquals && s[i] == '='))
			{
				if (s[i] == '\\' && i + 1 < s.Length) i++;
				sb.Append(s[i++]);
			}
			return sb.ToString().Trim();
		}
	}

	internal sealed class XamlContext
	{
		static readonly ConcurrentDictionary<(Assembly, string, string), Type> s_types = new ConcurrentDictionary<(Assembly, string, string), Type>();
		/// <summary>
		/// Only these names resolve as x: types, so an &lt;x:Array&gt; element fails here with
		/// "Type Array not found in xmlns". Xamarin.Forms, by contrast, builds an array of the
		/// given x:Type from the element's children.
		/// </summary>
		static readonly Dictionary<string, Type> s_xTypes = new Dictionary<string, Type>
		{
			["String"] = typeof(string), ["Object"] = typeof(object), ["Boolean"] = typeof(bool), ["Byte"] = typeof(byte),
			["Int16"] = typeof(short), ["Int32"] = typeof(int), ["Int64"] = typeof(long), ["Single"] = typeof(float),
			["Double"] = typeof(double), ["Decimal"] = typeof(decimal), ["Char"] = typeof(char), ["TimeSpan"] = typeof(TimeSpan),
			["Uri"] = typeof(Uri), ["DateTime"] = typeof(DateTime),
		};
		/// <summary>
		/// x:Arguments and x:FactoryMethod are not in this set, so an element using either throws
		/// "x:… is not supported" in this stub, whereas Xamarin.Forms passes them to a constructor
		/// or a static factory method. Any other x: attribute outside the set throws the same way.
		/// x:DataType and x:FieldModifier are accepted and then skipped.
		/// </summary>
		static readonly HashSet<string> s_knownX = new HashSet<string> { "Class", "Name", "Key", "TypeArguments", "DataType", "FieldModifier" };

		readonly object _root;
		readonly Type _callingType;
		readonly NameScope _scope;
		readonly List<object> _stack;

		public XamlContext(object root, Type callingType, NameScope scope, List<object> ancestors)
		{
			_root = root;
			_callingType = callingType;
			_scope = scope;
			_stack = ancestors;
		}

		public void BuildRoot(XElement node)
		{
			if (_root is Element element) element.NameScope = _scope;
			Build(node, _root);
		}

		static IXmlLineInfo Line(XObject node) => node;

		static XamlParseException Error(XObject at, string message, Exception inner = null)
			=> inner is XamlParseException ? new XamlParseException(message + " " + inner.Message, Line(at), inner) : new XamlParseException(message, Line(at), inner);

		static Exception Unwrap(Exception e) => e is TargetInvocationException t && t.InnerException != null ? Unwrap(t.InnerException) : e;

		static string TextOf(XElement node)
		{
			var text = string.Concat(node.Nodes().OfType<XText>().Select(t => t.Value)).Trim();
			return text.Length == 0 ? null : text;
		}

		// ---- elements ----

		object Build(XElement node, object existing)
		{
			Type type = existing?.GetType() ?? ResolveType(node.Name.Namespace, node.Name.LocalName, node, TypeArguments(node));
			if (existing == null && type == typeof(DataTemplate)) return BuildTemplate(node);
			var ownAttributes = node.Attributes().Where(a => !a.IsNamespaceDeclaration && !XamlLoader.IsX(a.Name.Namespace)).ToList();
			if (existing == null && !node.HasElements && ownAttributes.Count == 0 && IsTextValue(type))
				return Convert(TextOf(node) ?? "", type, null, node);

			var consumed = new HashSet<XAttribute>();
			var obj = existing ?? Create(type, node, consumed);
			_stack.Add(obj);
			try
			{
				var name = XamlLoader.XAttribute(node, "Name")?.Value;
				if (name != null)
				{
					try { _scope.Register(name, obj); }
					catch (ArgumentException e) { throw Error(node, e.Message); }
					if (obj is Element element && element.StyleId == null) element.StyleId = name;
				}
				foreach (var attribute in node.Attributes().Where(a => !a.IsNamespaceDeclaration))
				{
					if (XamlLoader.IsX(attribute.Name.Namespace))
					{
						if (!s_knownX.Contains(attribute.Name.LocalName)) throw Error(attribute, $"x:{attribute.Name.LocalName} is not supported.");
						continue;
					}
					if (!consumed.Contains(attribute)) SetAttribute(obj, attribute, node);
				}
				var content = new List<XElement>();
				foreach (var child in node.Elements())
				{
					if (child.Name.LocalName.Contains('.')) SetPropertyElement(obj, child);
					else content.Add(child);
				}
				var text = TextOf(node);
				if (content.Count > 0 || text != null) SetContent(obj, node, content, text);
			}
			finally
			{
				_stack.RemoveAt(_stack.Count - 1);
			}
			if (obj is Setter setter) FinishSetter(setter, node);
			return obj;
		}

		static bool IsTextValue(Type type)
		{
			var t = Nullable.GetUnderlyingType(type) ?? type;
			return t == typeof(string) || t.IsPrimitive || t.IsEnum || t == typeof(decimal) || t == typeof(TimeSpan) || t == typeof(Uri)
				|| (t.GetCustomAttribute<TypeConverterAttribute>() != null && t.GetCustomAttribute<ContentPropertyAttribute>() == null);
		}

		object Create(Type type, XElement node, HashSet<XAttribute> consumed)
		{
			try
			{
				if (type.IsAbstract) throw Error(node, $"Cannot create an instance of the abstract type {type.FullName}.");
				if (type.IsValueType || type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null)
					return Activator.CreateInstance(type, true);
				// A constructor whose parameters are all given as attributes, e.g. Style(TargetType).
				foreach (var constructor in type.GetConstructors())
				{
					var parameters = constructor.GetParameters();
					var attributes = parameters.Select(p => node.Attributes().FirstOrDefault(a => a.Name.Namespace == XNamespace.None
						&& string.Equals(a.Name.LocalName, p.Name, StringComparison.OrdinalIgnoreCase))).ToList();
					if (attributes.Any(a => a == null)) continue;
					var args = parameters.Select((p, i) => Convert(Value(attributes[i].Value, node, null, null), p.ParameterType, null, attributes[i])).ToArray();
					consumed.UnionWith(attributes);
					return constructor.Invoke(args);
				}
				throw Error(node, $"{type.FullName} has no default constructor and no constructor matching the attributes.");
			}
			catch (Exception e) when (!(e is XamlParseException))
			{
				var inner = Unwrap(e);
				throw Error(node, $"Creating {type.FullName} failed: {inner.Message}", inner);
			}
		}

		object BuildTemplate(XElement node)
		{
			var children = node.Elements().ToList();
			if (children.Count != 1) throw Error(node, "A DataTemplate must have exactly one child.");
			var content = children[0];
			var ancestors = _stack.ToList();
			var root = _root;
			var callingType = _callingType;
			return new DataTemplate { LoadTemplate = () => new XamlContext(root, callingType, new NameScope(), ancestors.ToList()).BuildTemplateContent(content) };
		}

		object BuildTemplateContent(XElement node)
		{
			var content = BuildChild(node, null, null);
			if (content is Element element && element.NameScope == null) element.NameScope = _scope;
			return content;
		}

		// Builds a child element; a markup extension element gives its value for the target.
		object BuildChild(XElement node, object targetObject, object targetProperty)
		{
			var value = Build(node, null);
			if (value is IMarkupExtension extension) value = ProvideValue(extension, targetObject, targetProperty, node);
			return value;
		}

		static object ProvideValue(IMarkupExtension extension, object targetObject, object targetProperty, XObject at)
		{
			try { return extension.ProvideValue(new XamlServiceProvider(targetObject, targetProperty)); }
			catch (Exception e) when (!(e is XamlParseException))
			{
				throw Error(at, $"{extension.GetType().Name}.ProvideValue failed: {Unwrap(e).Message}", Unwrap(e));
			}
		}

		// ---- attributes ----

		void SetAttribute(object obj, XAttribute attribute, XElement node)
		{
			var local = attribute.Name.LocalName;
			try
			{
				var dot = local.LastIndexOf('.');
				if (dot > 0)
				{
					// Attached or type-qualified: Grid.Row, androidspecific:Button.UseDefaultShadow.
					var ns = attribute.Name.Namespace == XNamespace.None ? node.GetDefaultNamespace() : attribute.Name.Namespace;
					var ownerType = ResolveType(ns, local.Substring(0, dot), attribute);
					var member = local.Substring(dot + 1);
					var field = TypeConversion.FindBindablePropertyField(ownerType, member)
						?? throw Error(attribute, $"No bindable property {member} found on {ownerType.FullName}.");
					var property = (BindableProperty)field.GetValue(null);
					var converterMember = (MemberInfo)ownerType.GetMethod("Get" + member, BindingFlags.Public | BindingFlags.Static) ?? TypeConversion.FindProperty(ownerType, member);
					ApplyBindable(obj, property, Value(attribute.Value, node, obj, property), converterMember, attribute);
					return;
				}
				if (attribute.Name.Namespace != XNamespace.None) throw Error(attribute, $"Unknown attribute {attribute.Name}.");
				var type = obj.GetType();
				var bindableField = obj is BindableObject ? TypeConversion.FindBindablePropertyField(type, local) : null;
				if (bindableField != null)
				{
					var property = (BindableProperty)bindableField.GetValue(null);
					ApplyBindable(obj, property, Value(attribute.Value, node, obj, property), TypeConversion.FindProperty(type, local), attribute);
					return;
				}
				var eventInfo = FindEvent(type, local);
				if (eventInfo != null)
				{
					AddHandler(obj, eventInfo, attribute.Value.Trim(), attribute);
					return;
				}
				var propertyInfo = TypeConversion.FindProperty(type, local);
				if (propertyInfo != null && propertyInfo.SetMethod != null)
				{
					SetClr(obj, propertyInfo, Value(attribute.Value, node, obj, propertyInfo), attribute);
					return;
				}
				throw Error(attribute, $"No property, bindable property, or event found for '{local}' on {type.FullName}.");
			}
			catch (Exception e) when (!(e is XamlParseException))
			{
				var inner = Unwrap(e);
				throw Error(attribute, $"Setting {local}=\"{attribute.Value}\" failed: {inner.Message}", inner);
			}
		}

		object Value(string raw, XElement node, object target, object property)
		{
			if (raw.StartsWith("{}")) return raw.Substring(2);
			if (raw.TrimStart().StartsWith("{")) return Evaluate(Markup.Parse(raw.Trim()), node, target, property);
			return raw;
		}

		void ApplyBindable(object obj, BindableProperty property, object value, MemberInfo converterMember, XObject at)
		{
			var target = obj as BindableObject ?? throw Error(at, $"{obj.GetType().FullName} is not a BindableObject; cannot set {property.PropertyName}.");
			if (value is BindingBase binding && !typeof(BindingBase).IsAssignableFrom(property.ReturnType))
			{
				target.SetBinding(property, binding);
				return;
			}
			target.SetValue(property, Convert(value, property.ReturnType, converterMember, at));
		}

		void SetClr(object obj, PropertyInfo property, object value, XObject at)
		{
			if (value is BindingBase && !typeof(BindingBase).IsAssignableFrom(property.PropertyType))
				throw Error(at, $"Cannot bind {property.Name}: it is not a bindable property.");
			if (property.SetMethod == null) throw Error(at, $"Property {property.Name} of {obj.GetType().FullName} is read-only.");
			property.SetValue(obj, Convert(value, property.PropertyType, property, at));
		}

		static EventInfo FindEvent(Type type, string name)
		{
			for (var t = type; t != null; t = t.BaseType)
			{
				var e = t.GetEvent(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				if (e != null) return e;
			}
			return null;
		}

		// Clicked="OnFoo": the method of that name on the root object (any access) with the event's signature.
		void AddHandler(object obj, EventInfo eventInfo, string methodName, XObject at)
		{
			var invoke = eventInfo.EventHandlerType.GetMethod("Invoke");
			var parameters = invoke.GetParameters().Select(p => p.ParameterType).ToArray();
			for (var t = _root.GetType(); t != null; t = t.BaseType)
				foreach (var method in t.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly))
				{
					if (method.Name != methodName || method.ReturnType != invoke.ReturnType) continue;
					var methodParameters = method.GetParameters();
					if (methodParameters.Length != parameters.Length || !methodParameters.Select((p, i) => p.ParameterType.IsAssignableFrom(parameters[i])).All(ok => ok)) continue;
					var handler = method.IsStatic ? Delegate.CreateDelegate(eventInfo.EventHandlerType, method) : Delegate.CreateDelegate(eventInfo.EventHandlerType, _root, method);
					eventInfo.GetAddMethod(true).Invoke(obj, new object[] { handler });
					return;
				}
			throw Error(at, $"No method {methodName} with the signature of {eventInfo.EventHandlerType.Name} found on {_root.GetType().FullName}.");
		}

		// ---- property elements and content ----

		void SetPropertyElement(object obj, XElement child)
		{
			var local = child.Name.LocalName;
			var dot = local.LastIndexOf('.');
			var ownerType = ResolveType(child.Name.Namespace, local.Substring(0, dot), child);
			var name = local.Substring(dot + 1);
			var field = obj is BindableObject ? TypeConversion.FindBindablePropertyField(ownerType, name) : null;
			var property = (BindableProperty)field?.GetValue(null);
			var propertyInfo = TypeConversion.FindProperty(obj.GetType(), name) ?? TypeConversion.FindProperty(ownerType, name);
			if (property == null && propertyInfo == null) throw Error(child, $"No property {name} found on {obj.GetType().FullName}.");
			SetFromNodes(obj, property, propertyInfo, child.Elements().ToList(), TextOf(child), child);
		}

		void SetContent(object obj, XElement node, List<XElement> children, string text)
		{
			var type = obj.GetType();
			var name = type.GetCustomAttribute<ContentPropertyAttribute>(true)?.Name;
			if (name == null)
			{
				if (text != null || !IsCollection(obj)) throw Error(node, $"{type.FullName} has no content property: its children must be property elements.");
				foreach (var child in children) AddToCollection(obj, BuildChild(child, obj, null), child);
				return;
			}
			var field = obj is BindableObject ? TypeConversion.FindBindablePropertyField(type, name) : null;
			var propertyInfo = TypeConversion.FindProperty(type, name);
			if (field == null && propertyInfo == null) throw Error(node, $"Content property {name} not found on {type.FullName}.");
			SetFromNodes(obj, (BindableProperty)field?.GetValue(null), propertyInfo, children, text, node);
		}

		// One child is the value (or an item, when the property holds a collection it isn't); several are items.
		void SetFromNodes(object obj, BindableProperty property, PropertyInfo propertyInfo, List<XElement> children, string text, XElement at)
		{
			var propertyType = property?.ReturnType ?? propertyInfo.PropertyType;
			var target = (object)property ?? propertyInfo;
			try
			{
				if (children.Count == 0)
				{
					if (text != null) Assign(obj, property, propertyInfo, text, at);
					return;
				}
				if (text != null) throw Error(at, "Text and elements cannot be mixed here.");
				var current = property != null ? ((BindableObject)obj).GetValue(property) : propertyInfo.GetMethod != null ? propertyInfo.GetValue(obj) : null;
				if (children.Count == 1)
				{
					var value = BuildChild(children[0], obj, target);
					if (value == null || propertyType.IsInstanceOfType(value) || current == null || !IsCollection(current)) Assign(obj, property, propertyInfo, value, children[0]);
					else AddToCollection(current, value, children[0]);
					return;
				}
				if (current == null || !IsCollection(current)) throw Error(at, $"{propertyInfo?.Name ?? property.PropertyName} holds one value but has {children.Count} children.");
				foreach (var child in children) AddToCollection(current, BuildChild(child, obj, target), child);
			}
			catch (Exception e) when (!(e is XamlParseException))
			{
				var inner = Unwrap(e);
				throw Error(at, $"Setting {propertyInfo?.Name ?? property.PropertyName} failed: {inner.Message}", inner);
			}
		}

		void Assign(object obj, BindableProperty property, PropertyInfo propertyInfo, object value, XObject at)
		{
			if (property != null) ApplyBindable(obj, property, value, propertyInfo, at);
			else SetClr(obj, propertyInfo, value, at);
		}

		static bool IsCollection(object value) => value is ResourceDictionary || value is IList || CollectionItemType(value.GetType()) != null;

		static Type CollectionItemType(Type type)
			=> type.GetInterfaces().Append(type).FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(ICollection<>))?.GetGenericArguments()[0];

		void AddToCollection(object collection, object item, XElement itemNode)
		{
			if (collection is ResourceDictionary dictionary)
			{
				var key = XamlLoader.XAttribute(itemNode, "Key")?.Value;
				if (key != null) dictionary.Add(key, item);
				else if (item is Style style) dictionary.Add(style);
				else throw Error(itemNode, "Resources in a ResourceDictionary need an x:Key.");
				return;
			}
			var itemType = CollectionItemType(collection.GetType());
			if (itemType != null)
			{
				typeof(ICollection<>).MakeGenericType(itemType).GetMethod("Add").Invoke(collection, new[] { Convert(item, itemType, null, itemNode) });
				return;
			}
			((IList)collection).Add(item);
		}

		void FinishSetter(Setter setter, XElement node)
		{
			if (setter.Property == null || setter.Value == null || setter.Value is BindingBase) return;
			var owner = NearestStyle()?.TargetType ?? setter.Property.DeclaringType;
			var member = TypeConversion.FindProperty(owner, setter.Property.PropertyName)
				?? (setter.Property.DeclaringType != null ? TypeConversion.FindProperty(setter.Property.DeclaringType, setter.Property.PropertyName) : null);
			setter.Value = Convert(setter.Value, setter.Property.ReturnType, member, node);
		}

		Style NearestStyle()
		{
			for (int i = _stack.Count - 1; i >= 0; i--)
				if (_stack[i] is Style style) return style;
			return null;
		}

		// ---- values ----

		object Convert(object value, Type type, MemberInfo member, XObject at)
		{
			try
			{
				if (value is string text)
				{
					var element = at as XElement ?? at.Parent;
					if (type == typeof(Type)) return ResolveTypeName(text, element);
					if (type == typeof(BindableProperty)) return ResolveBindableProperty(text, element);
				}
				if (TypeConversion.TryConvert(value, type, out var result, member)) return result;
			}
			catch (Exception e) when (!(e is XamlParseException))
			{
				var inner = Unwrap(e);
				throw Error(at, $"Cannot convert \"{value}\" into {type.FullName}: {inner.Message}", inner);
			}
			throw Error(at, $"Cannot convert \"{value}\" into {type.FullName}.");
		}

		// "PropertyName" of the enclosing Style's TargetType, or "Type.PropertyName".
		BindableProperty ResolveBindableProperty(string text, XElement at)
		{
			var dot = text.LastIndexOf('.');
			var owner = dot > 0 ? ResolveTypeName(text.Substring(0, dot), at) : NearestStyle()?.TargetType
				?? throw Error(at, $"Cannot resolve property \"{text}\": no Style TargetType.");
			var name = text.Substring(dot + 1).Trim();
			var field = TypeConversion.FindBindablePropertyField(owner, name) ?? throw Error(at, $"No bindable property {name} found on {owner.FullName}.");
			return (BindableProperty)field.GetValue(null);
		}

		object Evaluate(Markup markup, XElement node, object target, object property)
		{
			var colon = markup.Name.IndexOf(':');
			var prefix = colon > 0 ? markup.Name.Substring(0, colon) : null;
			var name = markup.Name.Substring(colon + 1);
			var ns = prefix == null ? node.GetDefaultNamespace() : node.GetNamespaceOfPrefix(prefix) ?? throw Error(node, $"Undeclared xmlns prefix {prefix}.");
			object Arg(object value) => value is Markup inner ? Evaluate(inner, node, target, property) : value;
			string Positional() => markup.Args.Where(a => a.Key == null).Select(a => Arg(a.Value) as string).FirstOrDefault()?.Trim();

			if (XamlLoader.IsX(ns))
			{
				switch (name)
				{
					case "Null": return null;
					case "Type": return ResolveTypeName(Positional() ?? Arg(markup.Args.FirstOrDefault(a => a.Key == "TypeName").Value) as string, node);
					case "Reference":
						var reference = Positional() ?? Arg(markup.Args.FirstOrDefault(a => a.Key == "Name").Value) as string;
						return _scope.FindByName(reference) ?? throw Error(node, $"x:Reference: no element named {reference}.");
					case "Static":
						var member = Positional() ?? Arg(markup.Args.FirstOrDefault(a => a.Key == "Member").Value) as string;
						return StaticMember(member, node);
					default: throw Error(node, $"x:{name} is not supported.");
				}
			}
			if (ns == XamlLoader.Forms && name == "StaticResource")
			{
				var key = Positional() ?? Arg(markup.Args.FirstOrDefault(a => a.Key == "Key").Value) as string;
				return FindResource(key) ?? throw Error(node, $"StaticResource not found for key {key}.");
			}
			Type type;
			if (ns == XamlLoader.Forms && name == "Binding") type = typeof(Binding);
			else
			{
				type = ResolveType(ns, name + "Extension", node, throwIfMissing: false) ?? ResolveType(ns, name, node, throwIfMissing: false);
				if (type == null || !typeof(IMarkupExtension).IsAssignableFrom(type)) throw Error(node, $"Markup extension {markup.Name} not found.");
			}
			var extension = Activator.CreateInstance(type, true);
			foreach (var arg in markup.Args)
			{
				var propertyName = arg.Key ?? (type == typeof(Binding) ? nameof(Binding.Path) : type.GetCustomAttribute<ContentPropertyAttribute>(true)?.Name)
					?? throw Error(node, $"{type.Name} takes no positional argument.");
				var propertyInfo = TypeConversion.FindProperty(type, propertyName) ?? throw Error(node, $"{type.Name} has no property {propertyName}.");
				SetClr(extension, propertyInfo, Arg(arg.Value), node);
			}
			return extension is IMarkupExtension markupExtension ? ProvideValue(markupExtension, target, property, node) : extension;
		}

		object StaticMember(string text, XElement at)
		{
			var dot = text.LastIndexOf('.');
			if (dot <= 0) throw Error(at, $"x:Static needs Type.Member, not \"{text}\".");
			var type = ResolveTypeName(text.Substring(0, dot), at);
			var name = text.Substring(dot + 1);
			const BindingFlags flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.FlattenHierarchy;
			var field = type.GetField(name, flags);
			if (field != null) return field.GetValue(null);
			var property = type.GetProperty(name, flags);
			if (property != null) return property.GetValue(null);
			throw Error(at, $"x:Static: no static member {name} on {type.FullName}.");
		}

		object FindResource(string key)
		{
			for (int i = _stack.Count - 1; i >= 0; i--)
			{
				if (_stack[i] is ResourceDictionary dictionary && dictionary.TryGetValue(key, out var value)) return value;
				if (_stack[i] is IResourcesProvider provider && provider.IsResourcesCreated && provider.Resources.TryGetValue(key, out value)) return value;
			}
			if (_root is Element root && root.TryGetResource(key, out var found)) return found;
			var application = Application.Current;
			return application != null && application.IsResourcesCreated && application.Resources.TryGetValue(key, out var appValue) ? appValue : null;
		}

		// ---- types ----

		Type[] TypeArguments(XElement node)
		{
			var value = XamlLoader.XAttribute(node, "TypeArguments")?.Value;
			return value?.Split(',').Select(s => ResolveTypeName(s.Trim(), node)).ToArray();
		}

		Type ResolveTypeName(string qualifiedName, XElement at)
		{
			var colon = qualifiedName.IndexOf(':');
			var ns = colon > 0 ? at.GetNamespaceOfPrefix(qualifiedName.Substring(0, colon)) ?? throw Error(at, $"Undeclared xmlns prefix in {qualifiedName}.") : at.GetDefaultNamespace();
			return ResolveType(ns, qualifiedName.Substring(colon + 1).Trim(), at);
		}

		// Forms' xmlns: Xamarin.Forms (or .Xaml) here; clr-namespace:NS[;assembly=A]: A, else the calling
		// assembly, else any loaded or referenced assembly; x: the XAML language types.
		Type ResolveType(XNamespace ns, string name, XObject at, Type[] typeArguments = null, bool throwIfMissing = true)
		{
			var clrName = typeArguments != null && typeArguments.Length > 0 ? name + "`" + typeArguments.Length : name;
			var type = s_types.GetOrAdd((_callingType.Assembly, ns.NamespaceName, clrName), key => FindType(ns, clrName));
			if (type != null && typeArguments != null && typeArguments.Length > 0) type = type.MakeGenericType(typeArguments);
			if (type == null && throwIfMissing) throw Error(at, $"Type {name} not found in xmlns {ns.NamespaceName}.");
			return type;
		}

		Type FindType(XNamespace ns, string clrName)
		{
			if (XamlLoader.IsX(ns)) return s_xTypes.TryGetValue(clrName, out var xType) ? xType : null;
			var forms = typeof(Element).Assembly;
			if (ns == XamlLoader.Forms) return forms.GetType("Xamarin.Forms." + clrName) ?? forms.GetType("Xamarin.Forms.Xaml." + clrName);
			var text = ns.NamespaceName;
			string clrNamespace = null, assemblyName = null;
			foreach (var part in text.Split(';'))
			{
				var p = part.Trim();
				if (p.StartsWith("clr-namespace:")) clrNamespace = p.Substring("clr-namespace:".Length);
				else if (p.StartsWith("using:")) clrNamespace = p.Substring("using:".Length);
				else if (p.StartsWith("assembly=")) assemblyName = p.Substring("assembly=".Length);
			}
			if (clrNamespace == null) return null;
			var fullName = clrNamespace + "." + clrName;
			foreach (var assembly in CandidateAssemblies(assemblyName))
			{
				var type = assembly.GetType(fullName);
				if (type != null) return type;
			}
			return null;
		}

		IEnumerable<Assembly> CandidateAssemblies(string assemblyName)
		{
			if (assemblyName != null)
			{
				var named = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(a => a.GetName().Name == assemblyName);
				if (named == null) try { named = Assembly.Load(new AssemblyName(assemblyName)); } catch (IOException) { }
				if (named != null) yield return named;
			}
			else yield return _callingType.Assembly;
			foreach (var reference in _callingType.Assembly.GetReferencedAssemblies())
			{
				Assembly referenced = null;
				try { referenced = Assembly.Load(reference); } catch (IOException) { }
				if (referenced != null) yield return referenced;
			}
			foreach (var loaded in AppDomain.CurrentDomain.GetAssemblies()) yield return loaded;
		}
	}
}
