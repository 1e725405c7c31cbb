/*
 * Implements the app's Essentials interfaces on Android by forwarding each member to Xamarin.Forms
 * Device or the static Xamarin.Essentials APIs. The instances hold no state. Event accessors pass
 * add and remove straight through, so a handler subscribed via a wrapper lives on the static event
 * until it is removed the same way, whichever instance did it. Version numbers come from the
 * assembly that contains MainActivity.
 */
using System;
using System.Threading.Tasks;
using Velvivik.DiveBuddy.Essentials;
using Xamarin.Essentials;

namespace Velvivik.DiveBuddy.Droid.Implementations
{
    /// <summary>
    /// The main thread is Forms' own, so property changes reach the views on it.
    /// </summary>
    public class MainThreadImpl : IMainThread
    {
        /// <summary>
        /// IsInvokeRequired is true off the UI thread, so this is its negation.
        /// </summary>
        public bool IsMainThread => !Xamarin.Forms.Device.IsInvokeRequired;

        public void BeginInvokeOnMainThread(Action action) => Xamarin.Forms.Device.BeginInvokeOnMainThread(action);

        /// <summary>
        /// The returned task completes after the action has run on the main thread.
        /// </summary>
        public Task InvokeOnMainThreadAsync(Action action) => Xamarin.Forms.Device.InvokeOnMainThreadAsync(action);

        public Task<T> InvokeOnMainThreadAsync<T>(Func<T> func) => Xamarin.Forms.Device.InvokeOnMainThreadAsync(func);
    }

    public class BatteryImpl : IBattery
    {
        public double ChargeLevel => Battery.ChargeLevel;

        /// <summary>
        /// Custom accessors keep no handler list of their own; the static Battery event holds them.
        /// </summary>
        public event EventHandler<BatteryInfoChangedEventArgs> BatteryInfoChanged
        {
            add => Battery.BatteryInfoChanged += value;
            remove => Battery.BatteryInfoChanged -= value;
        }
    }

    public class DeviceDisplayImpl : IDeviceDisplay
    {
        public DisplayInfo MainDisplayInfo => DeviceDisplay.MainDisplayInfo;

        public bool KeepScreenOn { get => DeviceDisplay.KeepScreenOn; set => DeviceDisplay.KeepScreenOn = value; }

        public event EventHandler<DisplayInfoChangedEventArgs> MainDisplayInfoChanged
        {
            add => DeviceDisplay.MainDisplayInfoChanged += value;
            remove => DeviceDisplay.MainDisplayInfoChanged -= value;
        }
    }

    /// <summary>
    /// The app's version is its assembly's; the build is the version's build number.
    /// </summary>
    public class VersionTrackingImpl : IVersionTracking
    {
        public string CurrentVersion => typeof(MainActivity).Assembly.GetName().Version.ToString(3);

        public string CurrentBuild => typeof(MainActivity).Assembly.GetName().Version.Build.ToString();
    }
}
