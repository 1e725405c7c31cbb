/*
 * Negates a float in both binding directions, so a two-way binding round-trips: 3.5 displays as
 * -3.5, and -3.5 entered writes back 3.5.
 */
using System;
using System.Globalization;
using MvvmCross.Converters;

namespace Velvivik.App.Droid.Converters
{
    public class InverseFloatValueConverter : MvxValueConverter<float, float>
    {
        protected override float Convert(float value, Type targetType, object parameter, CultureInfo culture)
        {
            return value * -1f;
        }

        protected override float ConvertBack(float value, Type targetType, object parameter, CultureInfo culture)
        {
            return value * -1f;
        }
    }
}
