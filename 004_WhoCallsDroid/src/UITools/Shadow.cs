/*
 * Draws a vertical black-to-transparent gradient that fills the whole canvas, for use as a drop
 * shadow. The bindable Direction decides which edge is dark. The gradient is recomputed from the
 * current pixel height on every PaintSurface event, so it stretches to whatever size the view
 * gets.
 */
using SkiaSharp;
using SkiaSharp.Views.Forms;
using Xamarin.Forms;

namespace WhoCalls.UITools
{
    class Shadow : SKCanvasView
    {
        /// <summary>
        /// Defaults to Down, so an unset Direction gives a shadow that is dark at the top and fades
        /// downward.
        /// </summary>
        public static BindableProperty DirectionProperty = BindableProperty.Create("Direction", typeof(ShadowDirection), typeof(ShadowDirection), ShadowDirection.Down, BindingMode.TwoWay);

        public ShadowDirection Direction
        {
            get { return (ShadowDirection)GetValue(DirectionProperty); }
            set { SetValue(DirectionProperty, value); }
        }

        public Shadow()
        {
            PaintSurface += DrawGradient;
        }

        private void DrawGradient(object sender, SKPaintSurfaceEventArgs e)
        {
            SKCanvas canvas = e.Surface.Canvas;
            canvas.Clear();

            // These initial values match the Down case, so any other enum value falls through the
            // default branch and draws like Down.
            int startCoordinates =0;
            int endCoordinates = e.Info.Height;
            switch (Direction)
            {
                case ShadowDirection.Down:
                    startCoordinates = 0;
                    endCoordinates = e.Info.Height;
                    break;
                case ShadowDirection.Up:
                    startCoordinates = e.Info.Height;
                    endCoordinates = 0;
                    break;
                default:
                    break;
            }

            SKColor startColor = SKColors.Transparent;
            // Alpha 51 of 255 is about 20% opaque black, the darkest point of the shadow.
            SKColor endColor = new SKColor(0, 0, 0, 51);


            using (SKPaint paint = new SKPaint())
            {
                paint.IsAntialias = true;
                // The points are listed end-then-start, so the transparent colour sits at
                // endCoordinates; for Down (start 0, end Height) y=0 is dark and y=Height is
                // clear.
                using (var shader = SKShader.CreateLinearGradient(new SKPoint(0, endCoordinates), new SKPoint(0,startCoordinates), new[] {startColor,endColor }, null, SKShaderTileMode.Clamp))
                {
                    
                    paint.Shader = shader;
                    canvas.DrawPaint(paint);
                }
            }
        }
    }
}
