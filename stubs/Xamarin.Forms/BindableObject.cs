// Part of the stand-in for Xamarin.Forms: bindable objects and properties.
// Values are kept per property with where they came from (default, inherited, style, local);
// a local value or a binding wins over a style, a style over the default.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;

namespace Xamarin.Forms
{
	public enum BindingMode { Default, TwoWay, OneWay, OneWayToSource, OneTime }

	internal enum ValueSource { Default, Inherited, Style, Local }

	public sealed class BindableProperty
	{
		public delegate bool ValidateValueDelegate(BindableObject bindable, object value);
		public delegate void BindingPropertyChangedDelegate(BindableObject bindable, object oldValue, object newValue);
		public delegate void BindingPropertyChangingDelegate(BindableObject bindable, object oldValue, object newValue);
		public delegate object CoerceValueDelegate(BindableObject bindable, object value);
		public delegate object CreateDefaultValueDelegate(BindableObject bindable);

		BindableProperty(string propertyName, Type returnType, Type declaringType, object defaultValue, BindingMode defaultBindingMode,
			ValidateValueDelegate validateValue, BindingPropertyChangedDelegate propertyChanged, BindingPropertyChangingDelegate propertyChanging,
			CoerceValueDelegate coerceValue, CreateDefaultValueDelegate defaultValueCreator, bool isReadOnly)
		{
			PropertyName = propertyName ?? throw new ArgumentNullException(nameof(propertyName));
			ReturnType = returnType ?? throw new ArgumentNullException(nameof(returnType));
			DeclaringType = declaringType;
			if (defaultValue == null && returnType.IsValueType && Nullable.GetUnderlyingType(returnType) == null)
				defaultValue = Activator.CreateInstance(returnType);
			// Xamarin.Forms throws ArgumentException when a non-null default is not of the return
			// type. This stub stores the default unchecked.
			DefaultValue = defaultValue;
			DefaultBindingMode = defaultBindingMode == BindingMode.Default ? BindingMode.OneWay : defaultBindingMode;
			ValidateValue = validateValue;
			PropertyChanged = propertyChanged;
			PropertyChanging = propertyChanging;
			CoerceValue = coerceValue;
			DefaultValueCreator = defaultValueCreator;
			IsReadOnly = isReadOnly;
		}

		public string PropertyName { get; }
		public Type ReturnType { get; }
		public Type DeclaringType { get; }
		public object DefaultValue { get; }
		public BindingMode DefaultBindingMode { get; }
		public bool IsReadOnly { get; }
		internal ValidateValueDelegate ValidateValue { get; }
		internal BindingPropertyChangedDelegate PropertyChanged { get; }
		internal BindingPropertyChangingDelegate PropertyChanging { get; }
		internal CoerceValueDelegate CoerceValue { get; }
		internal CreateDefaultValueDelegate DefaultValueCreator { get; }

		public static BindableProperty Create(string propertyName, Type returnType, Type declaringType, object defaultValue = null,
			BindingMode defaultBindingMode = BindingMode.OneWay, ValidateValueDelegate validateValue = null,
			BindingPropertyChangedDelegate propertyChanged = null, BindingPropertyChangingDelegate propertyChanging = null,
			CoerceValueDelegate coerceValue = null, CreateDefaultValueDelegate defaultValueCreator = null)
			=> new BindableProperty(propertyName, returnType, declaringType, defaultValue, defaultBindingMode, validateValue,
				propertyChanged, propertyChanging, coerceValue, defaultValueCreator, false);

		public static BindableProperty CreateAttached(string propertyName, Type returnType, Type declaringType, object defaultValue,
			BindingMode defaultBindingMode = BindingMode.OneWay, ValidateValueDelegate validateValue = null,
			BindingPropertyChangedDelegate propertyChanged = null, BindingPropertyChangingDelegate propertyChanging = null,
			CoerceValueDelegate coerceValue = null, CreateDefaultValueDelegate defaultValueCreator = null)
			=> Create(propertyName, returnType, declaringType, defaultValue, defaultBindingMode, validateValue,
				propertyChanged, propertyChanging, coerceValue, defaultValueCreator);

