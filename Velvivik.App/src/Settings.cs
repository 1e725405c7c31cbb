/*
 * Holds more settings in the same partial class, stored in Preferences under each property's name.
 */
using Xamarin.Essentials;

namespace Velvivik.App
{
    public static partial class Settings
    {
        public static bool UseCygnusDemoMode
        {
            get => Preferences.Get(nameof(UseCygnusDemoMode), false);
            set => Preferences.Set(nameof(UseCygnusDemoMode), value);
        }

        public static int SelectedMaterialId
        {
            // The default of 1 is Steel's Id in MaterialRepository.
            get => Preferences.Get(nameof(SelectedMaterialId), 1);
            set => Preferences.Set(nameof(SelectedMaterialId), value);
        }
    }
}
