// Stands in for Xamarin.Forms.Platform.Android's ResourcesProvider: the system resources Application asks
// DependencyService for (an empty dictionary on the host).
using Xamarin.Forms;
using Xamarin.Forms.Internals;

[assembly: Dependency(typeof(Xamarin.Forms.Platform.Android.ResourcesProvider))]

namespace Xamarin.Forms.Platform.Android
{
    internal class ResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources() => new ResourceDictionary();
    }
}
