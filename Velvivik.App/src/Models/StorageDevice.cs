/*
 * Storage capacity of a device, and the Wi-Fi connection state with its network name.
 */
namespace Velvivik.App.Models
{
    public class StorageDevice
    {
        public bool IsPrimary { get; set; }

        public ulong TotalSpace { get; set; }

        public ulong FreeSpace { get; set; }
    }

    public class WiFiStatus
    {
        /// <summary>
        /// Shared value for a status that can't be read: not connected, with a null name.
        /// </summary>
        public static readonly WiFiStatus MissingPermission = new WiFiStatus(false, null);

        public bool IsConnected { get; }

        public string Name { get; }

        public WiFiStatus(bool isConnected, string name)
        {
            IsConnected = isConnected;
            Name = name;
        }
    }
}
