/*
 * Wraps an ExpandableEditor and mirrors its text both ways. Typing sets the two-way Text property,
 * and setting Text pushes the value into the editor. Placeholder and IsEnabled are forwarded to
 * the inner editor.
 */
using Xamarin.Forms;

namespace WhoCalls.UITools.Views
{
    /// <summary>
    /// A comment editor that grows with its text and shows its placeholder while empty.
    /// </summary>
    public class AdvancedExpandableEditor : ContentView
    {
        public static readonly BindableProperty TextProperty =
            BindableProperty.Create(nameof(Text), typeof(string), typeof(AdvancedExpandableEditor), null, BindingMode.TwoWay,
                propertyChanged: (b, o, n) => ((AdvancedExpandableEditor)b).OnTextChanged((string)n));

        /// <summary>
        /// The change callback never runs for the default value, so the editor keeps its own
        /// placeholder until Placeholder is set to a value other than the empty string.
        /// </summary>
        public static readonly BindableProperty PlaceholderProperty =
            BindableProperty.Create(nameof(Placeholder), typeof(string), typeof(AdvancedExpandableEditor), string.Empty,
                propertyChanged: (b, o, n) => ((AdvancedExpandableEditor)b)._editor.Placeholder = (string)n);

        readonly ExpandableEditor _editor;

        public AdvancedExpandableEditor()
        {
            _editor = new ExpandableEditor();
            // A typed change goes to Text, whose callback then finds the editor already holding
            // that text.
            _editor.TextChanged += (s, e) => Text = e.NewTextValue;
            _editor.SetBinding(IsEnabledProperty, new Binding(nameof(IsEnabled), source: this));
            Content = _editor;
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

        void OnTextChanged(string text)
        {
            // This equality guard ends the editor-to-Text-to-editor round trip after one pass.
            if (_editor.Text != text)
                _editor.Text = text;
        }
    }
}
