// Part of the stand-in for Xamarin.Forms: bindings, value converters, commands and value conversion.
// A binding follows a dotted path from its source, listening to INotifyPropertyChanged on every step,
// and moves values target-ward, source-ward or both as its mode says.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Input;

namespace Xamarin.Forms
{
	public interface IValueConverter
	{
		object Convert(object value, Type targetType, object parameter, CultureInfo culture);
		object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture);
	}

	public abstract class BindingBase
	{
		internal BindingBase() { }
		public BindingMode Mode { get; set; }
		public string StringFormat { get; set; }
	}

	public sealed class Binding : BindingBase
	{
		public Binding() { }

		/// <summary>
		/// Xamarin.Forms throws for a null or blank path. Here a null path, a blank path and "."
		/// all bind to the source itself.
		/// </summary>
		public Binding(string path, BindingMode mode = BindingMode.Default, IValueConverter converter = null, object converterParameter = null,
			string stringFormat = null, object source = null)
		{
			Path = path;
			Mode = mode;
			Converter = converter;
			ConverterParameter = converterParameter;
			StringFormat = stringFormat;
			Source = source;
		}

		public string Path { get; set; }
		public IValueConverter Converter { get; set; }
		public object ConverterParameter { get; set; }
		public object Source { get; set; }
	}

	// One application of a Binding to one target property.
	internal sealed class BindingExpression
	{
		readonly BindableObject _target;
		readonly BindableProperty _property;
		readonly string[] _parts;
		readonly List<(INotifyPropertyChanged Source, PropertyChangedEventHandler Handler)> _subscriptions = new List<(INotifyPropertyChanged, PropertyChangedEventHandler)>();
		object _root;
		object _leafObject;
		PropertyInfo _leafProperty;
		bool _updating;

		public BindingExpression(Binding binding, BindableObject target, BindableProperty property)
		{
			Binding = binding;
			_target = target;
			_property = property;
			Mode = binding.Mode == BindingMode.Default ? property.DefaultBindingMode : binding.Mode;
			var path = (binding.Path ?? "").Trim();
			// Steps are split only on dots. An indexer path such as Items[0], which Xamarin.Forms
			// resolves, finds no property here and leaves the binding unresolved.
			_parts = path.Length == 0 || path == "." ? new string[0] : path.Split('.').Select(p => p.Trim()).ToArray();
		}

		public Binding Binding { get; }
		public BindingMode Mode { get; }

		public void Apply(object source)
		{
			Unsubscribe();
			_root = source;
			var found = Resolve(out var value, subscribe: Mode != BindingMode.OneTime);
			if (Mode == BindingMode.OneWayToSource) OnTargetChanged();
			else PushToTarget(found, value);
		}

		public void Unapply()
		{
			Unsubscribe();
			_root = _leafObject = null;
			_leafProperty = null;
		}

		public void OnTargetChanged()
		{
			if (_updating || (Mode != BindingMode.TwoWay && Mode != BindingMode.OneWayToSource)) return;
			if (_leafObject == null || _leafProperty == null || !_leafProperty.CanWrite) return;
			var value = _target.GetValue(_property);
			if (Binding.Converter != null)
				value = Binding.Converter.ConvertBack(value, _leafProperty.PropertyType, Binding.ConverterParameter, CultureInfo.CurrentUICulture);
			if (!TypeConversion.TryConvert(value, _leafProperty.PropertyType, out var converted)) return;
			_updating = true;
			try { _leafProperty.SetValue(_leafObject, converted); }
			finally { _updating = false; }
			// The source may have changed the value it was given (e.g. formatted it): show what it holds.
			if (Mode == BindingMode.TwoWay) OnSourceChanged();
		}

		bool Resolve(out object value, bool subscribe)
		{
			_leafObject = null;
			_leafProperty = null;
			value = _root;
			if (_parts.Length == 0) return _root != null;
			var current = _root;
			for (int i = 0; i < _parts.Length; i++)
			{
				if (current == null) { value = null; return false; }
				var name = _parts[i];
				if (subscribe && current is INotifyPropertyChanged npc)
				{
					PropertyChangedEventHandler handler = (s, e) =>
					{
						if (string.IsNullOrEmpty(e.PropertyName) || e.PropertyName == name) OnSourceChanged();
					};
					npc.PropertyChanged += handler;
					_subscriptions.Add((npc, handler));
				}
				var property = TypeConversion.FindProperty(current.GetType(), name);
				if (property == null || property.GetMethod == null || property.GetIndexParameters().Length > 0) { value = null; return false; }
				if (i == _parts.Length - 1)
				{
					_leafObject = current;
					_leafProperty = property;
				}
				current = property.GetValue(current);
			}
			value = current;
			return true;
		}

		void OnSourceChanged()
		{
			if (_updating) return;
			Unsubscribe();
			var found = Resolve(out var value, subscribe: true);
			if (Mode == BindingMode.OneWay || Mode == BindingMode.TwoWay) PushToTarget(found, value);
		}

		void PushToTarget(bool found, object value)
		{
			if (Mode == BindingMode.OneWayToSource) return;
			// This stub has no FallbackValue or TargetNullValue. An unresolved path or a failed
			// conversion therefore gives the target the property's default.
			object result = _property.DefaultValue;
			if (found)
			{
				if (Binding.Converter != null)
					value = Binding.Converter.Convert(value, _property.ReturnType, Binding.ConverterParameter, CultureInfo.CurrentUICulture);
				if (Binding.StringFormat != null && (_property.ReturnType == typeof(string) || _property.ReturnType == typeof(object)))
					value = string.Format(CultureInfo.CurrentUICulture, Binding.StringFormat, value);
				if (TypeConversion.TryConvert(value, _property.ReturnType, out var converted)) result = converted;
			}
			_updating = true;
			try { _target.SetValueCore(_property, result, ValueSource.Local, this, false); }
			finally { _updating = false; }
		}

		void Unsubscribe()
		{
			foreach (var (source, handler) in _subscriptions) source.PropertyChanged -= handler;
			_subscriptions.Clear();
		}
	}

	public class Command : ICommand
	{
		readonly Action<object> _execute;
		readonly Func<object, bool> _canExecute;

		public Command(Action<object> execute) => _execute = execute ?? throw new ArgumentNullException(nameof(execute));
		public Command(Action execute) : this(o => execute()) { if (execute == null) throw new ArgumentNullException(nameof(execute)); }
		public Command(Action<object> execute, Func<object, bool> canExecute) : this(execute) => _canExecute = canExecute ?? throw new ArgumentNullException(nameof(canExecute));
		public Command(Action execute, Func<bool> canExecute) : this(execute)
		{
			if (canExecute == null) throw new ArgumentNullException(nameof(canExecute));
			_canExecute = o => canExecute();
		}

		public event EventHandler CanExecuteChanged;
		public bool CanExecute(object parameter) => _canExecute == null || _canExecute(parameter);
		public void Execute(object parameter) => _execute(parameter);
		public void ChangeCanExecute() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);
	}

	public sealed class Command<T> : Command
	{
		/// <summary>
		/// Xamarin.Forms Command&lt;T&gt; checks the parameter's type, so there CanExecute gives
		/// false and Execute does nothing for a wrong type. Here a wrong type throws
		/// InvalidCastException from the cast. A null execute or canExecute is also not rejected,
		/// because the base constructors only see the wrapping lambdas.
		/// </summary>
		public Command(Action<T> execute) : base(o => execute((T)o)) { }
		public Command(Action<T> execute, Func<T, bool> canExecute) : base(o => execute((T)o), o => canExecute((T)o)) { }
	}

	// Value conversion shared by SetValue, bindings and the XAML loader.
	internal static class TypeConversion
	{
		public static PropertyInfo FindProperty(Type type, string name)
		{
			for (var t = type; t != null; t = t.BaseType)
			{
				var property = t.GetProperty(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
				if (property != null) return property;
			}
			return null;
		}

		public static FieldInfo FindBindablePropertyField(Type type, string name)
		{
			for (var t = type; t != null; t = t.BaseType)
			{
				var field = t.GetField(name + "Property", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.DeclaredOnly);
				if (field != null && field.FieldType == typeof(BindableProperty)) return field;
			}
			return null;
		}

		public static TypeConverter ConverterFor(MemberInfo member, Type type)
		{
			var attribute = member?.GetCustomAttribute<TypeConverterAttribute>()
				?? (Nullable.GetUnderlyingType(type) ?? type).GetCustomAttribute<TypeConverterAttribute>();
			return attribute == null ? null : (TypeConverter)Activator.CreateInstance(attribute.ConverterType, true);
		}

		// Converts a value to the type, with the member's or the type's TypeConverter for strings.
		public static bool TryConvert(object value, Type type, out object result, MemberInfo member = null)
		{
			result = value;
			if (value == null) return !type.IsValueType || Nullable.GetUnderlyingType(type) != null;
			if (type.IsInstanceOfType(value)) return true;
			var target = Nullable.GetUnderlyingType(type) ?? type;
			try
			{
				if (value is string text)
				{
					var converter = ConverterFor(member, type);
					if (converter != null) { result = converter.ConvertFromInvariantString(text); return true; }
					if (target.IsEnum) { result = Enum.Parse(target, text.Trim(), true); return true; }
					if (target == typeof(TimeSpan)) { result = TimeSpan.Parse(text, CultureInfo.InvariantCulture); return true; }
					if (target == typeof(Uri)) { result = new Uri(text, UriKind.RelativeOrAbsolute); return true; }
				}
				var implicitOperator = FindImplicit(value.GetType(), value.GetType(), target) ?? FindImplicit(target, value.GetType(), target);
				if (implicitOperator != null) { result = implicitOperator.Invoke(null, new[] { value }); return true; }
				if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(target) && !target.IsEnum)
				{
					result = System.Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
					return true;
				}
				if (target.IsEnum && value.GetType().IsPrimitive) { result = Enum.ToObject(target, value); return true; }
				if (target == typeof(string)) { result = value.ToString(); return true; }
			}
			catch (Exception e) when (e is FormatException || e is ArgumentException || e is InvalidCastException || e is OverflowException)
			{
			}
			result = null;
			return false;
		}

		static MethodInfo FindImplicit(Type on, Type from, Type to)
			=> on.GetMethods(BindingFlags.Public | BindingFlags.Static)
				.FirstOrDefault(m => m.Name == "op_Implicit" && m.ReturnType == to
					&& m.GetParameters().Length == 1 && m.GetParameters()[0].ParameterType.IsAssignableFrom(from));
	}
}
