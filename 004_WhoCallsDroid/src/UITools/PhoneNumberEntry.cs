using System;
using Xamarin.Forms;

namespace WhoCalls.UITools
{
    /// <summary>
    /// Entry for a phone number; its renderer formats the number as it is typed and tints the underline.
    /// </summary>
    public class PhoneNumberEntry : Entry
    {
        /// <summary>
        /// Changes are raised as events so the renderer can restyle the underline as soon as the
        /// value changes.
        /// </summary>
        public static readonly BindableProperty UnderlineColorProperty =
            BindableProperty.Create(nameof(UnderlineColor), typeof(Color), typeof(PhoneNumberEntry), Color.Transparent,
                propertyChanged: (b, o, n) => ((PhoneNumberEntry)b).UnderlineColorChanged?.Invoke(b, EventArgs.Empty));

        /// <summary>
        /// Subscribers get the old and then the new width, such as 0 then 24.
        /// </summary>
        public static readonly BindableProperty CloseButtonWidthProperty =
            BindableProperty.Create(nameof(CloseButtonWidth), typeof(double), typeof(PhoneNumberEntry), 0.0,
                propertyChanged: (b, o, n) => ((PhoneNumberEntry)b).CloseButtonWidthChanged?.Invoke((double)o, (double)n));

        public event Action<double, double> CloseButtonWidthChanged;

        public event EventHandler UnderlineColorChanged;

        public Color UnderlineColor
        {
            get { return (Color)GetValue(UnderlineColorProperty); }
            set { SetValue(UnderlineColorProperty, value); }
        }

        public double CloseButtonWidth
        {
            get { return (double)GetValue(CloseButtonWidthProperty); }
            set { SetValue(CloseButtonWidthProperty, value); }
        }

        /// <summary>
        /// False while the renderer itself writes the formatted number back.
        /// </summary>
        public bool ShouldReactToTextChanges { get; set; } = true;
    }
}
