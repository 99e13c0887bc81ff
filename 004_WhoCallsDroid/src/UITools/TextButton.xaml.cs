/*
 * Content view built from compiled XAML that exposes a Command and a Text as bindable properties.
 * Both default to null and bind two-way unless a binding says otherwise. The code shown here only
 * stores and returns their values through GetValue and SetValue.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WhoCalls.UITools
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TextButton : ContentView
    {
        /// <summary>
        /// Typed as Xamarin.Forms Command rather than ICommand, so only Command instances, or
        /// subclasses of it, can be assigned.
        /// </summary>
        public static readonly BindableProperty CommandProperty = BindableProperty.Create(propertyName: "Command",
            returnType: typeof(Command),
            declaringType: typeof(TextButton),
            defaultValue: default(Command),
            defaultBindingMode: BindingMode.TwoWay);
        public static readonly BindableProperty TextProperty = BindableProperty.Create(propertyName: "Text",
            returnType: typeof(string),
            declaringType: typeof(TextButton),
            defaultValue: default(string),
            defaultBindingMode: BindingMode.TwoWay);

        public Command Command
        {
            get { return (Command)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }

        public TextButton()
        {
            InitializeComponent();
        }
    }
}
