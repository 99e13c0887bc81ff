/*
 * Extension method that turns a Xamarin.Forms ImageSource into an Android Bitmap. It tries the
 * stream, image-loader and file source handlers in turn and stops at the first one that returns a
 * bitmap.
 */
using Android.App;
using Android.Graphics;
using System;
using System.Threading.Tasks;
using WhoCalls.PortableLogic;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace WhoCalls.Droid.UI
{
	internal static class BitmapImageLoader
	{
		public static async Task<Bitmap> GetBitmap(this ImageSource image)
		{
			Log.EnterMethod("BitmapImageLoader.GetBitmap", image);
			Bitmap bitmap = null;

			// Any exception is logged and swallowed. Because bitmap is only assigned from a
			// completed load, callers get null when every handler fails or one throws.
			try
			{
				bitmap = await new StreamImagesourceHandler().LoadImageAsync(image, Android.App.Application.Context);
				if (bitmap == null)
				{
					bitmap = await new ImageLoaderSourceHandler().LoadImageAsync(image, Android.App.Application.Context);
				}

				if (bitmap == null)
				{
					bitmap = await new FileImageSourceHandler().LoadImageAsync(image, Android.App.Application.Context);
				}
			}
			catch (Exception e)
			{
				Log.Message($"{e}");
			}

			Log.LeaveMethod("BitmapImageLoader.GetBitmap", image);

			return bitmap;
		}
	}
}
