/*
 * Picks a status dot drawable for a ConnectionState: orange while discovering, yellow while
 * connecting or inspecting, and green once connected or High.
 */
using System;
using System.Globalization;
using Velvivik.App.ViewModels;
using MvvmCross.Converters;

namespace Velvivik.App.Droid.Converters
{
    public class ConnectionStateToDotDrawableValueConverter : MvxValueConverter<ConnectionState, int>
    {
        protected override int Convert(ConnectionState value, Type targetType, object parameter, CultureInfo culture)
        {
            switch (value)
            {
                // Unlisted or undefined states share Discovering's orange dot instead of throwing.
                default:
                case ConnectionState.Discovering:
                    return Resource.Drawable.circle_orange;
                case ConnectionState.Connecting:
                case ConnectionState.Inspecting:
                    return Resource.Drawable.circle_yellow;
                case ConnectionState.Connected:
                case ConnectionState.High:
                    return Resource.Drawable.circle_green;
            }
        }
    }
}
