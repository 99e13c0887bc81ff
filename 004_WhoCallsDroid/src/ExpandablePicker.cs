/*
 * A Picker that measures itself again after each selection change, so its size follows the newly
 * selected text.
 */
using Xamarin.Forms;

namespace WhoCalls
{
    public class ExpandablePicker : Picker
    {
        public ExpandablePicker()
        {
            SelectedIndexChanged += (o, e) =>
                {
                    InvalidateMeasure();
                };
        }
    }
}
