/*
 * Declares the platform-facing services that shared code calls through: locale, storage devices,
 * Wi-Fi status, date formatting, app version, OS app settings, status bar height, foreground
 * state, file saving, keyboard, media folders and compass. These are interfaces only, with no
 * behaviour defined here. The compass is the richest of them, with true, offset and magnetic
 * headings, accuracy, change events and Start and Stop.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Velvivik.App.Models;
using Xamarin.Essentials;

namespace Velvivik.App.Services
{
    public interface ILocale
    {
        CultureInfo GetRegionCulture();

        bool IsNorwegian { get; }
    }

    public interface IStorageService
    {
        StorageDevice[] GetAllDevices();
    }

    public interface IWiFiService
    {
        Task<WiFiStatus> GetWiFiStatusAsync();
    }

    public interface IDateTimeFormatter
    {
        string FormatFullDate(DateTime date);

        string FormatShortDate(DateTime date);

        string FormatTime(DateTime dateTime);

        string FormatDateTime(DateTime dateTime);
    }

    public interface IGetVersionInfo
    {
        Velvivik.Protocol.VersionInfo GetAppVersion();
    }

    public interface IShowAppSettingsService
    {
        void ShowOsAppSettings();
    }

    public interface IStatusBarService
    {
        int GetHeight();
    }

    public interface IAppLifecycleService
    {
        Task<bool> IsInForeground();
    }

    /// <summary>
    /// ShareFile is the Xamarin.Essentials type that describes the file to be saved.
    /// </summary>
    public interface ISaveFilePicker
    {
        Task Save(ShareFile shareFile);
    }

    public interface IKeyboardHelper
    {
        void HideKeyboard();
    }

    public interface IMediaService
    {
        string GetMediaDirectory(MediaFileType mediaFileType);
    }

    /// <summary>
    /// This interface has no members, so it serves only as a type to register and resolve.
    /// </summary>
    public interface IScreenshotService
    {
    }

    public interface ICompass
    {
        double TrueHeading { get; }

        double TrueHeadingWithOffset { get; }

        double MagneticHeading { get; }

        /// <summary>
        /// This is the only compass value with a setter, so callers can supply the magnetic
        /// deviation.
        /// </summary>
        double MagneticDeviation { get; set; }

        double OrientationOffset { get; }

        bool IsActive { get; }

        bool IsCompassAvailable { get; }

        /// <summary>
        /// Accuracy changes are announced through AccuracyChanged, separately from heading updates.
        /// </summary>
        DeviceCompassAccuracy CompassAccuracy { get; }

        event EventHandler<EventArgs> HeadingChanged;

        event EventHandler<EventArgs> AccuracyChanged;

        void Start();

        void Stop();
    }
}
