/*
 * Renders an SVG taken from this assembly's embedded resources, chosen by the Source property.
 * Each paint reloads the file and draws it.
 */
using SkiaSharp;
using SkiaSharp.Extended.Svg;
using SkiaSharp.Views.Forms;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;

namespace WhoCalls.UITools
{
    internal class SvgView : SKCanvasView
    {
        public static BindableProperty SourceProperty = BindableProperty.Create("Source", typeof(string), typeof(string), string.Empty, BindingMode.TwoWay);

        public string Source
        {
            get { return (string)GetValue(SourceProperty); }
            set { SetValue(SourceProperty, value); }
        }

        public SvgView()
        {
            PaintSurface += DrawSvg;
        }

        private void DrawSvg(object sender, SKPaintSurfaceEventArgs e)
        {
            // Sized to CanvasSize, the current pixel size of the canvas.
            SKSvg svg = new SKSvg(CanvasSize);
            Assembly assembly = typeof(SvgView).GetTypeInfo().Assembly;
            // Matched by substring, so the first manifest name containing Source is used; a
            // partial name can pick another resource that also contains it.
            string resourceId = assembly.GetManifestResourceNames().FirstOrDefault(x => x.Contains(Source));

            using (var stream = assembly.GetManifestResourceStream(resourceId))
            {
                svg.Load(stream);

                SKCanvas canvas = e.Surface.Canvas;
                using (var paint = new SKPaint())
                {
                    // The canvas is cleared so nothing from an earlier frame shows behind the
                    // picture.
                    canvas.Clear();
                    canvas.DrawPicture(svg.Picture, paint);
                }
            }
        }
    }
}
