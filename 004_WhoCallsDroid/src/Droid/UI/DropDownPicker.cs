/*
 * Renders the custom DropDownPicker as a native Android Spinner and keeps the spinner selection
 * and the Forms SelectedIndex in step both ways. OnElementChanged builds the spinner once from the
 * element's Items and subscribes OnItemSelected, which pushes user picks into the element.
 * OnElementPropertyChanged pushes SelectedIndex changes back into the spinner. Each direction
 * compares the two indices first, so a change made by one side does not bounce back as a redundant
 * set.
 */
using System;
using System.ComponentModel;
using System.Linq;
using SkiaSharp;
using SkiaSharp.Extended.Svg;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;
using Android.Content;
using Xamarin.Forms.Platform.Android;
using Android.Widget;

[assembly: ExportRenderer(typeof(WhoCalls.UITools.CustomRenderedViews.DropDownPicker), typeof(WhoCalls.Droid.UI.DropDownPickerRenderer))]

namespace WhoCalls.Droid.UI
{
    public class DropDownPickerRenderer : ViewRenderer<Picker, Spinner>
    {
        public DropDownPickerRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(ElementChangedEventArgs<Picker> e)
        {
            base.OnElementChanged(e);
            // A renderer reused for another element, or one being detached, keeps its existing
            // spinner and is not rebuilt.
            if (e.OldElement != null || Element == null)
            {
                return;
            }

            if (e.NewElement != null)
            {
                var items = e.NewElement.Items;        
                var spinner = new Spinner(Context);
                var adapter = new ArrayAdapter<string>(Context, Android.Resource.Layout.SimpleSpinnerItem, items);
                adapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
                spinner.Adapter = adapter;
                SetNativeControl(spinner);
                // The element's initial SelectedIndex is applied before the ItemSelected handler
                // is attached.
                spinner.SetSelection(Element.SelectedIndex);

                spinner.ItemSelected += OnItemSelected;
            }
        }

        void OnItemSelected(object sender, AdapterView.ItemSelectedEventArgs e)
        {
            // Selections are ignored while the element is hidden or has no items.
            if (!Element.IsVisible || !Element.Items.Any())
            {
                return;
            }

            Console.WriteLine($"OnItemSelected() called with {e.Position}");
            if (Element.SelectedIndex != e.Position)
            {
                Element.SelectedIndex = e.Position;
            }
        }

        protected override void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            base.OnElementPropertyChanged(sender, e);
            if (e.PropertyName == Picker.SelectedIndexProperty.PropertyName)
            {
                // An index of -1, or one at or past the end of Items, is not sent to the spinner.
                if (Element.SelectedIndex == -1 || Element.Items == null ||
                    Element.SelectedIndex >= Element.Items.Count)
                {
                    return;
                }

                if (Control.SelectedItemPosition != Element.SelectedIndex)
                {
                    Control.SetSelection(Element.SelectedIndex);
                }
            }
        }
    }
}
