/*
 * Turns a bound list of category ids into display text, with one localized category name per line.
 * A null or empty list instead yields the upper-cased invitation to select categories. Converting
 * back is unsupported.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using WhoCalls.Droid;
using WhoCalls.Droid.Localization;
using WhoCalls.PortableLogic;
using Xamarin.Forms;

namespace WhoCalls
{
    public class CategoriesListToTextConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            var catList = (List<int>)value;
            if (catList == null || catList.Count == 0)
            {
                return Localization.SelectCategoriesInvitation.ToUpper();
            }

            var sb = new StringBuilder();
            foreach (var category in catList)
            {
                // Only the first name is appended without a newline prefix, so ids [3, 7] yield
                // the two names separated by a single newline, with no leading or trailing break.
                if (sb.Length == 0)
                {
                    sb.Append(SpammerInfo.LocalCategoriesDictionary[category]);
                }
                else
                {
                    sb.AppendFormat("\n{0}", SpammerInfo.LocalCategoriesDictionary[category]);
                }
            }

            return sb.ToString();
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
    }
}
