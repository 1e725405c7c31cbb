/*
 * Describes a drone's identity, sensors, guest-port devices and settings as read from JSON with
 * System.Text.Json, using custom converters for features, versions, storage settings and port
 * errors. A DroneInfo holds one GuestPortInfo with three connector slots. Each slot's setter
 * stamps the port number 1 to 3 onto the connector, its device list and every device, because the
 * JSON carries no port numbers. Device queries such as gripper, multibeam and light checks all go
 * through IsConnected, which searches every port and ignores detached devices. JSON properties
 * that match no mapped name are kept in ExtensionData, and LoadExtensionData can then copy values
 * from alternate keys into fields that are still empty.
 */
using Velvivik.Protocol.Converters;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Serialization;

namespace Velvivik.Protocol
{
    public class DroneInfo
    {
        /// <summary>
        /// Depth sensor name.
        /// </summary>
        [JsonPropertyName("depth_sensor")]
        public string DepthSensorName { get; set; } = string.Empty;
        [JsonPropertyName("commit_id_csys")]
        public string? CommitIdControlSystem { get; set; }
        [JsonPropertyName("features")]
        [JsonConverter(typeof(DroneFeaturesJsonConverter))]
        public string[] Features { get; set; } = Array.Empty<string>();
        [JsonPropertyName("hardware_id")]
        public string? HardwareId { get; set; }
        [JsonPropertyName("manufacturer")]
        public string? Manufacturer { get; set; }
        [JsonPropertyName("model_description")]
        public string? ModelDescription { get; set; }
        [JsonPropertyName("model_name")]
        public string? ModelName { get; set; }
        [JsonPropertyName("model_url")]
        public string? ModelUrl { get; set; }
        [JsonPropertyName("operating_system")]
        public string? OperatingSystem { get; set; }
        [JsonPropertyName("serial_number")]
        public string? SerialNumber { get; set; }
        [JsonPropertyName("sw_version")]
        [JsonConverter(typeof(VersionInfoJsonConverter))]
        public VersionInfo? SoftwareVersion { get; set; }
        [JsonPropertyName("services")]
        public DroneService[] Services { get; set; } = Array.Empty<DroneService>();

        [JsonPropertyName("guest_port_info")]
        public GuestPortInfo GuestPortInfo { get; set; } = new GuestPortInfo();

        /// <summary>
        /// When "persistent_storage" is missing, the value from
        /// PersistentStorageSettingsUtil.GetAllWritable() is kept.
        /// </summary>
        [JsonPropertyName("persistent_storage")]
        [JsonConverter(typeof(PersistentStorageSettingsJsonConverter))]
        public Protobuf.PersistentStorageSettings StorageSettings { get; set; } = PersistentStorageSettingsUtil.GetAllWritable();

        [JsonPropertyName("required_app_version")]
        public AppVersionRequirement? RequiredAppVersion { get; set; }
        
        /// <summary>
        /// Collects every JSON property that matches no JsonPropertyName above, for example "id",
        /// "prod_id" or "sw-version", which LoadExtensionData reads.
        /// </summary>
        [JsonExtensionData]
        public Dictionary<string, JsonElement>? ExtensionData { get; set; }
        
        /// <summary>
        /// Returns the DepthSensorType of the DepthSensorName.
        /// </summary>
        [JsonIgnore]
        public DepthSensorType DepthSensorType
        {
            get
            {
                // Null must be caught here, because a switch on a null string falls through to
                // default and would report Unknown instead of NotConnected.
                if (string.IsNullOrEmpty(this.DepthSensorName))
                {
                    return DepthSensorType.NotConnected;
                }

                DepthSensorType sensor;
                // The match is exact and case-sensitive, so a name like "ms5837_30ba26" yields
                // Unknown.
                switch (this.DepthSensorName)
                {
                    case "MS5837_30BA26":
                        sensor = DepthSensorType.MS5837_30BA26;
                        break;
                    case "Keller_PA7LD":
                        sensor = DepthSensorType.Keller_PA7LD;
                        break;
                    case "":
                        sensor = DepthSensorType.NotConnected;
                        break;
                    default:
                        sensor = DepthSensorType.Unknown;
                        break;
                }

                return sensor;
            }
        }

