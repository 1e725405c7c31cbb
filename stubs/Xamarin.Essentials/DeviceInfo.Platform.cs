// Stands in for Xamarin.Essentials' DeviceInfo.Platform/Idiom, DevicePlatform and DeviceIdiom: the host is an Android tablet.
namespace Xamarin.Essentials
{
    public static partial class DeviceInfo
    {
        /// <summary>
        /// Always Android and, below, always Tablet in this stub; Xamarin.Essentials reports the
        /// running device's platform and idiom.
        /// </summary>
        public static DevicePlatform Platform { get; } = DevicePlatform.Android;

        public static DeviceIdiom Idiom { get; } = DeviceIdiom.Tablet;
    }

    public readonly record struct DevicePlatform(string Name)
    {
        public static DevicePlatform Android { get; } = new("Android");
        public static DevicePlatform iOS { get; } = new("iOS");
        public static DevicePlatform UWP { get; } = new("UWP");
        public static DevicePlatform Unknown { get; } = new("Unknown");

        public override string ToString() => Name;
    }

    public readonly record struct DeviceIdiom(string Name)
    {
        public static DeviceIdiom Phone { get; } = new("Phone");
        public static DeviceIdiom Tablet { get; } = new("Tablet");
        public static DeviceIdiom Desktop { get; } = new("Desktop");
        public static DeviceIdiom Unknown { get; } = new("Unknown");

        public override string ToString() => Name;
    }
}
