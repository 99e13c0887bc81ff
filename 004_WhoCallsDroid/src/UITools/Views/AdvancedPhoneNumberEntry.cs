/*
 * Wraps a PhoneNumberEntry and a hidden red error label. Text is mirrored both ways with the inner
 * entry. Every change of Text strips the formatting and validates the number with
 * PhoneNumberFormatServices. A failure shows its reason under the entry and tints the underline in
 * the label's colour; otherwise the label is hidden and the underline cleared. Placeholder,
 * Keyboard, EntryStyle and IsEnabled are forwarded to the inner entry.
 */
using WhoCalls.PortableLogic;
using Xamarin.Forms;

namespace WhoCalls.UITools.Views
{
    /// <summary>
    /// A phone number entry that says under it why the number typed is not valid, and tints its underline.
    /// </summary>
    public class AdvancedPhoneNumberEntry : ContentView
    {
        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(AdvancedPhoneNumberEntry), null, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => ((AdvancedPhoneNumberEntry)b).OnTextChanged((string)n));

        public static readonly BindableProperty PlaceholderProperty =
            BindableProperty.Create(nameof(Placeholder), typeof(string), typeof(AdvancedPhoneNumberEntry), null,
                propertyChanged: (b, o, n) => ((AdvancedPhoneNumberEntry)b)._entry.Placeholder = (string)n);

        /// <summary>
        /// Change callbacks do not run for the default, so the constructor sets the same telephone
        /// keyboard on the entry itself.
        /// </summary>
        public static readonly BindableProperty KeyboardProperty =
            BindableProperty.Create(nameof(Keyboard), typeof(Keyboard), typeof(AdvancedPhoneNumberEntry), Keyboard.Telephone,
                propertyChanged: (b, o, n) => ((AdvancedPhoneNumberEntry)b)._entry.Keyboard = (Keyboard)n);

        /// <summary>
        /// Read only during validation, so changing it takes effect at the next text change.
        /// </summary>
        public static readonly BindableProperty CheckEmptyProperty =
            BindableProperty.Create(nameof(CheckEmpty), typeof(bool), typeof(AdvancedPhoneNumberEntry), false);

        public static readonly BindableProperty EntryStyleProperty =
            BindableProperty.Create(nameof(EntryStyle), typeof(Style), typeof(AdvancedPhoneNumberEntry), null,
                propertyChanged: (b, o, n) => ((AdvancedPhoneNumberEntry)b)._entry.Style = (Style)n);

        readonly PhoneNumberEntry _entry;
        readonly Label _failReason;
        /// <summary>
        /// Becomes true the first time Text is non-empty and is never reset.
        /// </summary>
        bool _wasTyped;

        public AdvancedPhoneNumberEntry()
        {
            _entry = new PhoneNumberEntry { Keyboard = Keyboard.Telephone };
            // Typing flows into Text, and OnTextChanged then validates it.
            _entry.TextChanged += (s, e) => Text = e.NewTextValue;
            _entry.SetBinding(IsEnabledProperty, new Binding(nameof(IsEnabled), source: this));
            // The label's TextColor is reused as the underline colour when a failure is shown.
            _failReason = new Label { IsVisible = false, FontSize = 12, TextColor = Color.FromHex("#E2231A") };
            Content = new StackLayout { Spacing = 0, Children = { _entry, _failReason } };
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public string Placeholder
        {
            get { return (string)GetValue(PlaceholderProperty); }
            set { SetValue(PlaceholderProperty, value); }
        }

        public Keyboard Keyboard
        {
            get { return (Keyboard)GetValue(KeyboardProperty); }
            set { SetValue(KeyboardProperty, value); }
        }

        /// <summary>
        /// Whether an empty number, once something was typed, is reported too.
        /// </summary>
        public bool CheckEmpty
        {
            get { return (bool)GetValue(CheckEmptyProperty); }
            set { SetValue(CheckEmptyProperty, value); }
        }

        public Style EntryStyle
        {
            get { return (Style)GetValue(EntryStyleProperty); }
            set { SetValue(EntryStyleProperty, value); }
        }

        void OnTextChanged(string text)
        {
            // This guard stops the entry-to-Text-to-entry loop once both hold the same text.
            if (_entry.Text != text)
                _entry.Text = text;

            // The flag is sticky: it is set by any non-empty value and never cleared, even when
            // the field is emptied again.
            _wasTyped |= !string.IsNullOrEmpty(text);
            // A null Text is treated as an empty string before formatting is removed.
            var result = PhoneNumberFormatServices.ValidateNumber(PhoneNumberFormatServices.RemoveFormatting(text ?? string.Empty));
            // A failure other than Empty is always shown. Empty is shown only when CheckEmpty is
            // on and something was typed before. For example, with CheckEmpty on, typing "1" and
            // then clearing the field shows the reason, if ValidateNumber reports Empty. With
            // CheckEmpty off, clearing hides it.
            bool show = result != PhoneNumberFormatServices.ValidationResult.Valid
                        && (result != PhoneNumberFormatServices.ValidationResult.Empty || CheckEmpty && _wasTyped);

            // OnTextChanged does not run at construction, so the label stays hidden until Text
            // first changes.
            _failReason.Text = show ? PhoneNumberFormatServices.GetValidationFailReason(result) : null;
            _failReason.IsVisible = show;
            _entry.UnderlineColor = show ? _failReason.TextColor : Color.Transparent;
        }
    }
}
