/*
 * Converts several bound values into one value and back again. ConvertBack returns one value for
 * each target type.
 */
using System;
using System.Globalization;

namespace WhoCalls.UITools
{
	public interface IMultiValueConverter
	{
		object Convert(object[] values, Type targetType, object parameter, CultureInfo culture);
		object[] ConvertBack(object value, Type[] targetTypes, object parameter, CultureInfo culture);
	}
}
