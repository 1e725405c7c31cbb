// Stands in for Xamarin.Essentials' Battery: the host reports a full battery unless a run sets another level.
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
        private static double chargeLevel = 1.0;

        public static double ChargeLevel
        {
            get => chargeLevel;
            set
            {
                chargeLevel = value;
                BatteryInfoChanged?.Invoke(null, new BatteryInfoChangedEventArgs(value));
            }
        }

        public static event EventHandler<BatteryInfoChangedEventArgs> BatteryInfoChanged;
    }
}
