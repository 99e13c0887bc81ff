/*
 * Combines text and an EditingMode into one visibility flag: true when the text is non-empty or
 * the mode is anything but View. An empty field is therefore hidden only while viewing.
 */
using System;
using System.Globalization;
using WhoCalls.UITools;

namespace WhoCalls.SpamList.Converters
{
    public class TextAndModeToVisibilityConverter : IMultiValueConverter
    {
        public object Convert(object[] values, Type targetType, object parameter, CultureInfo culture)
        {
            // Both values are required, so a shorter array fails fast.
            if (values.Length < 2)
            {
                throw new ArgumentException("TextAndModeToVisibilityConverter.Convert: values.Length < 2");
            }

            var text = (string)values[0];
            // A null mode counts as Create, so ("", null) gives true while ("", View) gives false.
            var editingMode = (EditingMode)(values[1] ?? EditingMode.Create);

            return !string.IsNullOrEmpty(text) || editingMode != EditingMode.View;
        }

        public object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
