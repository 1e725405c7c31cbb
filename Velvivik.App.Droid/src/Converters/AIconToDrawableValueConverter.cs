/*
 * Maps each AIcon value to an Android drawable resource id for MvvmCross bindings. Only the eight
 * listed values have a drawable, and any other value makes Convert throw.
 */
using System;
using System.Globalization;
using Velvivik.App.ViewModels;
using MvvmCross.Converters;

namespace Velvivik.App.Droid.Converters
{
    public class AIconToDrawableValueConverter: MvxValueConverter<AIcon, int>
    {
        protected override int Convert(AIcon value, Type targetType, object parameter, CultureInfo culture)
        {
            switch (value)
            {
                case AIcon.Powerline:
                    return Resource.Drawable.po_m;
                case AIcon.WariningLowBatt:
                    return Resource.Drawable.po_ga;
                case AIcon.WarningDroneSystemFailure:
                    return Resource.Drawable.po_;
                case AIcon.WarningFailingThruster:
                    return Resource.Drawable.po_dk;
                case AIcon.WarningBrighlnesOn:
                    return Resource.Drawable.po_ark_p;
                case AIcon.WarningBrighlnesOff:
                    return Resource.Drawable.po_ark;
                case AIcon.WarningColorsOn:
                    return Resource.Drawable.po_ark_p_col;
                case AIcon.WarningColorsOff:
                    return Resource.Drawable.po_ark_col;
            }

            // Reached for any value other than the eight cases above, including undefined casts,
            // so a new AIcon member fails the binding here until it gets its own case.
            throw new ArgumentException(nameof(value));
        }
    }
}