        public DroneModel ModelType
        {
            get
            {
                // Recomputed from ModelName on every read, so changing ModelName changes the
                // result.
                return DroneModelUtil.ParseModelName(ModelName);
            }
        }

        /// <summary>
        /// Helping method to check if a device is connected.
        /// </summary>
        public bool IsConnected(Velvivik.Protocol.Protobuf.GuestPortDeviceID deviceId)
        {
            // Guards against JSON "guest_port_info": null, which replaces the default instance
            // with null.
            return GuestPortInfo != null &&
                this.GuestPortInfo.IsConnected(deviceId);
        }

        public void LoadExtensionData()
        {
            if (ExtensionData == null)
                return;

            // Each fallback applies only when the mapped field is null or empty, so the regular
            // keys take priority. GetString throws InvalidOperationException if the stored element
            // is neither a JSON string nor null.
            if (ExtensionData.ContainsKey("id") && string.IsNullOrEmpty(HardwareId)) HardwareId = ExtensionData["id"].GetString();
            if (ExtensionData.ContainsKey("prod_id") && string.IsNullOrEmpty(SerialNumber)) SerialNumber = ExtensionData["prod_id"].GetString();
            if (ExtensionData.ContainsKey("sw-version") && SoftwareVersion == null) SoftwareVersion = VersionInfo.Parse(ExtensionData["sw-version"].GetString());
        }

        public override string ToString()
        {
            // DepthSensorName, GuestPortInfo, StorageSettings and RequiredAppVersion are left out,
            // and Services is shown only as its length.
            return $"CommitIdControlSystem={CommitIdControlSystem}, Features={Features}, HardwareId={HardwareId}, Manufacturer={Manufacturer}, ModelDescription={ModelDescription}, " +
                $"ModelName={ModelName}, ModelUrl={ModelUrl}, OperatingSystem={OperatingSystem}, SerialNumber={SerialNumber}, SoftwareVersion={SoftwareVersion}, Services.Length={Services.Length}";
        }
    }

    /// <summary>
    /// Holds per-platform app versions from "required_app_version". Each version is null when its
    /// key is absent.
    /// </summary>
    public class AppVersionRequirement
    {
        [JsonPropertyName("ios")]
        [JsonConverter(typeof(VersionInfoJsonConverter))]
        public VersionInfo? IOS { get; set; }
        [JsonPropertyName("android")]
        [JsonConverter(typeof(VersionInfoJsonConverter))]
        public VersionInfo? Android { get; set; }
    }

    public class GuestPortInfo
    {
        /// <summary>
        /// Backing fields let the setters below stamp a port number every time a connector is
        /// assigned.
        /// </summary>
        private GuestPortConnectorInfo? gp1;
        private GuestPortConnectorInfo? gp2;
        private GuestPortConnectorInfo? gp3;

        [JsonPropertyName("gp1")]
        public GuestPortConnectorInfo? Gp1 {
            get => gp1;
            set
            {
                // During deserialization the nested connector is fully read before this setter
                // runs, so its device list and devices already exist and all receive port 1.
                gp1 = value;
                SetPortNumber(gp1, 1);
            }
        }

        [JsonPropertyName("gp2")]
        public GuestPortConnectorInfo? Gp2
        {
            get => gp2;
            set
            {
                gp2 = value;
                SetPortNumber(gp2, 2);
            }
        }

        [JsonPropertyName("gp3")]
        public GuestPortConnectorInfo? Gp3
        {
            get => gp3;
            set
            {
                gp3 = value;
                SetPortNumber(gp3, 3);
            }
        }

        /// <summary>
        /// Assigns through the setters so the default empty connectors also get numbers 1 to 3. A
        /// "gpN" key missing from the JSON leaves that empty connector in place.
        /// </summary>
        public GuestPortInfo()
        {
            this.Gp1 = new GuestPortConnectorInfo();
            this.Gp2 = new GuestPortConnectorInfo();
            this.Gp3 = new GuestPortConnectorInfo();
        }

