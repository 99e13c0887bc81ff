/*
 * Combines several bindings into one value. ProvideValue creates a hidden ValuesSource that
 * follows the target's binding context. It gives each entry of Bindings its own dynamically
 * created property and returns a Binding to that object's Value. Whenever any input changes,
 * Update passes all current inputs to Converter and stores the result in Value, and the returned
 * binding carries that result to the target.
 */
using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WhoCalls.UITools
{
    /// <summary>
    /// Binds a property to several values through an <see cref="IMultiValueConverter"/>: each binding of
    /// <see cref="Bindings"/> feeds a property of a hidden element that follows the target's binding context.
    /// </summary>
    [ContentProperty(nameof(Bindings))]
    public class MultiBinding : IMarkupExtension<Binding>
    {
        public Collection<Binding> Bindings { get; } = new Collection<Binding>();

        public IMultiValueConverter Converter { get; set; }

        public object ConverterParameter { get; set; }

        public Binding ProvideValue(IServiceProvider serviceProvider)
        {
            // The target object must be a BindableObject, because its binding context is needed.
            var target = (BindableObject)((IProvideValueTarget)serviceProvider.GetService(typeof(IProvideValueTarget))).TargetObject;
            var sources = new ValuesSource(this, target);
            return new Binding(nameof(ValuesSource.Value), source: sources);
        }

        object IMarkupExtension.ProvideValue(IServiceProvider serviceProvider) => ProvideValue(serviceProvider);

        sealed class ValuesSource : BindableObject
        {
            public static readonly BindableProperty ValueProperty =
                BindableProperty.Create(nameof(Value), typeof(object), typeof(ValuesSource));

            readonly MultiBinding _multiBinding;
            readonly BindableProperty[] _inputs;

            public ValuesSource(MultiBinding multiBinding, BindableObject target)
            {
                _multiBinding = multiBinding;
                // Each binding gets its own property, named Input0, Input1 and so on, created per
                // ValuesSource. The array is assigned before any SetBinding, so an Update fired
                // during binding can read every input.
                _inputs = multiBinding.Bindings
                    .Select((b, i) => BindableProperty.Create("Input" + i, typeof(object), typeof(ValuesSource),
                        propertyChanged: (bindable, o, n) => ((ValuesSource)bindable).Update()))
                    .ToArray();
                for (int i = 0; i < _inputs.Length; i++)
                    SetBinding(_inputs[i], multiBinding.Bindings[i]);

                // The inputs resolve against the target's binding context. Copying it now and
                // again on every BindingContextChanged keeps them in step when the target's data
                // changes.
                BindingContext = target.BindingContext;
                target.BindingContextChanged += (s, e) => BindingContext = target.BindingContext;
                // Change callbacks run only when a value differs, so inputs that stay at their
                // null default would otherwise leave Value uncomputed.
                Update();
            }

            public object Value => GetValue(ValueProperty);

            void Update()
            {
                // Values are passed in the order of Bindings. For example, inputs "A" and 3 give
                // Convert an array of "A" and 3. Converter must be set, or this throws.
                var values = _inputs.Select(GetValue).ToArray();
                SetValue(ValueProperty, _multiBinding.Converter.Convert(values, typeof(object), _multiBinding.ConverterParameter, CultureInfo.CurrentUICulture));
            }
        }
    }
}
