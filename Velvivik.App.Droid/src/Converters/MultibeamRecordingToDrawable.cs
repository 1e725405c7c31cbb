/*
 * Picks the location_and_time_start drawable while the bound flag is false and
 * location_and_time_stop while it is true.
 */
using System;
using MvvmCross.Converters;

namespace Velvivik.App.Droid.Converters
{
    public class MultibeamRecordingToDrawable: MvxValueConverter<bool, int>
    {
        protected override int Convert(bool value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            if (!value)
                return Resource.Drawable.location_and_time_start;
            
            return Resource.Drawable.location_and_time_stop;
        }
    }
}
