/*
 * Turns a bool into view opacity: true gives 1, and false gives the binding parameter as a float,
 * or 0.5 when no parameter is given.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;
using MvvmCross.ViewModels;

namespace Velvivik.App.Droid.Converters
{
    public class BooleanToAlphaValueConverter : MvxValueConverter<bool, float>
    {
        protected override float Convert(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value)
                return 1f;
            
            if (parameter == null)
                return 0.5f;

            // The parameter is parsed with invariant culture, so "0.2" gives 0.2f under any device
            // locale, while a non-numeric string throws.
            return System.Convert.ToSingle(parameter, CultureInfo.InvariantCulture);
        }
    }
}
