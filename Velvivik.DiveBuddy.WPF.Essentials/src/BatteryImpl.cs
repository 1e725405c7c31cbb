/*
 * Exposes the device's battery charge level through IBattery by reading Xamarin.Essentials' static
 * Battery on every access.
 */
using System;
using Xamarin.Essentials;

namespace Velvivik.DiveBuddy.WPF.Essentials
{
    public class BatteryImpl : Velvivik.DiveBuddy.Essentials.IBattery
    {
        public double ChargeLevel {  get { return Battery.ChargeLevel; } }

        public event EventHandler<BatteryInfoChangedEventArgs> BatteryInfoChanged;

        public BatteryImpl()
        {
        }
    }
}
