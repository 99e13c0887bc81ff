/*
 * Holds XAML helpers. AdaptiveStyle converts implicitly to a single Setter chosen from a list of
 * conditional candidates. BindableBehavior copies its attached object's BindingContext into the
 * behavior and keeps it updated on later changes. Because of this, bindings declared on a behavior
 * resolve against the same context as the view. EnableAwareColorBehavior builds on that: a bound
 * Enabled value sets the alpha of a Label's text color.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace WhoCalls.UITools
{
    [ContentProperty( "Value" )]
    public class AdaptiveSetter
    {
        public bool Condition { get; set; }

        public Setter Value { get; set; }
    }



    [ContentProperty( "Setters" )]
    public class AdaptiveStyle
    {
        public IList<AdaptiveSetter> Setters { get; } = new List<AdaptiveSetter>();

        public Setter Default { get; set; }


        /// <summary>
        /// Returns the Value of the first setter in list order whose Condition is true. If none is
        /// true, it returns Default, or else the first setter's Value whatever its Condition. It
        /// returns null when the list is empty and no Default is set. A null AdaptiveStyle throws
        /// NullReferenceException.
        /// </summary>
        public static implicit operator Setter( AdaptiveStyle adaptiveSetters )
        {
            foreach( var setter in adaptiveSetters.Setters )
            {
                if( setter.Condition )
                {
                    return setter.Value;
                }
            }

            return adaptiveSetters.Default ?? adaptiveSetters.Setters.FirstOrDefault()?.Value;
        }
    }



    public class BindableBehavior<T> : Behavior<T> where T : BindableObject
    {
        public T AssociatedObject { get; private set; }



        protected override void OnAttachedTo( T visualElement )
        {
            base.OnAttachedTo( visualElement );
            AssociatedObject = visualElement;
            // Copies the context only when it is already set; a context assigned later arrives
            // through the BindingContextChanged handler subscribed below.
            if( visualElement.BindingContext != null )
            {
                BindingContext = visualElement.BindingContext;
            }
            visualElement.BindingContextChanged += OnBindingContextChanged;
        }

        /// <summary>
        /// Adapts the event signature to the parameterless override.
        /// </summary>
        void OnBindingContextChanged( object sender, EventArgs e )
        {
            OnBindingContextChanged();
        }

        protected override void OnDetachingFrom( T view )
        {
            view.BindingContextChanged -= OnBindingContextChanged;
        }

        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();
            // Keeps the behavior's context equal to the attached object's, so a binding on Enabled
            // follows the Label's view model.
            BindingContext = AssociatedObject.BindingContext;
        }
    }



    internal class EnableAwareColorBehavior : BindableBehavior<Label>
    {
        /// <summary>
        /// Defaults to true and is one-way, so the Label shows full opacity until a binding
        /// supplies false.
        /// </summary>
        public static BindableProperty EnabledProperty = BindableProperty.Create(
                                     propertyName: "Enabled",
                                     returnType: typeof(bool),
                        declaringType: typeof(EnableAwareColorBehavior),
                      defaultValue: true,
                            defaultBindingMode: BindingMode.OneWay );

        public bool Enabled
        {
            get => (bool) GetValue( EnabledProperty );
            set => SetValue( EnabledProperty, value );
        }



        protected override void OnPropertyChanged( string propertyName = null )
        {
            base.OnPropertyChanged( propertyName );

            // Only Enabled changes touch the color.
            if( propertyName == "Enabled" )
            {
                TryToApplyTextColor();
            }
        }


        void TryToApplyTextColor()
        {
            // Changes that arrive while no Label is attached are ignored.
            if( AssociatedObject == null )
            {
                return;
            }

            // MultiplyAlpha scales the current alpha, so dividing by it sets an absolute alpha.
            // For example, with alpha 0.4, enabling multiplies by 2.5 and gives 1.0, and disabling
            // multiplies by 1.0 and gives 0.4.
            var alpha = AssociatedObject.TextColor.A;
            if( Enabled )
            {
                AssociatedObject.TextColor = AssociatedObject.TextColor.MultiplyAlpha( 1.0 / alpha );
            }
            else
            {
                AssociatedObject.TextColor = AssociatedObject.TextColor.MultiplyAlpha( 0.4 / alpha );
            }
        }

    }
}
