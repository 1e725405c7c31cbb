using System.Collections.Generic;
using System.Text.Json.Serialization;
using System.Diagnostics.CodeAnalysis;

namespace Velvivik.Protocol
{
    public class GuestPortDevice
    {
        /// <summary>
        /// Lookup sets for the port rules in CompatiblePort; they are static and shared by every
        /// instance.
        /// </summary>
        static HashSet<Velvivik.Protocol.Protobuf.GuestPortDeviceID> RS485Devices { get; } = new()
        {
            Velvivik.Protocol.Protobuf.GuestPortDeviceID.JstRs485
        };
        static HashSet<Velvivik.Protocol.Protobuf.GuestPortDeviceID> UsbDevices { get; } = new()
        {
            Velvivik.Protocol.Protobuf.GuestPortDeviceID.SilentDiverJsonIcVersion
        };
        /// <summary>
        /// The back-end port the device is detected on
        /// </summary>
        [JsonIgnore]
        public int PortNumber { get; internal set; }
        /// <summary>
        /// The "compatible" port the device should be attached to
        /// </summary>
        [JsonIgnore]
        public int CompatiblePort
        {
            get
            {
                // A USB-class device reported on port 1 or 2 belongs on port 3; on any other port
                // it keeps its own number and so counts as compatible.
                if (UsbDevices.Contains(this.DeviceId) && (this.PortNumber == 1 || this.PortNumber == 2))
                {
                    return 3;
                }
                // An RS485-class device reported on port 2 or 3 belongs on port 1; the USB check
                // runs first, so a device ID in both sets would resolve to 3.
                if (RS485Devices.Contains(this.DeviceId) && (this.PortNumber == 2 || this.PortNumber == 3))
                {
                    return 1;
                }
                // Devices in neither set, or already on a matching port, are compatible with
                // wherever they sit, so IsCompatiblePort is true for them.
                return PortNumber;
            }
        }
        /// <summary>
        /// Whether the device is attached to the port it is compatible with
        /// </summary>
        public bool IsCompatiblePort
        {
            get
            {
                return this.PortNumber == this.CompatiblePort;
            }
        }
        /// <summary>
        /// The name of the device
        /// </summary>
        [JsonPropertyName("name")]
        public string? Name { get; set; }
        /// <summary>
        /// The name of the manufacturer
        /// </summary>
        [JsonPropertyName("manufacturer")]
        public string? Manufacturer { get; set; }
        /// <summary>
        /// The device ID of the attached device
        /// </summary>
        [JsonPropertyName("device_id")]
        [JsonConverter(typeof(GuestPortDeviceIdJsonConverter))]
        public Velvivik.Protocol.Protobuf.GuestPortDeviceID DeviceId { get; set; }
        /// <summary>
        /// The serial number of the attached device
        /// </summary>
        [JsonPropertyName("serial_number")]
        public string? SerialNumber { get; set; }
        /// <summary>
        /// The depth rating of the attached device
        /// </summary>
        [JsonPropertyName("depth_rating")]
        public float DepthRating { get; set; }
        /// <summary>
        /// The required firmware version (Blunux)
        /// </summary>
        [JsonPropertyName("required_blunux_version")]
        public string? RequiredBlunuxVersion { get; set; }
        /// <summary>
        /// The cause of the last detach
        /// </summary>
        [JsonPropertyName("detach_status")]
        [JsonConverter(typeof(GuestPortDetachStatusJsonConverter))]
        public GuestPortDetachStatus DetachStatus { get; set; }
    }
}
