/*
 * When PlatformConfiguration.IsAndroid4 is set, gives any newly attached frame whose HasShadow is
 * true a light gray border color; on other versions the AppCompat frame renderer works unchanged.
 */
using Android.Content;
using WhoCalls.PlatformDependent.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xamarin.Forms.Platform.Android.AppCompat;
using FrameRenderer = Xamarin.Forms.Platform.Android.AppCompat.FrameRenderer;

[assembly: ExportRenderer(typeof(WhoCalls.UITools.CustomRenderedViews.ShadowedFrame), typeof(WhoCalls.Droid.UI.ShadowedFrameRenderer))]

namespace WhoCalls.Droid.UI
{
    public class ShadowedFrameRenderer : FrameRenderer
    {
        public ShadowedFrameRenderer(Context context) : base(context) { }

        protected override void OnElementChanged(ElementChangedEventArgs<Frame> e)
        {
            base.OnElementChanged(e);
            if (PlatformConfiguration.IsAndroid4)
            {
                var frame = e.NewElement;
                // The property pattern also skips a null NewElement, which occurs when the
                // renderer is detached.
                if (frame is {HasShadow: true})
                    frame.BorderColor = Color.LightGray;
            }
        }
    }
}