		public static BindablePropertyKey CreateReadOnly(string propertyName, Type returnType, Type declaringType, object defaultValue,
			BindingMode defaultBindingMode = BindingMode.OneWayToSource, ValidateValueDelegate validateValue = null,
			BindingPropertyChangedDelegate propertyChanged = null, BindingPropertyChangingDelegate propertyChanging = null,
			CoerceValueDelegate coerceValue = null, CreateDefaultValueDelegate defaultValueCreator = null)
			=> new BindablePropertyKey(new BindableProperty(propertyName, returnType, declaringType, defaultValue, defaultBindingMode,
				validateValue, propertyChanged, propertyChanging, coerceValue, defaultValueCreator, true));

		public override string ToString() => (DeclaringType?.Name ?? "") + "." + PropertyName;
	}

	public sealed class BindablePropertyKey
	{
		internal BindablePropertyKey(BindableProperty property) => BindableProperty = property;
		public BindableProperty BindableProperty { get; }
	}

	public abstract class BindableObject : INotifyPropertyChanged
	{
		public static readonly BindableProperty BindingContextProperty = BindableProperty.Create(nameof(BindingContext), typeof(object),
			typeof(BindableObject), null, propertyChanged: (b, o, n) => b.BindingContextPropertyChanged());

		sealed class Slot
		{
			public object Value;
			public ValueSource Source;
			public BindingExpression Binding;
		}

		readonly Dictionary<BindableProperty, Slot> _slots = new Dictionary<BindableProperty, Slot>();

		public event PropertyChangedEventHandler PropertyChanged;
		public event PropertyChangingEventHandler PropertyChanging;
		public event EventHandler BindingContextChanged;

		public object BindingContext
		{
			get => GetValue(BindingContextProperty);
			set => SetValue(BindingContextProperty, value);
		}

		public object GetValue(BindableProperty property)
		{
			if (property == null) throw new ArgumentNullException(nameof(property));
			if (_slots.TryGetValue(property, out var slot)) return slot.Value;
			if (property.DefaultValueCreator == null) return property.DefaultValue;
			slot = new Slot { Value = property.DefaultValueCreator(this), Source = ValueSource.Default };
			_slots[property] = slot;
			return slot.Value;
		}

		public void SetValue(BindableProperty property, object value)
		{
			if (property == null) throw new ArgumentNullException(nameof(property));
			if (property.IsReadOnly) throw new InvalidOperationException($"The BindableProperty \"{property.PropertyName}\" is readonly.");
			SetValueCore(property, value, ValueSource.Local, null, clearOneWayBindings: true);
		}

		public void SetValue(BindablePropertyKey propertyKey, object value)
		{
			if (propertyKey == null) throw new ArgumentNullException(nameof(propertyKey));
			SetValueCore(propertyKey.BindableProperty, value, ValueSource.Local, null, clearOneWayBindings: true);
		}

		public void ClearValue(BindableProperty property)
		{
			// A null property throws NullReferenceException here. Xamarin.Forms throws
			// ArgumentNullException instead.
			if (property.IsReadOnly) throw new InvalidOperationException($"The BindableProperty \"{property.PropertyName}\" is readonly.");
			ClearValueCore(property, ValueSource.Local);
		}

		public void ClearValue(BindablePropertyKey propertyKey) => ClearValueCore(propertyKey.BindableProperty, ValueSource.Local);

		public void SetBinding(BindableProperty targetProperty, BindingBase binding)
		{
			if (targetProperty == null) throw new ArgumentNullException(nameof(targetProperty));
			if (binding == null) throw new ArgumentNullException(nameof(binding));
			RemoveBinding(targetProperty);
			// Only a Binding is accepted, so any other BindingBase fails this cast with
			// InvalidCastException. Xamarin.Forms accepts other BindingBase kinds as well.
			var expression = new BindingExpression((Binding)binding, this, targetProperty);
			GetOrCreateSlot(targetProperty).Binding = expression;
			expression.Apply(BindingSourceFor(targetProperty, (Binding)binding));
		}

		public void RemoveBinding(BindableProperty property)
		{
			if (_slots.TryGetValue(property, out var slot) && slot.Binding != null)
			{
				slot.Binding.Unapply();
				slot.Binding = null;
			}
		}

		public static void SetInheritedBindingContext(BindableObject bindable, object value)
		{
			bindable._slots.TryGetValue(BindingContextProperty, out var slot);
			if (slot?.Binding != null)
			{
				slot.Binding.Apply(value);
				return;
			}
			if (slot != null && slot.Source == ValueSource.Local) return;
			bindable.SetValueCore(BindingContextProperty, value, ValueSource.Inherited, null, false);
		}

