/*
 * Maps a HeadingMode to an Android drawable resource id for an MvvmCross binding, so the heading
 * control shows an icon matching the current mode.
 */
using System;
using System.Globalization;
using Velvivik.App.Models;
using MvvmCross.Converters;

namespace Velvivik.App.Droid.Converters
{
    public class HeadingModeToDrawableValueConverter : MvxValueConverter<HeadingMode, int>
    {
        protected override int Convert(HeadingMode value, Type targetType, object parameter, CultureInfo culture)
        {
            switch (value)
            {
                case HeadingMode.AlignedWithVelocity:
                    return Resource.Drawable.ic_heading_aligned_with_velocity;
                case HeadingMode.Locked:
                    return Resource.Drawable.ic_heading_locked;
                // Any mode other than AlignedWithVelocity or Locked shows the compass-free icon.
                default:
                    return Resource.Drawable.ic_heading_compass_free;
            }
        }
    }
}
