/*
 * Renderer for MaterialButton that adds no behavior to the base ButtonRenderer beyond being
 * constructed with Application.CurrentActivity as its context.
 */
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
		bool EnableLetterSpacing => Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop;

		public MaterialButtonRenderer() : base(Application.CurrentActivity)
		{
		}

		protected override void OnElementChanged(ElementChangedEventArgs<Xamarin.Forms.Button> args)
		{
			base.OnElementChanged(args);
		}
	}
}
