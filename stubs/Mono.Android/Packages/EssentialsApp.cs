// Stands in for Xamarin.Essentials' FileSystem, AppInfo and VersionTracking on Android: the app's data folder is the
// host's, its version is the version of the application's assembly, and tracking records nothing.
using System;
using System.IO;
using Android.Runtime;

namespace Xamarin.Essentials
{
    public static class FileSystem
    {
        public static string AppDataDirectory => Directory.CreateDirectory(Path.Combine(AndroidHostRuntime.DataDirectory, "files")).FullName;
    }

    public static class AppInfo
    {
        public static Version Version => AndroidHostRuntime.Application?.GetType().Assembly.GetName().Version ?? new Version(1, 0, 0);

        public static string VersionString => Version.ToString(3);
    }

    public static class VersionTracking
    {
        public static void Track() { }
    }
}
