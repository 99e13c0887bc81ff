// Part of the stand-in for Xamarin.Forms: the element tree, name scopes, resources, styles and behaviors.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;

namespace Xamarin.Forms
{
	[AttributeUsage(AttributeTargets.Class, Inherited = true)]
	public sealed class ContentPropertyAttribute : Attribute
	{
		public ContentPropertyAttribute(string name) => Name = name;
		public string Name { get; }
	}

	internal interface IResourcesProvider
	{
		bool IsResourcesCreated { get; }
		ResourceDictionary Resources { get; }
	}

	internal sealed class NameScope
	{
		readonly Dictionary<string, object> _names = new Dictionary<string, object>();

		public void Register(string name, object scopedElement)
		{
			if (_names.ContainsKey(name)) throw new ArgumentException($"An element with the name \"{name}\" already exists in this NameScope");
			_names[name] = scopedElement;
		}

		public object FindByName(string name) => _names.TryGetValue(name, out var value) ? value : null;
	}

	public abstract class Element : BindableObject
	{
		public static readonly BindableProperty AutomationIdProperty = BindableProperty.Create(nameof(AutomationId), typeof(string), typeof(Element), null);

		readonly List<Element> _logicalChildren = new List<Element>();
		Element _parent;
		string _styleId;

		public string AutomationId
		{
			get => (string)GetValue(AutomationIdProperty);
			set => SetValue(AutomationIdProperty, value);
		}

		public string StyleId
		{
			get => _styleId;
			set { if (_styleId == value) return; _styleId = value; OnPropertyChanged(); }
		}

		public Guid Id { get; } = Guid.NewGuid();

		// The children the tree is made of (content, layout children, pages), for walking the tree.
		public ReadOnlyCollection<Element> LogicalChildren => _logicalChildren.AsReadOnly();

		internal NameScope NameScope { get; set; }

		public Element Parent
		{
			get => _parent;
			set
			{
				if (_parent == value) return;
				OnPropertyChanging();
				_parent = value;
				// Clearing the parent leaves the inherited binding context in place in this stub,
				// whereas Xamarin.Forms resets it to null when Parent becomes null; this stub also
				// does not follow the new parent's resource changes.
				if (value != null) SetInheritedBindingContext(this, value.BindingContext);
				OnParentSet();
				OnPropertyChanged();
			}
		}

		protected virtual void OnParentSet() { }

		public object FindByName(string name)
		{
			for (var element = this; element != null; element = element.Parent)
				if (element.NameScope != null) return element.NameScope.FindByName(name);
			return null;
		}

		// Raised after a logical child is added or removed (the platform keeps the native tree in step).
		public event EventHandler<ElementEventArgs> ChildAdded;
		public event EventHandler<ElementEventArgs> ChildRemoved;

		internal void AddLogicalChild(Element child)
		{
			if (child == null) return;
			_logicalChildren.Add(child);
			child.Parent = this;
			ChildAdded?.Invoke(this, new ElementEventArgs(child));
		}

		internal void RemoveLogicalChild(Element child)
		{
			if (child == null || !_logicalChildren.Remove(child)) return;
			if (child.Parent == this) child.Parent = null;
			ChildRemoved?.Invoke(this, new ElementEventArgs(child));
		}

		protected override void OnBindingContextChanged()
		{
			foreach (var child in _logicalChildren.ToList()) SetInheritedBindingContext(child, BindingContext);
			base.OnBindingContextChanged();
		}

		// Looks a resource up the tree, then in the application's resources.
		internal bool TryGetResource(string key, out object value)
		{
			Element last = null;
			for (var element = this; element != null; element = element.Parent)
			{
				last = element;
				if (element is IResourcesProvider provider && provider.IsResourcesCreated && provider.Resources.TryGetValue(key, out value)) return true;
			}
			var application = Application.Current;
			if (application != null && last != application && application.IsResourcesCreated && application.Resources.TryGetValue(key, out value)) return true;
			value = null;
			return false;
		}
	}

	public class ElementEventArgs : EventArgs
	{
		public ElementEventArgs(Element element) => Element = element ?? throw new ArgumentNullException(nameof(element));
		public Element Element { get; }
	}

	public static class NameScopeExtensions
	{
		public static T FindByName<T>(this Element element, string name) => (T)element.FindByName(name);
	}

	// A child collection that makes its items logical children of the owner.
	internal class ElementCollection<T> : ObservableCollection<T> where T : Element
	{
		readonly Element _owner;
		public ElementCollection(Element owner) => _owner = owner;

		protected override void InsertItem(int index, T item)
		{
			base.InsertItem(index, item);
			_owner.AddLogicalChild(item);
		}

		protected override void RemoveItem(int index)
		{
			var item = this[index];
			base.RemoveItem(index);
			_owner.RemoveLogicalChild(item);
		}

		protected override void SetItem(int index, T item)
		{
			var old = this[index];
			base.SetItem(index, item);
			_owner.RemoveLogicalChild(old);
			_owner.AddLogicalChild(item);
		}

