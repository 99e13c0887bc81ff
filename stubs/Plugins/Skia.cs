// Stand-in for SkiaSharp.Views.Forms (SKCanvasView) and SkiaSharp.Extended.Svg (SKSvg). Drawing is real:
// the view paints onto a SkiaSharp raster surface of its size, and SVG files are read by Svg.Skia.
using System;
using System.IO;
using SkiaSharp;
using Xamarin.Forms;

namespace SkiaSharp.Views.Forms
{
	public class SKPaintSurfaceEventArgs : EventArgs
	{
		public SKPaintSurfaceEventArgs(SKSurface surface, SKImageInfo info) { Surface = surface; Info = info; }

		public SKSurface Surface { get; }
		public SKImageInfo Info { get; }
	}

	// Paints when it gets a size and on InvalidateSurface(): one pixel per unit; a view with no size yet
	// paints at its requested size, else at a nominal 100 x 100.
	public class SKCanvasView : View
	{
		const double NominalSize = 100;

		public event EventHandler<SKPaintSurfaceEventArgs> PaintSurface;

		// The size of the last surface painted, in pixels.
		public SKSize CanvasSize { get; private set; }

		public void InvalidateSurface()
		{
			var info = new SKImageInfo(Pixels(Width, WidthRequest), Pixels(Height, HeightRequest));
			using (var surface = SKSurface.Create(info))
			{
				CanvasSize = new SKSize(info.Width, info.Height);
				OnPaintSurface(new SKPaintSurfaceEventArgs(surface, info));
				surface.Canvas.Flush();
			}
		}

		protected virtual void OnPaintSurface(SKPaintSurfaceEventArgs e) => PaintSurface?.Invoke(this, e);

		protected override void OnSizeAllocated(double width, double height)
		{
			base.OnSizeAllocated(width, height);
			if (width > 0 && height > 0) InvalidateSurface();
		}

		static int Pixels(double size, double request)
			=> (int)Math.Ceiling(size > 0 ? size : request > 0 ? request : NominalSize);
	}
}

namespace SkiaSharp.Extended.Svg
{
	// The picture of an SVG document; CanvasSize is the document's own size, or the given one when it has none.
	public class SKSvg
	{
		global::Svg.Skia.SKSvg _svg;

		public SKSvg() : this(SKSize.Empty) { }
		public SKSvg(SKSize canvasSize) => CanvasSize = canvasSize;

		public SKSize CanvasSize { get; private set; }
		public SKPicture Picture { get; private set; }

		public SKPicture Load(Stream stream)
		{
			if (stream == null) throw new ArgumentNullException(nameof(stream));
			_svg?.Dispose();
			_svg = new global::Svg.Skia.SKSvg();
			Picture = _svg.Load(stream);
			if (Picture != null && !Picture.CullRect.IsEmpty) CanvasSize = Picture.CullRect.Size;
			return Picture;
		}
	}
}
