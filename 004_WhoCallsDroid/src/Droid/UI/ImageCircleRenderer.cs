/*
 * Renders CircleImage by replacing the base bitmap update with its own. TryUpdateBitmap loads the
 * element's Source through GetBitmap, masks the bitmap to a rounded shape and sets the result on
 * the native view. Failures are logged, and the element's loading flag is cleared whatever the
 * outcome.
 */
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Java.Lang;
using System;
using Xamarin.Forms;
using Android.Net;
using Xamarin.Forms.Platform.Android;
using Android.Support.V4.App;
using Android.Media;
using WhoCalls.PortableLogic;

[assembly: ExportRenderer(typeof(WhoCalls.UITools.CircleImage), typeof(WhoCalls.Droid.UI.ImageCircleRenderer))]

namespace WhoCalls.Droid.UI
{
    [Preserve(AllMembers = true)]
    public class ImageCircleRenderer : ImageRenderer
    {
		public ImageCircleRenderer(Context context) : base(context)
		{
		}

		protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Image> e)
		{
            base.OnElementChanged(e);

            // This holds for every change except a pure detach, where there is an old element and
            // the new one is null.
            if (e.OldElement == null || e.NewElement != null)
            {
                // On versions before Lollipop, the view draws with a software layer.
                if (Build.VERSION.SdkInt < BuildVersionCodes.Lollipop)
                {
                    this.SetLayerType(LayerType.Software, null);
				}
			}
		}

		protected override async Task TryUpdateBitmap(Xamarin.Forms.Image previous = null)
		{
			try
			{
                await RoundBitmap();
			}
            catch (System.Exception exc)
			{
                Log.Message("TryUpdateBitmap " + exc.Message);
			}
			finally
			{
                ((IImageController)Element)?.SetIsLoading(false);
			}
		}

        protected async Task RoundBitmap()
		{
            var bitmap = await Element.Source.GetBitmap();
            var output = Bitmap.CreateBitmap(bitmap.Width, bitmap.Height, Bitmap.Config.Argb8888);
            var canvas = new Canvas(output);

            canvas.DrawARGB(0, 0, 0, 0);
            var paint = new Paint
            {
                AntiAlias = true,
                Color = Android.Graphics.Color.White
            };
            // The radius is half the width by integer division (a width of 201 gives 100), so a
            // square bitmap comes out as a circle.
            float roundPx = output.Width / 2;
            var rect = new Rect(0, 0, bitmap.Width, bitmap.Height);
            var rectF = new RectF(rect);

            canvas.DrawRoundRect(rectF, roundPx, roundPx, paint);
            // SrcIn keeps the bitmap's pixels only where the white rounded shape was drawn and
            // leaves the rest transparent.
            paint.SetXfermode(new PorterDuffXfermode(PorterDuff.Mode.SrcIn));
            canvas.DrawBitmap(bitmap, rect, rect, paint);

            this.Control.SetImageBitmap(output);
		}        
    }
}