		protected override void ClearItems()
		{
			var items = this.ToList();
			base.ClearItems();
			foreach (var item in items) _owner.RemoveLogicalChild(item);
		}
	}

	public class ResourceDictionary : IEnumerable<KeyValuePair<string, object>>
	{
		readonly Dictionary<string, object> _values = new Dictionary<string, object>();
		readonly List<ResourceDictionary> _merged = new List<ResourceDictionary>();

		public ICollection<ResourceDictionary> MergedDictionaries => _merged;
		public int Count => _values.Count;
		public ICollection<string> Keys => _values.Keys;
		public ICollection<object> Values => _values.Values;

		public object this[string index]
		{
			get => TryGetValue(index, out var value) ? value : throw new KeyNotFoundException($"The resource '{index}' is not present in the dictionary.");
			set => _values[index] = value;
		}

		public void Add(string key, object value)
		{
			if (_values.ContainsKey(key)) throw new ArgumentException($"A resource with the key '{key}' is already present in the ResourceDictionary.");
			_values.Add(key, value);
		}

		// An implicit style, keyed by its target type.
		public void Add(Style style) => Add(style.TargetType.FullName, style);

		public bool ContainsKey(string key) => _values.ContainsKey(key);
		public bool Remove(string key) => _values.Remove(key);
		public void Clear() => _values.Clear();

		public bool TryGetValue(string key, out object value)
		{
			if (_values.TryGetValue(key, out value)) return true;
			for (int i = _merged.Count - 1; i >= 0; i--)
				if (_merged[i].TryGetValue(key, out value)) return true;
			return false;
		}

		public IEnumerator<KeyValuePair<string, object>> GetEnumerator() => _values.GetEnumerator();
		IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
	}

	[ContentProperty(nameof(Value))]
	public sealed class Setter
	{
		public BindableProperty Property { get; set; }
		public object Value { get; set; }
	}

	[ContentProperty(nameof(Setters))]
	public sealed class Style
	{
		public Style(Type targetType) => TargetType = targetType ?? throw new ArgumentNullException(nameof(targetType));

		public Type TargetType { get; }
		public Style BasedOn { get; set; }
		public bool ApplyToDerivedTypes { get; set; }
		public IList<Setter> Setters { get; } = new List<Setter>();

		internal void Apply(BindableObject target)
		{
			if (!TargetType.IsInstanceOfType(target))
				throw new ArgumentException($"Style TargetType {TargetType.FullName} is not compatible with element target type {target.GetType().FullName}");
			// ApplyToDerivedTypes is only stored, and this stub's Style has no Triggers or
			// Behaviors, which a Xamarin.Forms Style carries and applies along with its setters.
			BasedOn?.Apply(target);
			foreach (var setter in Setters)
				if (setter?.Property != null) target.SetValueCore(setter.Property, setter.Value, ValueSource.Style, null, false);
		}

		internal void Unapply(BindableObject target)
		{
			foreach (var setter in Setters)
				if (setter?.Property != null) target.ClearValueCore(setter.Property, ValueSource.Style);
			BasedOn?.Unapply(target);
		}
	}

	public abstract class Behavior : BindableObject
	{
		/// <summary>
		/// There is no null or type check here, so a target of the wrong type fails only at the
		/// cast in Behavior&lt;T&gt; with InvalidCastException; Xamarin.Forms throws
		/// ArgumentNullException or InvalidOperationException in AttachTo instead.
		/// </summary>
		internal void AttachTo(BindableObject bindable) => OnAttachedTo(bindable);
		internal void DetachFrom(BindableObject bindable) => OnDetachingFrom(bindable);
		protected virtual void OnAttachedTo(BindableObject bindable) { }
		protected virtual void OnDetachingFrom(BindableObject bindable) { }
	}

	public abstract class Behavior<T> : Behavior where T : BindableObject
	{
		protected override void OnAttachedTo(BindableObject bindable) { base.OnAttachedTo(bindable); OnAttachedTo((T)bindable); }
		protected override void OnDetachingFrom(BindableObject bindable) { OnDetachingFrom((T)bindable); base.OnDetachingFrom(bindable); }
		protected virtual void OnAttachedTo(T bindable) { }
		protected virtual void OnDetachingFrom(T bindable) { }
	}

	internal sealed class BehaviorCollection : ObservableCollection<Behavior>
	{
		readonly BindableObject _owner;
		public BehaviorCollection(BindableObject owner) => _owner = owner;
		protected override void InsertItem(int index, Behavior item) { base.InsertItem(index, item); item.AttachTo(_owner); }
		protected override void RemoveItem(int index) { var item = this[index]; base.RemoveItem(index); item.DetachFrom(_owner); }
		protected override void ClearItems() { var items = this.ToList(); base.ClearItems(); foreach (var item in items) item.DetachFrom(_owner); }
	}
}
