/*
 * Chooses the position_valid drawable for true and the position_invalid drawable for false.
 */
using System;
using MvvmCross.Converters;

namespace Velvivik.App.Droid.Converters
{
    public class PositionValidToDrawableValueConverter : MvxValueConverter<bool, int>
    {
        protected override int Convert(bool value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (!value)
                return Resource.Drawable.position_invalid;
            
            return Resource.Drawable.position_valid;
        }
    }
}
