/*
 * Code-behind for a category selection cell that exposes two bindable properties: a checked flag,
 * defaulting to false, and a category name, defaulting to "Unknown". Its XAML is compiled at build
 * time and loaded by the constructor. Both properties default to one-way binding, so values flow
 * from the source into the cell and changes made in the cell do not write back unless a binding
 * asks for two-way.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WhoCalls.SpamList
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SpamCaregoriesSelectionViewCell : ViewCell
	{
        /// <summary>
        /// Backing store for IsCategoryChecked; the cell reads false until a binding or setter
        /// supplies a value.
        /// </summary>
        public static readonly BindableProperty IsCategoryCheckedProperty = BindableProperty.Create(
            propertyName: nameof(IsCategoryChecked), 
            returnType: typeof(bool), 
            declaringType: typeof(SpamCaregoriesSelectionViewCell),
            defaultValue: false,
            defaultBindingMode: BindingMode.OneWay);

        public bool IsCategoryChecked
        {
            get { return (bool)GetValue(IsCategoryCheckedProperty); }
            set { SetValue(IsCategoryCheckedProperty, value); }
        }

        /// <summary>
        /// With no bound value, the cell reports "Unknown" as its name.
        /// </summary>
        public static readonly BindableProperty CategoryNameProperty = BindableProperty.Create(
            propertyName: nameof(CategoryName),
            returnType: typeof(string),
            declaringType: typeof(SpamCaregoriesSelectionViewCell),
            defaultValue: "Unknown",
            defaultBindingMode: BindingMode.OneWay);

        public string CategoryName
        {
            get { return (string)GetValue(CategoryNameProperty); }
            set { SetValue(CategoryNameProperty, value); }
        }

        public SpamCaregoriesSelectionViewCell ()
		{
			// Builds the cell's content from its XAML; without this call the cell has no visual
			// tree.
			InitializeComponent ();
		}
	}
}
