/*
 * Adapts Xamarin.Essentials' static DeviceDisplay to IDeviceDisplay by passing reads and writes
 * straight through.
 */
using System;
using Xamarin.Essentials;

namespace Velvivik.DiveBuddy.WPF.Essentials
{
    public class DeviceDisplayImpl : Velvivik.DiveBuddy.Essentials.IDeviceDisplay
    {
        public DisplayInfo MainDisplayInfo {  get { return DeviceDisplay.MainDisplayInfo; } }

        /// <summary>
        /// The value is stored on the static DeviceDisplay, so all instances share one
        /// keep-screen-on setting.
        /// </summary>
        public bool KeepScreenOn { get => DeviceDisplay.KeepScreenOn; set => DeviceDisplay.KeepScreenOn = value; }

        public event EventHandler<DisplayInfoChangedEventArgs> MainDisplayInfoChanged;

        public DeviceDisplayImpl()
        {
        }
    }
}