        /// <summary>
        /// Returns true if any of the gripper devices are connected.
        /// </summary>
        public bool IsGripperConnected()
        {
            // True if any of the three IDs is present on any port and not detached.
            return IsConnected(Velvivik.Protocol.Protobuf.GuestPortDeviceID.BlueRoboticsNewton) ||
                IsConnected(Velvivik.Protocol.Protobuf.GuestPortDeviceID.BlueRoboticsDetachableNewton) ||
                IsConnected(Velvivik.Protocol.Protobuf.GuestPortDeviceID.BlueprintLabReachAlpha);
        }

        public bool IsMultibeamConnected()
        {
            return IsOculusMultibeamConnected() || IsTritechMultibeamConnected();
        }

        public bool IsOculusMultibeamConnected()
        {
            return IsConnected(Velvivik.Protocol.Protobuf.GuestPortDeviceID.BlueprintSubseaOculusM750D) ||
                   IsConnected(Velvivik.Protocol.Protobuf.GuestPortDeviceID.BlueprintSubseaOculusM1200D) ||
                   IsConnected(Velvivik.Protocol.Protobuf.GuestPortDeviceID.BlueprintSubseaOculusM3000D) ||
                   IsConnected(Velvivik.Protocol.Protobuf.GuestPortDeviceID.BlueprintSubseaOculusC550D) ||
                   IsConnected(Velvivik.Protocol.Protobuf.GuestPortDeviceID.BlueprintSubseaOculusM370S);
        }

        public bool IsTritechMultibeamConnected()
        {
            return IsConnected(Velvivik.Protocol.Protobuf.GuestPortDeviceID.TritechGeminiMicron) ||
                   IsConnected(Velvivik.Protocol.Protobuf.GuestPortDeviceID.TritechGemini720Ik) ||
                   IsConnected(Velvivik.Protocol.Protobuf.GuestPortDeviceID.TritechGemini720Im);
        }

        public MultibeamInfo GetConnectedMultibeam()
        {
            // Walks the devices in port order gp1, gp2, gp3 and returns the first one whose ID is
            // a key in MultibeamInfo.Sonars. Unlike IsConnected, it does not skip detached
            // devices.
            foreach (var device in AllDevices.Select(d => d.DeviceId))
            {
                if (MultibeamInfo.Sonars.TryGetValue(device, out var multibeamInfo))
                {
                    return multibeamInfo;
                }
            }

            // Throws a plain Exception when no device matches, so callers get no default value.
            throw new Exception("No multibeam sonar connected.");
        }
        /// <summary>
        /// Returns true if any of the camera devices are connected.
        /// </summary>
        public bool IsCameraConnected()
        {
            return IsConnected(Velvivik.Protocol.Protobuf.GuestPortDeviceID.VelvivikCam);
        }
        /// <summary>
        /// Returns true if any of the light devices are connected.
        /// </summary>
        public bool IsLightConnected()
        {
            return IsConnected(Velvivik.Protocol.Protobuf.GuestPortDeviceID.VelvivikLight) ||
                   IsConnected(Velvivik.Protocol.Protobuf.GuestPortDeviceID.BlueRoboticsLumen) ||
                   IsConnected(Velvivik.Protocol.Protobuf.GuestPortDeviceID.VelvivikLightPair);
        }

        /// <summary>
        /// Helping method to check if a device is connected.
        /// </summary>
        public bool IsConnected(Velvivik.Protocol.Protobuf.GuestPortDeviceID deviceId)
        {
            // Checks the ports in order 1, 2, 3 and stops at the first port that reports the ID as
            // present and not detached.
            return Gp1.DeviceList.IsConnected(deviceId) ||
                Gp2.DeviceList.IsConnected(deviceId) ||
                Gp3.DeviceList.IsConnected(deviceId);
        }

        /// <summary>
        /// Gets the first connected port.
        /// </summary>
        public int GetFirstConnectedPort(Velvivik.Protocol.Protobuf.GuestPortDeviceID deviceId)
        {
            // Returns the lowest port number holding the device. For example, with the device on
            // gp2 and gp3 the result is 2. FirstOrDefault gives 0 when no port matches, and 0
            // never collides with a real port because the setters assign only 1 to 3.
            return AllPorts.Where(p => p.IsConnected(deviceId))
                           .Select(p => p.PortNumber)
                           .FirstOrDefault();
        }

