/*
 * Maps BIcon values to Android drawable resource ids for MvvmCross bindings. Unlike a strict
 * mapping, it never throws, because unlisted values fall back to a drawable.
 */
using System;
using MvvmCross.Converters;
using Velvivik.App.ViewModels;

namespace Velvivik.App.Droid.Converters
{
    public class BIconToDrawableValueConverter: MvxValueConverter<BIcon, int>
    {
        protected override int Convert(BIcon value, Type targetType, object parameter, System.Globalization.CultureInfo culture)
        {
            switch (value)
            {
                case BIcon.WjLight:
                    return Resource.Drawable.SystemLight;
                case BIcon.WjLightLowBat:
                    return Resource.Drawable.SystemLightBatt;
                case BIcon.WjLightLowBatCrit:
                    return Resource.Drawable.SystemLightBattCrit;
                case BIcon.WjLightOverheated:
                    return Resource.Drawable.SystemLightFailure;
                case BIcon.WjLightOverheatCrit:
                    return Resource.Drawable.SystemLightFailureCrit;
                // ControlDiving maps to the stop drawable and ControlSurfacing to the start
                // drawable.
                case BIcon.ControlDiving:
                    return Resource.Drawable.location_and_time_stop;
                case BIcon.ControlSurfacing:
                    return Resource.Drawable.location_and_time_start;
                // Any unlisted or undefined BIcon value gets the same drawable as
                // WjLightOverheatCrit.
                default:
                    return Resource.Drawable.SystemLightFailureCrit;
            }
        }
    }
}
