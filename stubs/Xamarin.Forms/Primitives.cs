// Part of the stand-in for Xamarin.Forms: value types, enums and their XAML type converters.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Xamarin.Forms
{
	public abstract class TypeConverter
	{
		public virtual bool CanConvertFrom(Type sourceType) => sourceType == typeof(string);
		public abstract object ConvertFromInvariantString(string value);
	}

	[AttributeUsage(AttributeTargets.All)]
	public sealed class TypeConverterAttribute : Attribute
	{
		public TypeConverterAttribute(Type type) => ConverterType = type;
		public Type ConverterType { get; }
		public string ConverterTypeName => ConverterType.AssemblyQualifiedName;
	}

	static class Parse
	{
		public static double Double(string text) => double.Parse(text.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture);
		public static double[] Doubles(string text) => text.Split(',').Select(Double).ToArray();
		public static InvalidOperationException Error(string text, Type type) => new InvalidOperationException($"Cannot convert \"{text}\" into {type}");
	}

	[TypeConverter(typeof(ColorTypeConverter))]
	public struct Color : IEquatable<Color>
	{
		readonly bool _isSet;

		public Color(double r, double g, double b, double a)
		{
			_isSet = true;
			R = Clamp(r); G = Clamp(g); B = Clamp(b); A = Clamp(a);
		}

		public Color(double r, double g, double b) : this(r, g, b, 1) { }

		static double Clamp(double v) => Math.Min(1, Math.Max(0, v));

		public double R { get; }
		public double G { get; }
		public double B { get; }
		public double A { get; }
		public bool IsDefault => !_isSet;

		public static Color Default => default(Color);
		public static readonly Color Transparent = new Color(1, 1, 1, 0);
		public static readonly Color White = new Color(1, 1, 1);
		public static readonly Color Black = new Color(0, 0, 0);
		public static readonly Color Gray = FromRgb(128, 128, 128);
		public static readonly Color LightGray = FromRgb(211, 211, 211);

		public Color MultiplyAlpha(double alpha) => new Color(R, G, B, A * alpha);

		public static Color FromRgb(int r, int g, int b) => FromRgba(r, g, b, 255);
		public static Color FromRgba(int r, int g, int b, int a) => new Color(r / 255.0, g / 255.0, b / 255.0, a / 255.0);
		public static Color FromRgb(double r, double g, double b) => new Color(r, g, b);
		public static Color FromRgba(double r, double g, double b, double a) => new Color(r, g, b, a);

		// #RGB, #ARGB, #RRGGBB or #AARRGGBB.
		public static Color FromHex(string hex)
		{
			var digits = hex.Trim().TrimStart('#');
			int Nibble(int i) => Convert.ToInt32(digits.Substring(i, 1), 16) * 17;
			int Byte(int i) => Convert.ToInt32(digits.Substring(i, 2), 16);
			switch (digits.Length)
			{
				case 3: return FromRgb(Nibble(0), Nibble(1), Nibble(2));
				case 4: return FromRgba(Nibble(1), Nibble(2), Nibble(3), Nibble(0));
				case 6: return FromRgb(Byte(0), Byte(2), Byte(4));
				case 8: return FromRgba(Byte(2), Byte(4), Byte(6), Byte(0));
				// An unsupported digit count throws here, unlike Xamarin.Forms, which returns
				// Color.Default; e.g. "#12345" has five digits and throws.
				default: throw Parse.Error(hex, typeof(Color));
			}
		}

		public bool Equals(Color other) => _isSet == other._isSet && R == other.R && G == other.G && B == other.B && A == other.A;
		public override bool Equals(object obj) => obj is Color c && Equals(c);
		public override int GetHashCode() => (R, G, B, A, _isSet).GetHashCode();
		public static bool operator ==(Color a, Color b) => a.Equals(b);
		public static bool operator !=(Color a, Color b) => !a.Equals(b);
		/// <summary>
		/// Gives #AARRGGBB hex, or "Default", unlike Xamarin.Forms, whose Color.ToString gives a
		/// bracketed list of A, R, G, B, hue, saturation and luminosity; e.g. Black prints
		/// #FF000000 here.
		/// </summary>
		public override string ToString() => IsDefault ? "Default" : $"#{(int)Math.Round(A * 255):X2}{(int)Math.Round(R * 255):X2}{(int)Math.Round(G * 255):X2}{(int)Math.Round(B * 255):X2}";
	}

	public sealed class ColorTypeConverter : TypeConverter
	{
		public override object ConvertFromInvariantString(string value)
		{
			var text = value?.Trim() ?? "";
			if (text.StartsWith("#")) return Color.FromHex(text);
			if (text.Equals("Default", StringComparison.OrdinalIgnoreCase)) return Color.Default;
			// Only hex, Default and the five static colors of this stub resolve, e.g. "white"
			// through IgnoreCase; Xamarin.Forms also reads functional forms such as rgb(...) and
			// hsl(...) and many more color names, all of which throw here.
			var field = typeof(Color).GetField(text, BindingFlags.Public | BindingFlags.Static | BindingFlags.IgnoreCase);
			if (field != null && field.FieldType == typeof(Color)) return field.GetValue(null);
			throw Parse.Error(value, typeof(Color));
		}
	}

	[TypeConverter(typeof(ThicknessTypeConverter))]
	public struct Thickness : IEquatable<Thickness>
	{
		public Thickness(double uniformSize) : this(uniformSize, uniformSize, uniformSize, uniformSize) { }
		public Thickness(double horizontalSize, double verticalSize) : this(horizontalSize, verticalSize, horizontalSize, verticalSize) { }
		public Thickness(double left, double top, double right, double bottom)
		{
			Left = left; Top = top; Right = right; Bottom = bottom;
		}

		public double Left { get; set; }
		public double Top { get; set; }
		public double Right { get; set; }
		public double Bottom { get; set; }
		public double HorizontalThickness => Left + Right;
		public double VerticalThickness => Top + Bottom;

		public static implicit operator Thickness(double uniformSize) => new Thickness(uniformSize);
		public bool Equals(Thickness o) => Left == o.Left && Top == o.Top && Right == o.Right && Bottom == o.Bottom;
		public override bool Equals(object obj) => obj is Thickness t && Equals(t);
		public override int GetHashCode() => (Left, Top, Right, Bottom).GetHashCode();
		public static bool operator ==(Thickness a, Thickness b) => a.Equals(b);
		public static bool operator !=(Thickness a, Thickness b) => !a.Equals(b);
		public override string ToString() => $"{Left},{Top},{Right},{Bottom}";
	}

	public sealed class ThicknessTypeConverter : TypeConverter
	{
		public override object ConvertFromInvariantString(string value)
		{
			var v = Parse.Doubles(value);
			switch (v.Length)
			{
				case 1: return new Thickness(v[0]);
				case 2: return new Thickness(v[0], v[1]);
				case 4: return new Thickness(v[0], v[1], v[2], v[3]);
				default: throw Parse.Error(value, typeof(Thickness));
			}
		}
	}

	public struct Point
	{
		public Point(double x, double y) { X = x; Y = y; }
		public double X { get; set; }
		public double Y { get; set; }
		public bool IsEmpty => X == 0 && Y == 0;
		public override string ToString() => $"{X},{Y}";
	}

	public struct Size
	{
		public Size(double width, double height) { Width = width; Height = height; }
		public double Width { get; set; }
		public double Height { get; set; }
		public override string ToString() => $"{Width}x{Height}";
	}

	public struct Rectangle
	{
		public Rectangle(double x, double y, double width, double height) { X = x; Y = y; Width = width; Height = height; }
		public Rectangle(Point location, Size size) : this(location.X, location.Y, size.Width, size.Height) { }
		public double X { get; set; }
		public double Y { get; set; }
		public double Width { get; set; }
		public double Height { get; set; }
		public double Left => X;
		public double Top => Y;
		public double Right => X + Width;
		public double Bottom => Y + Height;
		public Size Size => new Size(Width, Height);
		public override string ToString() => $"{X},{Y},{Width},{Height}";
	}

	public struct SizeRequest
	{
		public SizeRequest(Size request, Size minimum) { Request = request; Minimum = minimum; }
		public SizeRequest(Size request) : this(request, request) { }
		public Size Request { get; set; }
		public Size Minimum { get; set; }
	}

	public enum GridUnitType { Absolute, Star, Auto }

	[TypeConverter(typeof(GridLengthTypeConverter))]
	public struct GridLength
	{
		public static GridLength Auto => new GridLength(1, GridUnitType.Auto);
		public static GridLength Star => new GridLength(1, GridUnitType.Star);

		public GridLength(double value) : this(value, GridUnitType.Absolute) { }
		public GridLength(double value, GridUnitType type) { Value = value; GridUnitType = type; }

		public double Value { get; }
		public GridUnitType GridUnitType { get; }
		public bool IsAbsolute => GridUnitType == GridUnitType.Absolute;
		public bool IsAuto => GridUnitType == GridUnitType.Auto;
		public bool IsStar => GridUnitType == GridUnitType.Star;

		public static implicit operator GridLength(double absoluteValue) => new GridLength(absoluteValue);
		public override string ToString() => IsAuto ? "Auto" : IsStar ? Value + "*" : Value.ToString(CultureInfo.InvariantCulture);
	}

	// "Auto", "*", "2*" or a number.
	public sealed class GridLengthTypeConverter : TypeConverter
	{
		public override object ConvertFromInvariantString(string value)
		{
			var text = value.Trim();
			if (text.Equals("auto", StringComparison.OrdinalIgnoreCase)) return GridLength.Auto;
			if (text.EndsWith("*")) return new GridLength(text.Length == 1 ? 1 : Parse.Double(text.TrimEnd('*')), GridUnitType.Star);
			return new GridLength(Parse.Double(text));
		}
	}

	public enum LayoutAlignment { Start, Center, End, Fill }

	[TypeConverter(typeof(LayoutOptionsConverter))]
	public struct LayoutOptions
	{
		public static readonly LayoutOptions Start = new LayoutOptions(LayoutAlignment.Start, false);
		public static readonly LayoutOptions Center = new LayoutOptions(LayoutAlignment.Center, false);
		public static readonly LayoutOptions End = new LayoutOptions(LayoutAlignment.End, false);
		public static readonly LayoutOptions Fill = new LayoutOptions(LayoutAlignment.Fill, false);
		public static readonly LayoutOptions StartAndExpand = new LayoutOptions(LayoutAlignment.Start, true);
		public static readonly LayoutOptions CenterAndExpand = new LayoutOptions(LayoutAlignment.Center, true);
		public static readonly LayoutOptions EndAndExpand = new LayoutOptions(LayoutAlignment.End, true);
		public static readonly LayoutOptions FillAndExpand = new LayoutOptions(LayoutAlignment.Fill, true);

		public LayoutOptions(LayoutAlignment alignment, bool expands) { Alignment = alignment; Expands = expands; }
		public LayoutAlignment Alignment { get; set; }
		public bool Expands { get; set; }
		public override string ToString() => Alignment + (Expands ? "AndExpand" : "");
	}

	public sealed class LayoutOptionsConverter : TypeConverter
	{
		public override object ConvertFromInvariantString(string value)
		{
			var field = typeof(LayoutOptions).GetField(value.Trim(), BindingFlags.Public | BindingFlags.Static);
			return field?.GetValue(null) ?? throw Parse.Error(value, typeof(LayoutOptions));
		}
	}

	[Flags] public enum FontAttributes { None = 0, Bold = 1, Italic = 2 }
	public enum NamedSize { Default, Micro, Small, Medium, Large }
	public enum TextAlignment { Start, Center, End }
	public enum LineBreakMode { NoWrap, WordWrap, CharacterWrap, HeadTruncation, TailTruncation, MiddleTruncation }
	public enum Aspect { AspectFit, AspectFill, Fill }
	public enum StackOrientation { Vertical, Horizontal }
	public enum EditorAutoSizeOption { Disabled, TextChanges }
	public enum SeparatorVisibility { Default, None }
	public enum ListViewSelectionMode { None, Single }
	public enum GestureStatus { Started, Running, Completed, Canceled }
	[Flags] public enum MeasureFlags { None = 0, IncludeMargins = 1 }

	// A number, or a NamedSize resolved through Device.GetNamedSize.
	public sealed class FontSizeConverter : TypeConverter
	{
		public override object ConvertFromInvariantString(string value)
		{
			if (double.TryParse(value, NumberStyles.Number, CultureInfo.InvariantCulture, out var size)) return size;
			// Device.GetNamedSize in this stub returns fixed numbers whatever the element type,
			// e.g. "Large" gives 22, where Xamarin.Forms asks the platform for the size.
			if (Enum.TryParse(value.Trim(), true, out NamedSize named)) return Device.GetNamedSize(named, typeof(Label));
			throw Parse.Error(value, typeof(double));
		}
	}

	[TypeConverter(typeof(KeyboardTypeConverter))]
	public class Keyboard
	{
		readonly string _name;
		Keyboard(string name) => _name = name;
		public static Keyboard Default { get; } = new Keyboard(nameof(Default));
		public static Keyboard Text { get; } = new Keyboard(nameof(Text));
		public static Keyboard Numeric { get; } = new Keyboard(nameof(Numeric));
		public static Keyboard Telephone { get; } = new Keyboard(nameof(Telephone));
		public override string ToString() => _name;
	}

	public sealed class KeyboardTypeConverter : TypeConverter
	{
		public override object ConvertFromInvariantString(string value)
		{
			var property = typeof(Keyboard).GetProperty(value.Trim().Replace("Keyboard.", ""), BindingFlags.Public | BindingFlags.Static);
			return property?.GetValue(null) ?? throw Parse.Error(value, typeof(Keyboard));
		}
	}

	// "Android" or "iOS, Android".
	public sealed class ListStringTypeConverter : TypeConverter
	{
		public override object ConvertFromInvariantString(string value)
			=> value.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(s => s.Trim()).ToList();
	}

	public class Easing
	{
		readonly Func<double, double> _easingFunc;
		public Easing(Func<double, double> easingFunc) => _easingFunc = easingFunc ?? throw new ArgumentNullException(nameof(easingFunc));
		public static readonly Easing Linear = new Easing(x => x);
		public double Ease(double v) => _easingFunc(v);
	}

	public interface IAnimatable
	{
		void BatchBegin();
		void BatchCommit();
	}

	// Nothing is drawn, so an animation jumps to its end at once.
	public class Animation
	{
		readonly Action<double> _callback;
		readonly double _end;
		readonly Action _finished;

		/// <summary>
		/// Start and easing are ignored in this stub; Xamarin.Forms interpolates from start to end
		/// through the easing.
		/// </summary>
		public Animation(Action<double> callback, double start = 0, double end = 1, Easing easing = null, Action finished = null)
		{
			_callback = callback;
			_end = end;
			_finished = finished;
		}

		public void Commit(IAnimatable owner, string name, uint rate = 16, uint length = 250, Easing easing = null,
			Action<double, bool> finished = null, Func<bool> repeat = null)
		{
			// Rate, length, easing and repeat are ignored: the callback gets the end value once
			// and both finished callbacks run synchronously, with false for not cancelled, where
			// Xamarin.Forms steps the callback over time on its ticker.
			_callback?.Invoke(_end);
			_finished?.Invoke();
			finished?.Invoke(_end, false);
		}
	}
}
