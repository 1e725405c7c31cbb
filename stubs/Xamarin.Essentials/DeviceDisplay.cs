// Stands in for Xamarin.Essentials' DeviceDisplay, DisplayInfo and their event: the host's display (the Android stand-in's DisplayMetrics.Main).
using System;

namespace Xamarin.Essentials
{
    public enum DisplayOrientation
    {
        Unknown,
        Portrait,
        Landscape
    }

    public readonly struct DisplayInfo
    {
        public DisplayInfo(double width, double height, double density, DisplayOrientation orientation)
        {
            Width = width;
            Height = height;
            Density = density;
            Orientation = orientation;
        }

        public double Width { get; }
        public double Height { get; }
        public double Density { get; }
        public DisplayOrientation Orientation { get; }
    }

    public class DisplayInfoChangedEventArgs : EventArgs
    {
        public DisplayInfoChangedEventArgs(DisplayInfo displayInfo) => DisplayInfo = displayInfo;

        public DisplayInfo DisplayInfo { get; }
    }

    public static partial class DeviceDisplay
    {
        public static bool KeepScreenOn { get; set; }

        /// <summary>
        /// Fixed at 2560 by 1600, density 2, landscape in this stub; Xamarin.Essentials reads the
        /// device's current display.
        /// </summary>
        public static DisplayInfo MainDisplayInfo { get; } = new DisplayInfo(2560, 1600, 2, DisplayOrientation.Landscape);

        public static event EventHandler<DisplayInfoChangedEventArgs> MainDisplayInfoChanged;
    }
}
