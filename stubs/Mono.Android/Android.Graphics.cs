// Part of the stand-in for Android and the Xamarin.Android runtime (Mono.Android): namespaces Android.Graphics and
// Android.Graphics.Drawables. Nothing is drawn: bitmaps have a size and no pixels, drawing calls do nothing.
using System;
using System.Globalization;
using Android.Runtime;

namespace Android.Graphics
{
	// An ARGB colour, as Xamarin's Android.Graphics.Color struct.
	public struct Color : IEquatable<Color>
	{
		readonly uint argb;

		public Color (int argb) { this.argb = unchecked ((uint) argb); }
		public Color (int r, int g, int b, int a) { argb = (uint) (((a & 0xff) << 24) | ((r & 0xff) << 16) | ((g & 0xff) << 8) | (b & 0xff)); }

		public byte A => (byte) (argb >> 24);
		public byte R => (byte) (argb >> 16);
		public byte G => (byte) (argb >> 8);
		public byte B => (byte) argb;

		public int ToArgb () => unchecked ((int) argb);

		public static Color Argb (int alpha, int red, int green, int blue) => new Color (red, green, blue, alpha);

		public static Color Black => new Color (unchecked ((int) 0xFF000000));
		public static Color White => new Color (unchecked ((int) 0xFFFFFFFF));
		public static Color Gray => new Color (unchecked ((int) 0xFF808080));
		public static Color LightGray => new Color (unchecked ((int) 0xFFD3D3D3));
		public static Color Transparent => new Color (0);

		// "#RRGGBB" or "#AARRGGBB" (and the resource forms "#RGB", "#ARGB").
		public static Color ParseColor (string colorString)
		{
			// Only the hex forms parse; Android's parseColor also accepts colour names such as
			// "red", which throw here.
			var hex = colorString?.Trim () ?? "";
			if (hex.StartsWith ("#") && (hex.Length == 4 || hex.Length == 5))
				hex = "#" + string.Concat (System.Linq.Enumerable.Select (hex.Substring (1), c => new string (c, 2)));
			if (!hex.StartsWith ("#") || (hex.Length != 7 && hex.Length != 9) ||
					!uint.TryParse (hex.Substring (1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var value))
				throw new Java.Lang.IllegalArgumentException ("Unknown color: " + colorString);
			return new Color (unchecked ((int) (hex.Length == 7 ? value | 0xFF000000 : value)));
		}

		public bool Equals (Color other) => argb == other.argb;
		public override bool Equals (object obj) => obj is Color c && Equals (c);
		public override int GetHashCode () => (int) argb;
		public static bool operator == (Color a, Color b) => a.argb == b.argb;
		public static bool operator != (Color a, Color b) => a.argb != b.argb;
		public override string ToString () => $"#{argb:X8}";
	}

	public enum Format
	{
		Opaque = -1,
		Transparent = -2,
		Translucent = -3,
	}

	[Register ("android/graphics/PorterDuff", DoNotGenerateAcw = true)]
	public class PorterDuff : Java.Lang.Object
	{
		public enum Mode
		{
			SrcIn = 5,
		}
	}

	[Register ("android/graphics/Xfermode", DoNotGenerateAcw = true)]
	public class Xfermode : Java.Lang.Object
	{
	}

	[Register ("android/graphics/PorterDuffXfermode", DoNotGenerateAcw = true)]
	public class PorterDuffXfermode : Xfermode
	{
		public PorterDuffXfermode (PorterDuff.Mode mode) { Mode = mode; }
		internal PorterDuff.Mode Mode { get; }
	}

	[Register ("android/graphics/Rect", DoNotGenerateAcw = true)]
	public sealed class Rect : Java.Lang.Object
	{
		public Rect () { }
		public Rect (int left, int top, int right, int bottom) { Left = left; Top = top; Right = right; Bottom = bottom; }

		public int Left { get; set; }
		public int Top { get; set; }
		public int Right { get; set; }
		public int Bottom { get; set; }
		public int Width () => Right - Left;
		public int Height () => Bottom - Top;
	}

	[Register ("android/graphics/RectF", DoNotGenerateAcw = true)]
	public class RectF : Java.Lang.Object
	{
		public RectF (Rect r) { Left = r.Left; Top = r.Top; Right = r.Right; Bottom = r.Bottom; }

		public float Left { get; set; }
		public float Top { get; set; }
		public float Right { get; set; }
		public float Bottom { get; set; }
	}

	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed class Bitmap : Java.Lang.Object
	{
		Bitmap (int width, int height) { Width = width; Height = height; }

		public enum Config
		{
			Argb8888 = 5,
		}

		public static Bitmap CreateBitmap (int width, int height, Config config) =>
			width > 0 && height > 0 ? new Bitmap (width, height) : throw new Java.Lang.IllegalArgumentException ("width and height must be > 0");

		public int Width { get; }
		public int Height { get; }
	}

	[Register ("android/graphics/Paint", DoNotGenerateAcw = true)]
	public class Paint : Java.Lang.Object
	{
		public bool AntiAlias { get; set; }
		public Color Color { get; set; }
		public Xfermode SetXfermode (Xfermode xfermode) => Xfermode = xfermode;
		internal Xfermode Xfermode { get; private set; }
	}

	[Register ("android/graphics/Canvas", DoNotGenerateAcw = true)]
	public class Canvas : Java.Lang.Object
	{
		public Canvas (Bitmap bitmap) { }

		public void DrawARGB (int a, int r, int g, int b) { }
		public void DrawRoundRect (RectF rect, float rx, float ry, Paint paint) { }
		public void DrawBitmap (Bitmap bitmap, Rect src, Rect dst, Paint paint) { }
	}
}

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public abstract class Drawable : Java.Lang.Object
	{
		protected Drawable () { }

		/// <summary>
		/// The mode is dropped and only the colour is kept, where Android blends with the given
		/// Porter-Duff mode.
		/// </summary>
		public virtual void SetColorFilter (Color color, PorterDuff.Mode mode) => ColorFilter = color;
		public virtual void ClearColorFilter () => ColorFilter = null;
		internal Color? ColorFilter { get; private set; }
	}

	[Register ("android/graphics/drawable/ColorDrawable", DoNotGenerateAcw = true)]
	public class ColorDrawable : Drawable
	{
		public ColorDrawable (Color color) { Color = color; }
		public virtual Color Color { get; set; }
	}

	// A drawable resource: a blank placeholder that keeps its id.
	internal sealed class ResourceDrawable : Drawable
	{
		internal ResourceDrawable (int id) { ResourceId = id; }
		internal int ResourceId { get; }
	}
}
