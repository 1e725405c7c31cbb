/*
 * Maps six YIcon values to drawable ids, in pairs: port and starboard, down and up, diving and
 * surfacing. Any other value is handed to the MvvmCross base converter.
 */
using System;
using System.Globalization;
using Velvivik.App.ViewModels;
using MvvmCross.Converters;
using MvvmCross.ViewModels;

namespace Velvivik.App.Droid.Converters
{
    public class YIconToDrawableValueConverter : MvxValueConverter<YIcon, int>
    {
        protected override int Convert(YIcon value, Type targetType, object parameter, CultureInfo culture)
        {
            switch (value)
            {
                case YIcon.Port:
                    return Resource.Drawable.port;
                case YIcon.Starboard:
                    return Resource.Drawable.starboard;
                
                case YIcon.Down:
                    return Resource.Drawable.down;
                case YIcon.Up:
                    return Resource.Drawable.up;
                
                case YIcon.Diving:
                    return Resource.Drawable.diving;
                case YIcon.Surfacing:
                    return Resource.Drawable.surfacing;
                
                default:
                    // Unlisted or undefined YIcon values go to MvxValueConverter's own Convert, so
                    // whatever that returns or throws is what the binding receives.
                    return base.Convert(value, targetType, parameter, culture);
            }
        }
    }
}