		protected virtual void OnBindingContextChanged() => BindingContextChanged?.Invoke(this, EventArgs.Empty);

		protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
			=> PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));

		protected virtual void OnPropertyChanging([CallerMemberName] string propertyName = null)
			=> PropertyChanging?.Invoke(this, new PropertyChangingEventArgs(propertyName));

		// The object a binding without Source reads from: the BindingContext, or for a binding of the
		// BindingContext itself, the context the element would inherit from its parent.
		object BindingSourceFor(BindableProperty property, Binding binding)
		{
			if (binding.Source != null) return binding.Source;
			if (property == BindingContextProperty) return (this as Element)?.Parent?.BindingContext;
			return BindingContext;
		}

		void BindingContextPropertyChanged()
		{
			var context = BindingContext;
			foreach (var pair in _slots.ToList())
			{
				var expression = pair.Value.Binding;
				if (expression != null && pair.Key != BindingContextProperty && expression.Binding.Source == null)
					expression.Apply(context);
			}
			OnBindingContextChanged();
		}

		Slot GetOrCreateSlot(BindableProperty property)
		{
			if (!_slots.TryGetValue(property, out var slot))
			{
				slot = new Slot { Value = GetValue(property), Source = ValueSource.Default };
				_slots[property] = slot;
			}
			return slot;
		}

		internal void SetValueCore(BindableProperty property, object value, ValueSource source, BindingExpression fromBinding, bool clearOneWayBindings)
		{
			_slots.TryGetValue(property, out var slot);
			if (slot != null && slot.Source > source && fromBinding == null) return;
			if (clearOneWayBindings && slot?.Binding != null && fromBinding == null
				&& (slot.Binding.Mode == BindingMode.OneWay || slot.Binding.Mode == BindingMode.OneTime))
				RemoveBinding(property);

			// A value that cannot be converted throws ArgumentException here. Xamarin.Forms logs a
			// warning and leaves the property unchanged.
			if (!TypeConversion.TryConvert(value, property.ReturnType, out var converted))
				throw new ArgumentException($"Value {value ?? "null"} is not valid for {property.PropertyName} of type {property.ReturnType.Name}.", nameof(value));
			value = converted;
			// This stub coerces before it validates, so the validator sees the coerced value.
			// Xamarin.Forms validates the converted value first and coerces after.
			if (property.CoerceValue != null) value = property.CoerceValue(this, value);
			if (property.ValidateValue != null && !property.ValidateValue(this, value))
				throw new ArgumentException($"Value {value ?? "null"} is an invalid value for {property.PropertyName}", nameof(value));

			var original = slot != null ? slot.Value : GetValue(property);
			slot = GetOrCreateSlot(property);
			slot.Source = source;
			if (Equals(original, value))
			{
				slot.Value = value;
				return;
			}
			property.PropertyChanging?.Invoke(this, original, value);
			OnPropertyChanging(property.PropertyName);
			slot.Value = value;
			OnPropertyChanged(property.PropertyName);
			property.PropertyChanged?.Invoke(this, original, value);
			if (fromBinding == null && slot.Binding != null) slot.Binding.OnTargetChanged();
		}

		internal void ClearValueCore(BindableProperty property, ValueSource upTo)
		{
			if (!_slots.TryGetValue(property, out var slot) || slot.Source > upTo) return;
			var original = slot.Value;
			var binding = slot.Binding;
			_slots.Remove(property);
			if (binding != null) _slots[property] = new Slot { Value = GetValue(property), Source = ValueSource.Default, Binding = binding };
			var value = GetValue(property);
			if (Equals(original, value)) return;
			property.PropertyChanging?.Invoke(this, original, value);
			OnPropertyChanging(property.PropertyName);
			OnPropertyChanged(property.PropertyName);
			property.PropertyChanged?.Invoke(this, original, value);
		}
	}

	public static class BindableObjectExtensions
	{
		public static void SetBinding(this BindableObject self, BindableProperty targetProperty, string path, BindingMode mode = BindingMode.Default,
			IValueConverter converter = null, string stringFormat = null)
			=> self.SetBinding(targetProperty, new Binding(path, mode, converter, stringFormat: stringFormat));
	}
}
