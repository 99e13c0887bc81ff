/*
 * An image that acts as a button: the constructor adds a tap recognizer whose command is bound to
 * this control's own Command property.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace WhoCalls
{
    /// <summary>
    /// An image that runs its command when tapped (the toolbar's action button).
    /// </summary>
    public class FormsImageButton : Image
    {
        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(FormsImageButton), null);

        public FormsImageButton()
        {
            var tap = new TapGestureRecognizer();
            // Because the recognizer is bound rather than assigned, setting or rebinding Command
            // later still reaches the tap.
            tap.SetBinding(TapGestureRecognizer.CommandProperty, new Binding(nameof(Command), source: this));
            GestureRecognizers.Add(tap);
        }

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }
    }
}
