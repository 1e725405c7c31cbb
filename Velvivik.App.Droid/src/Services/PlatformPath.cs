/*
 * Supplies the app's private data directory from Xamarin.Essentials as the base directory.
 */
using Velvivik.App.Services;
using Xamarin.Essentials;

namespace Velvivik.App.Droid.Services
{
    public class PlatformPath : IPlatformPath
    {
        public string BaseDirectory => FileSystem.AppDataDirectory;
    }
}
