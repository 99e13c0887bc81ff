/*
 * A compiled XAML content view that exposes two bindable properties, an item list bound one way
 * and a selected item bound two way, for use from outside the view. Tapping the clear button only
 * focuses the `_picker` element that the XAML creates.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace WhoCalls
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ButtonPicker : ContentView
	{
	    public static readonly BindableProperty 
                InnerItemsSourceProperty = BindableProperty.Create(nameof(InnerItemsSource), typeof(IList), typeof(ButtonPicker), null, BindingMode.OneWay);

        public static readonly BindableProperty
            InnerSelectedItemProperty = BindableProperty.Create(nameof(InnerSelectedItem), typeof(object), typeof(ButtonPicker), null, BindingMode.TwoWay);

		public ButtonPicker()
		{
			// This call must run before any tap arrives, because it assigns the `_picker` field
			// that `OnBtnClearTapped` uses.
			InitializeComponent();
		}

        private void OnBtnClearTapped(object sender, EventArgs e)
        {
            // Only moves focus to the picker; `InnerSelectedItem` keeps its value here.
            _picker.Focus();
        }

        public IList InnerItemsSource
        {
            get { return (IList) GetValue(InnerItemsSourceProperty); }
            set { SetValue(InnerItemsSourceProperty, value); }
        }

        public object InnerSelectedItem
        {
            get { return GetValue(InnerSelectedItemProperty); }
            set { SetValue(InnerSelectedItemProperty, value); }
        }
    }
}
