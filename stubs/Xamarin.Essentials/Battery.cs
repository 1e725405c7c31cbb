// Stands in for Xamarin.Essentials' Battery: the host reports a full battery.
using System;

namespace Xamarin.Essentials
{
    public class BatteryInfoChangedEventArgs : EventArgs
    {
        public BatteryInfoChangedEventArgs(double level) => ChargeLevel = level;

        public double ChargeLevel { get; }
    }

    public static class Battery
    {
        public static double ChargeLevel => 1.0;

        public static event EventHandler<BatteryInfoChangedEventArgs> BatteryInfoChanged;
    }
}
