/*
 * An Editor that grows with its text and adds a `Placeholder` bindable property, whose default is
 * an empty string.
 */
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace WhoCalls
{
    public class ExpandableEditor : Editor
    {
        public static readonly BindableProperty PlaceholderProperty =
            BindableProperty.Create("Placeholder", typeof(string), typeof(ExpandableEditor), "");

        public string Placeholder
        {
            get { return (string)GetValue(PlaceholderProperty); }
            set { SetValue(PlaceholderProperty, value); }
        }

        private Color _normalColor = Color.Black;

        private static readonly Color _placeholderColor = Color.Gray;

        public ExpandableEditor()
        {
            // With `TextChanges`, the editor measures itself again as text is entered, instead of
            // keeping a fixed height.
            AutoSize = EditorAutoSizeOption.TextChanges;
        }

    }
}
