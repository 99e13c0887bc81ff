/*
 * Chooses the localized phone field label from a SpammerPageViewModel.ModelDataType: a Pool model
 * gets the PhoneNumberFrom text, while Number and anything else get PhoneNumber. ConvertBack
 * throws.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace WhoCalls.SpamList.Converters
{
    public class ModelTypeToPhoneLabelConverter : IValueConverter
    {
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // The whole model object is bound, not its Type; a value of any other type makes the
            // cast throw.
            switch (((SpammerPageViewModel.ModelDataType)value).Type)
            {
                case SpammerPageViewModel.ModelType.Number:
                    return Droid.Localization.Localization.PhoneNumber;
                case SpammerPageViewModel.ModelType.Pool:
                    return Droid.Localization.Localization.PhoneNumberFrom;
                default:
                    return Droid.Localization.Localization.PhoneNumber;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
