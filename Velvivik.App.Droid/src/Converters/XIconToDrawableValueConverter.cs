/*
 * Maps the four XIcon movement values, the forward and backward moves and the two rotations, to
 * drawable ids. Every other value is handed to the MvvmCross base converter.
 */
using System;
using System.Globalization;
using Velvivik.App.ViewModels;
using MvvmCross.Converters;
using MvvmCross.ViewModels;

namespace Velvivik.App.Droid.Converters
{
    public class XIconToDrawableValueConverter : MvxValueConverter<XIcon, int>
    {
        protected override int Convert(XIcon value, Type targetType, object parameter, CultureInfo culture)
        {
            switch (value)
            {
                case XIcon.Backward:
                    return Resource.Drawable.backwardx;
                case XIcon.Forward:
                    return Resource.Drawable.forwardx;
                
                case XIcon.RotateCW:
                    return Resource.Drawable.rotatecw;
                
                case XIcon.RotateCCW:
                    return Resource.Drawable.rotateccw;
                
                default:
                    // Unlisted XIcon values go to MvxValueConverter's own Convert, so this class
                    // supplies no drawable for them.
                    return base.Convert(value, targetType, parameter, culture);
            }
        }
    }
}
