/*
 * Picks drawable pop_2 when the bound bool is true and pop_1 when it is false.
 */
using System;
using MvvmCross.Converters;

namespace Velvivik.App.Droid.Converters
{
    public class BoostToDrawableValueConverter : MvxValueConverter<bool, int>
    {
        protected override int Convert(bool value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (!value)
                return Resource.Drawable.pop_1;
            
            return Resource.Drawable.pop_2;
        }
    }
}
