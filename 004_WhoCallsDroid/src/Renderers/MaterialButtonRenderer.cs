using Android.OS;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;


using Android.Content;
using Java.Lang;
using WhoCalls.PortableLogic;

[assembly: ExportRenderer(typeof(WhoCalls.UITools.MaterialButton), typeof(WhoCalls.Droid.UI.MaterialButtonRenderer))]

namespace WhoCalls.Droid.UI
{

	public class MaterialButtonRenderer : ButtonRenderer
	{
		bool EnableLetterSpacing => (int)Build.VERSION.SdkInt >= 21;

		public MaterialButtonRenderer() : base(Application.CurrentActivity)
		{
		}

		protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Button> args)
		{
			base.OnElementChanged(args);
		}
	}
}
