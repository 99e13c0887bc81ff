/*
 * Registered as the Android renderer for the Xamarin.Forms Picker type. After the AppCompat picker
 * renderer builds its native control, it tints that control's background gray.
 */
using Android.Content;
using Android.Graphics;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android.AppCompat;

[assembly: ExportRenderer(typeof(Picker), typeof(WhoCalls.Droid.UI.ButtonPickerRendrer))]

namespace WhoCalls.Droid.UI
{
	public class ButtonPickerRendrer : PickerRenderer
	{
		public ButtonPickerRendrer(Context context) : base(context)
		{
		}

		protected override void OnElementChanged(Xamarin.Forms.Platform.Android.ElementChangedEventArgs<Picker> e)
		{
			base.OnElementChanged(e);
			this.Control.Background.SetColorFilter(Android.Graphics.Color.Gray, PorterDuff.Mode.SrcIn);
		}
	}
}
