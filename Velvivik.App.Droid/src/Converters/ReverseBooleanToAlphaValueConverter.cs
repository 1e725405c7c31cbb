/*
 * Turns a bool into opacity the reverse way: false gives 1, and true gives the parameter parsed
 * with invariant culture, or 0.5 without one.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;
using MvvmCross.ViewModels;

namespace Velvivik.App.Droid.Converters
{
    public class ReverseBooleanToAlphaValueConverter : MvxValueConverter<bool, float>
    {
        protected override float Convert(bool value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value == false)
                return 1f;
            
            if (parameter != null)
                return System.Convert.ToSingle(parameter, CultureInfo.InvariantCulture);

            return 0.5f;
        }
    }
}
