using Xamarin.Essentials;

namespace Velvivik.App
{
    public static partial class Settings
    {
        /// <summary>
        /// The drone's address on the surface unit's network; runs and tests set 127.0.0.1.
        /// </summary>
        public static string DroneAddress
        {
            get => Preferences.Get(nameof(DroneAddress), "10.42.0.2");
            set => Preferences.Set(nameof(DroneAddress), value);
        }
    }
}