        /// <summary>
        /// Builds a new array on each access, always in port order 1, 2, 3.
        /// </summary>
        private IEnumerable<GuestPortConnectorInfo> AllPorts => new[] { Gp1, Gp2, Gp3 };

        public IEnumerable<GuestPortDevice> AllDevices => Gp1.DeviceList.Devices
                .Concat(Gp2.DeviceList.Devices)
                .Concat(Gp3.DeviceList.Devices);

        /// <summary>
        /// Includes a device only when its IsCompatiblePort compares equal to false.
        /// </summary>
        public IEnumerable<GuestPortDevice> DevicesOnIncompatiblePort => AllDevices.Where(d => d.IsCompatiblePort == false);

        /// <summary>
        /// Yields port numbers, for example 3 when only gp3 reports ReadError.
        /// </summary>
        public IEnumerable<int> GuestPortsWithReadError => AllPorts.Where(p => p.Error == GuestPortError.ReadError).Select(p => p.PortNumber);

        /// <summary>
        /// Leaves out Unspecified, NotConnected and ReadError, the last being reported separately
        /// by GuestPortsWithReadError. What remains, such as NotFlashed, CrcError or ParseError, is
        /// paired with its port, for example (2, CrcError).
        /// </summary>
        public IEnumerable<(int, GuestPortError)> GuestPortsErrors => AllPorts.Where(p => p.Error != GuestPortError.Unspecified)
            .Where(p => p.Error != GuestPortError.ReadError)
            .Where(p => p.Error != GuestPortError.NotConnected)
            .Select(p => (p.PortNumber, p.Error));

        private static void SetPortNumber(GuestPortConnectorInfo? gp, int number)
        {
            // A null connector or null device list ends the stamping early, so the levels below it
            // keep their previous port numbers.
            if (gp == null)
                return;

            gp.PortNumber = number;
            if(gp.DeviceList == null)
                return;
            
            gp.DeviceList.PortNumber = number;
            foreach (var device in gp.DeviceList.Devices)
                device.PortNumber = number;
        }
    }

    public class GuestPortConnectorInfo
    {
        /// <summary>
        /// Port number is set by the GuestPortInfo class.
        /// This is so that we dont need to include the port number in the json.
        /// </summary>
        [JsonIgnore]
        public int PortNumber { get; internal set; }

        [JsonPropertyName("device_list")]
        public GuestPortDeviceList? DeviceList { get; set; } = new GuestPortDeviceList();

        [JsonPropertyName("error")]
        [JsonConverter(typeof(GuestPortErrorJsonConverter))]
        public GuestPortError Error { get; set; }

        public string GetConnectedDeviceNames()
        {
            return DeviceList!.GetConnectedDeviceNames();
        }

        public string GetConnectedDeviceSerialNumbers()
        {
            return DeviceList!.GetConnectedDeviceSerialNumbers();
        }

        public bool IsConnected(Velvivik.Protocol.Protobuf.GuestPortDeviceID deviceId)
        {
            return DeviceList!.IsConnected(deviceId);
        }
    }

    public class GuestPortDeviceList
    {
        [JsonIgnore]
        public int PortNumber { get; internal set; }

        [JsonPropertyName("devices")]
        public GuestPortDevice[] Devices { get; set; } = Array.Empty<GuestPortDevice>();

        public string GetConnectedDeviceNames()
        {
            // Returns an empty string for no devices, and otherwise joins the names with ", ", for
            // example "A, B".
            if (Devices.Length > 0)
                return string.Join(", ", Devices.Select(d => d.Name));
            
            return string.Empty;
        }

        public string GetConnectedDeviceSerialNumbers()
        {
            if (Devices.Length > 0)
                return string.Join(", ", Devices.Select(d => d.SerialNumber));
            
            return string.Empty;
        }

        public bool IsConnected(Velvivik.Protocol.Protobuf.GuestPortDeviceID deviceId)
        {
            // If Devices is null, Length gives null and the comparison is false. Only the Detached
            // status excludes a device; every other detach status counts as connected.
            return Devices?.Length > 0 && Devices.Any(d => d.DeviceId == deviceId && d.DetachStatus != GuestPortDetachStatus.Detached);
        }
    }
}
