// Stands in for Xamarin.Essentials.DeviceInfo: the host's device model.
namespace Xamarin.Essentials
{
    public static partial class DeviceInfo
    {
        public static string Model => "Stand-in host";
    }
}
