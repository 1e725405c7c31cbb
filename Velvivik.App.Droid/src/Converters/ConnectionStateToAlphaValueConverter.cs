/*
 * Dims the view to 0.3 opacity while discovering and shows it at full opacity for Connecting,
 * Inspecting, Connected and High.
 */
using System;
using System.Globalization;
using Velvivik.App.ViewModels;
using MvvmCross.Converters;

namespace Velvivik.App.Droid.Converters
{
    public class ConnectionStateToAlphaValueConverter : MvxValueConverter<ConnectionState, float>
    {
        protected override float Convert(ConnectionState value, Type targetType, object parameter, CultureInfo culture)
        {
            switch (value)
            {
                // The default label shares Discovering's branch, so any unlisted or undefined
                // ConnectionState also yields 0.3.
                default:
                case ConnectionState.Discovering:
                    return 0.3f;
                case ConnectionState.Connecting:
                case ConnectionState.Inspecting:
                case ConnectionState.Connected:
                case ConnectionState.High:
                    return 1f;
            }
        }
    }
}
