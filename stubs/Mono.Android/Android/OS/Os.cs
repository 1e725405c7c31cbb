// Stands in for Android.OS: Bundle, Build and Handler over the host's main-thread queue.
using System;
using Android.Runtime;

namespace Android.OS
{
    public class Bundle : Java.Lang.Object { }

    public enum BuildVersionCodes { M = 23, N = 24, O = 26, P = 28, Q = 29, R = 30, S = 31, Tiramisu = 33 }

    public static class Build
    {
        public static string Manufacturer => "host";
        public static string Model => "host";

        public static class VERSION
        {
            public static BuildVersionCodes SdkInt => BuildVersionCodes.Tiramisu;
        }
    }

    public class Handler : Java.Lang.Object
    {
        /// <summary>
        /// This stub never throws, and Post always goes to the host's main queue; Android's
        /// parameterless Handler binds to the creating thread's looper and throws on a thread
        /// without one.
        /// </summary>
        public Handler() { }
        public bool Post(Action action) { AndroidHostRuntime.Post(action); return true; }
        public bool PostDelayed(Action action, long delayMillis) { AndroidHostRuntime.PostDelayed(action, delayMillis); return true; }
    }

    public interface IBinder { }

    internal sealed class WindowToken : Java.Lang.Object, IBinder { }
}

namespace Android.OS.Storage
{
    public class StorageManager : Java.Lang.Object
    {
        public static Java.Util.UUID UuidDefault { get; } = Java.Util.UUID.FromString("41217664-9172-527a-b3d5-edabb50a7d69");

        /// <summary>Every folder of the host is on its one primary volume.</summary>
        public StorageVolume GetStorageVolume(Java.IO.File file) => new() { IsPrimary = true };
    }

    public class StorageVolume : Java.Lang.Object
    {
        public bool IsPrimary { get; set; }
    }
}

namespace Android.App.Usage
{
    public class StorageStatsManager : Java.Lang.Object
    {
        public long GetTotalBytes(Java.Util.UUID storageUuid) => new System.IO.DriveInfo(AndroidHostRuntime.DataDirectory).TotalSize;
        public long GetFreeBytes(Java.Util.UUID storageUuid) => new System.IO.DriveInfo(AndroidHostRuntime.DataDirectory).AvailableFreeSpace;
    }
}
