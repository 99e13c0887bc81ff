/*
 * Renderer for ExpandablePicker that turns off single-line mode on the AppCompat picker's text
 * control, so a long selected value can wrap over several lines.
 */
using Android.Content;
using Xamarin.Forms.Platform.Android.AppCompat;

using Xamarin.Forms;

[assembly: ExportRenderer(typeof(WhoCalls.ExpandablePicker), typeof(WhoCalls.Droid.UI.ExpandablePickerRenderer))]

namespace WhoCalls.Droid.UI
{
    public class ExpandablePickerRenderer : PickerRenderer
    {
        public ExpandablePickerRenderer(Context context) : base(context)
        {
        }

        protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Picker> e)
        {
            base.OnElementChanged(e);
            Control.SetSingleLine(false);
        }
    }
}
