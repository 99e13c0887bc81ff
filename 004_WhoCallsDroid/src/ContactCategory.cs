using Xamarin.Forms;

namespace WhoCalls
{
    /// <summary>
    /// A category chip: the name that is its binding context, on a highlighted background.
    /// </summary>
    public class ContactCategory : ContentView
    {
        /// <summary>
        /// The text and background colours are read from application resources when the chip is
        /// built, so both keys must exist by then.
        /// </summary>
        public ContactCategory()
        {
            var name = new Label { TextColor = (Color)Application.Current.Resources["CategoriesTextColor"], FontSize = 14 };
            // Path "." binds the label to the binding context itself, so the chip shows whatever
            // string the caller sets as context.
            name.SetBinding(Label.TextProperty, ".");
            Content = new Frame
            {
                Padding = new Thickness(8, 4),
                CornerRadius = 12,
                HasShadow = false,
                BackgroundColor = (Color)Application.Current.Resources["CategoriesTextHighlightColor"],
                Content = name,
            };
        }
    }
}
