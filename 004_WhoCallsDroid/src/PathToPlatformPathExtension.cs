/*
 * Maps a platform-neutral image name to an ImageSource. The markup extension passes its `Source`
 * to the static converter, which appends ".png" and, on Win, also prefixes the `Resources` folder.
 * An exception is logged and gives a null result.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using WhoCalls.PlatformDependent.Droid;
using WhoCalls.PortableLogic;

namespace WhoCalls
{
    [ContentProperty("Source")]
	class PathToPlatformPathExtension : IMarkupExtension
	{
		public string Source { get; set; }

		public object ProvideValue(IServiceProvider serviceProvider)
		{
			return PathToPlatformPathConverter.GetImageSourceFromGenericPath(Source);
		}
	}

	public static class PathToPlatformPathConverter
	{
		public static ImageSource GetImageSourceFromGenericPath(string source)
		{
			Log.EnterMethod("PathToPlatformPathConverter.GetImageSourceFromGenericPath", source);
			ImageSource imageSource = null;
			try
			{
			    // A platform other than Android or Win matches no case, so `imageSource` stays
			    // null.
			    switch (PlatformConfiguration.Platform)
			    {
			        case PlatformType.Android:
			            // Example: "missed" becomes "missed.png" on Android and
			            // "Resources\missed.png" on Win.
			            imageSource = ImageSource.FromFile(source + ".png");
			            break;
			        case PlatformType.Win:
			            imageSource = ImageSource.FromFile(@"Resources\" + source + ".png");
			            break;
			    }
			}
			catch (Exception ex)
			{
			    Log.Message(ex.ToString(), Severity.Error);
			    // After logging, execution falls through to the normal `LeaveMethod` below and
			    // returns null.
			    Log.LeaveMethod("PathToPlatformPathConverter.GetImageSourceFromGenericPath Exception! " + ex.Message);
			}
			Log.LeaveMethod("PathToPlatformPathConverter.GetImageSourceFromGenericPath", source);
			return imageSource;
			
		}
	}
}
