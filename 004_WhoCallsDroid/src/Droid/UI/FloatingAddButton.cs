/*
 * Floating action button preset with compat padding, centered scaling and the ic_add_black_24dp
 * icon, built on Application.CurrentActivity.
 */
namespace WhoCalls.Droid.UI
{
	using Android.Content;
	using Android.Support.Design.Widget;
	using Android.Widget;

	public class FloatingAddButton : FloatingActionButton
	{
		public FloatingAddButton()
			: base(Application.CurrentActivity)
		{
			this.UseCompatPadding = true;
			this.SetScaleType(ImageView.ScaleType.Center);
			this.SetImageResource(Resource.Drawable.ic_add_black_24dp);
		}
	}
}
