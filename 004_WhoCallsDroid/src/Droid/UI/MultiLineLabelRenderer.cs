/*
 * Renderer for MultiLineLabel that applies its MaxLines, LineSpacingExtra and LineHeight to the
 * native TextView once, when the element is attached. Later property changes are not reapplied.
 */
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Content;

using Android.Widget;
using Android.Views;
using Android.Support.V4.Widget;
using Android.Support.Design.Widget;
using Android.Util;
using Java.Lang;
using WhoCalls.UITools;


[assembly: ExportRenderer(typeof(WhoCalls.UITools.MultiLineLabel), typeof(WhoCalls.Droid.UI.MultiLineLabelRenderer))]

namespace WhoCalls.Droid.UI
{
	public class MultiLineLabelRenderer : LabelRenderer
	{
		public MultiLineLabelRenderer(Context context) : base(context)
		{
		}

		protected override void OnElementChanged(ElementChangedEventArgs<Label> e)
		{
			base.OnElementChanged(e);

			if (Element is MultiLineLabel multiLabel)
			{
				if (multiLabel.MaxLines != -1)
				{
					this.Control.SetSingleLine(false);
					this.Control.SetMaxLines(multiLabel.MaxLines);
				}

				if (multiLabel.LineSpacingExtra != 0)
				{
					this.Control.SetIncludeFontPadding(false);
					// LineSpacingExtra is in device-independent units, and multiplying by density
					// gives pixels: for example, 4 at density 2 adds 8 px between lines.
					var scale = Android.App.Application.Context.Resources.DisplayMetrics.Density;
					this.Control.SetLineSpacing((float)multiLabel.LineSpacingExtra * scale, 1f);
				}

				if (multiLabel.LineHeight != 0)
				{
					var scale = Android.App.Application.Context.Resources.DisplayMetrics.Density;
					// The extra spacing is the target height minus the text size in dp, with half
					// of it padded above and below. For example, height 24 with 32 px text at
					// density 2 gives 8 dp extra and 4 dp padding, which becomes 16 px spacing and
					// 8 px padding.
					float lineSpacingExtra = multiLabel.LineHeight - (this.Control.TextSize / scale);
					float padding = lineSpacingExtra / 2;

					lineSpacingExtra = lineSpacingExtra * scale;
					padding = padding * scale;

					this.Control.SetPadding(0, (int)padding, 0, (int)padding);
					this.Control.SetLineSpacing(lineSpacingExtra, 1f);
				}
			}
		}
	} }
