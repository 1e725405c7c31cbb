/*
 * Maps a DepthMode to an Android drawable resource id for an MvvmCross binding, so each depth mode
 * shows its own icon.
 */
using System;
using System.Globalization;
using Velvivik.App.Models;
using MvvmCross.Converters;

namespace Velvivik.App.Droid.Converters
{
    public class DepthModeToDrawableValueConverter : MvxValueConverter<DepthMode, int>
    {
        protected override int Convert(DepthMode value, Type targetType, object parameter, CultureInfo culture)
        {
            switch (value)
            {
                case DepthMode.Altitude:
                    return Resource.Drawable.ic_depth_altitude_mode;
                case DepthMode.Manual:
                    return Resource.Drawable.ic_depth_manual;
                // Any mode other than Altitude or Manual shows the auto-off icon.
                default:
                    return Resource.Drawable.ic_depth_auto_off;
            }
        }
    }
}
