/*
 * Reports total and free bytes for each storage volume that holds one of this app's external files
 * directories. The Application alias is Xamarin.Essentials.Platform and supplies the app context.
 * The primary volume is measured through StorageStatsManager for the default storage UUID. Other
 * volumes use the space figures of the directory path itself.
 */
using System.Collections.Generic;
using System.Linq;
using Android.App.Usage;
using Android.Content;
using Android.OS;
using Android.OS.Storage;
using Velvivik.App.Models;
using Velvivik.App.Services;
using Application = Xamarin.Essentials.Platform;

namespace Velvivik.App.Droid.Services
{
    public class StorageService : IStorageService
    {
        private readonly StorageManager storageManager;
        private readonly StorageStatsManager storageStatsManager;

        public StorageService()
        {
            storageManager = (StorageManager) Application.AppContext.GetSystemService(Context.StorageService);
            storageStatsManager = (StorageStatsManager) Application.AppContext.GetSystemService(Context.StorageStatsService);
        }

        public StorageDevice[] GetAllDevices()
        {
            var devices = new List<StorageDevice>();
            // GetExternalFilesDirs returns null for volumes that are not currently available, so
            // those entries are dropped.
            var paths = from file in Application.AppContext.GetExternalFilesDirs(null) where file != null select file;

            foreach (var path in paths)
            {
                var volume = storageManager.GetStorageVolume(path);
                // Paths that map to no storage volume are skipped.
                if (volume == null)
                    continue;

                if (volume.IsPrimary)
                {
                    // Figures for the default UUID describe the whole primary volume, not just
                    // this directory.
                    devices.Add(new StorageDevice
                    {
                        IsPrimary = true,
                        TotalSpace = (ulong) storageStatsManager.GetTotalBytes(StorageManager.UuidDefault),
                        FreeSpace = (ulong) storageStatsManager.GetFreeBytes(StorageManager.UuidDefault),
                    });
                    continue;
                }

                // File.TotalSpace and FreeSpace report the partition holding the path, or 0 if it
                // cannot be read.
                devices.Add(new StorageDevice
                {
                    IsPrimary = false,
                    TotalSpace = (ulong)path.TotalSpace,
                    FreeSpace = (ulong)path.FreeSpace,
                });
            }

            return devices.ToArray();
        }
    }
}
