/*
 * Stores user settings in Xamarin.Essentials Preferences, each under a key equal to its property
 * name, so renaming a property orphans its saved value. Nothing is cached: every get reads
 * preferences and every set writes them. Demo mode and the drone address are static so they can be
 * read without an instance; the rest are instance members of ISettings.
 */
using Xamarin.Essentials;

namespace Velvivik.DiveBuddy.Services
{
    /// <summary>
    /// Kept in the app's preferences; Celsius and meters until the user chooses otherwise.
    /// </summary>
    public class Settings : ISettings
    {
        public static bool UseDemoMode
        {
            get => Preferences.Get(nameof(UseDemoMode), false);
            set => Preferences.Set(nameof(UseDemoMode), value);
        }

        /// <summary>
        /// The drone's address; runs and tests set 127.0.0.1.
        /// </summary>
        public static string DroneAddress
        {
            // This default applies until a value has been set.
            get => Preferences.Get(nameof(DroneAddress), "10.42.0.2");
            set => Preferences.Set(nameof(DroneAddress), value);
        }

        public bool UseCelsius
        {
            get => Preferences.Get(nameof(UseCelsius), true);
            set => Preferences.Set(nameof(UseCelsius), value);
        }

        public bool UseMeters
        {
            get => Preferences.Get(nameof(UseMeters), true);
            set => Preferences.Set(nameof(UseMeters), value);
        }

        public ScaleMode CameraScaleModeLandscape
        {
            // The enum is stored as an int, so renumbering ScaleMode members changes what saved
            // values mean. Landscape defaults to Stretch and portrait to AspectFit.
            get => (ScaleMode)Preferences.Get(nameof(CameraScaleModeLandscape), (int)ScaleMode.Stretch);
            set => Preferences.Set(nameof(CameraScaleModeLandscape), (int)value);
        }

        public ScaleMode CameraScaleModePortrait
        {
            get => (ScaleMode)Preferences.Get(nameof(CameraScaleModePortrait), (int)ScaleMode.AspectFit);
            set => Preferences.Set(nameof(CameraScaleModePortrait), (int)value);
        }
    }
}
