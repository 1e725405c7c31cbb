/*
 * Picks a display color for a UGPS status group value. It derives from the MvvmCross converter and
 * also declares the Xamarin.Forms converter interface, so both binding systems can use it.
 */
using System;
using MvvmCross.Converters;
using RenleNo.UGPS;
using Xamarin.Forms;
using Color = Xamarin.Forms.Color;

namespace Velvivik.App.Converters;

public class UgpsStatusToColorConverter : MvxValueConverter<WlStatusGroupStatus, Color>, IValueConverter
{
    /// <summary>
    /// Any status other than the three named ones falls through to gray.
    /// </summary>
    protected override Color Convert(WlStatusGroupStatus value, Type targetType, object parameter, System.Globalization.CultureInfo culture) => value switch
    {
        WlStatusGroupStatus.Ok => Xamarin.Forms.Color.FromHex("#88BB21"),     // Green, VelvivikLightGreen
        WlStatusGroupStatus.Warning => Xamarin.Forms.Color.FromHex("#FBB400"),  // Yellow, VelvivikYellow
        WlStatusGroupStatus.Error => Xamarin.Forms.Color.FromHex("#F34232"),    // Red, Error
        _ => Xamarin.Forms.Color.FromHex("#C8C9C8"),                            // Gray, VelvivikLightGray
    };
}
