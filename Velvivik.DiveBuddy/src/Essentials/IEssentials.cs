/*
 * Interfaces over main-thread dispatch, battery, display and version information, which shared
 * code calls instead of the static Xamarin.Essentials APIs. Their event argument and DisplayInfo
 * types still come from Xamarin.Essentials.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Velvivik.DiveBuddy.Essentials
{
    public interface IMainThread
    {
        bool IsMainThread { get; }

        void BeginInvokeOnMainThread(Action action);

        Task InvokeOnMainThreadAsync(Action action);

        Task<T> InvokeOnMainThreadAsync<T>(Func<T> func);
    }

    public interface IBattery
    {
        double ChargeLevel { get; }

        event EventHandler<BatteryInfoChangedEventArgs> BatteryInfoChanged;
    }

    public interface IDeviceDisplay
    {
        DisplayInfo MainDisplayInfo { get; }

        bool KeepScreenOn { get; set; }

        event EventHandler<DisplayInfoChangedEventArgs> MainDisplayInfoChanged;
    }

    public interface IVersionTracking
    {
        string CurrentVersion { get; }

        string CurrentBuild { get; }
    }
}
