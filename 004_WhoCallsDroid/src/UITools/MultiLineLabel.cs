/*
 * A Label that stores three extra values for its renderer: MaxLines (default -1), LineSpacingExtra
 * and LineHeight (both default 0). Nothing in this class applies them.
 */
using Xamarin.Forms;

namespace WhoCalls.UITools
{
    /// <summary>
    /// A label limited to a number of lines (-1: no limit), with its own line spacing and height in dp.
    /// </summary>
    public class MultiLineLabel : Label
    {
        public static readonly BindableProperty MaxLinesProperty =
            BindableProperty.Create(nameof(MaxLines), typeof(int), typeof(MultiLineLabel), -1);

        public static readonly BindableProperty LineSpacingExtraProperty =
            BindableProperty.Create(nameof(LineSpacingExtra), typeof(double), typeof(MultiLineLabel), 0.0);

        /// <summary>
        /// The new modifier hides Label's own LineHeight and its property with a float version.
        /// Code that reaches this control through a Label reference still reads and writes the base
        /// double property.
        /// </summary>
        public static readonly new BindableProperty LineHeightProperty =
            BindableProperty.Create(nameof(LineHeight), typeof(float), typeof(MultiLineLabel), 0f);

        public int MaxLines
        {
            get { return (int)GetValue(MaxLinesProperty); }
            set { SetValue(MaxLinesProperty, value); }
        }

        public double LineSpacingExtra
        {
            get { return (double)GetValue(LineSpacingExtraProperty); }
            set { SetValue(LineSpacingExtraProperty, value); }
        }

        public new float LineHeight
        {
            get { return (float)GetValue(LineHeightProperty); }
            set { SetValue(LineHeightProperty, value); }
        }
    }
}
