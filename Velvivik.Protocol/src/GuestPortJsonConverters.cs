/*
 * Translates the drone's guest-port detach states and device identifiers between their upper-case
 * JSON string names and the protobuf enums, for System.Text.Json. Each converter keeps one
 * hand-written table from name to enum value. It builds the reverse table from that one once, when
 * the type is first used, so reading and writing share the same names. Reading is lenient: a
 * missing, empty or unlisted name becomes Unspecified rather than an error. Writing is strict: it
 * only succeeds for enum values that the table lists.
 */
using Velvivik.Protocol.Protobuf;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Velvivik.Protocol
{
    /// <summary>
    /// Reads and writes a guest-port device's "detach_status" as its enum name string.
    /// </summary>
    public class GuestPortDetachStatusJsonConverter : JsonConverter<GuestPortDetachStatus>
    {
        /// <summary>
        /// Keys are compared ordinally and with case, so "guest_port_detach_status_attached" is not
        /// found and reads as Unspecified.
        /// </summary>
        private static readonly Dictionary<string, GuestPortDetachStatus> StringEnumMap = new()
        {
            { "GUEST_PORT_DETACH_STATUS_UNSPECIFIED", GuestPortDetachStatus.Unspecified },
            { "GUEST_PORT_DETACH_STATUS_ATTACHED", GuestPortDetachStatus.Attached },
            { "GUEST_PORT_DETACH_STATUS_DETACHED", GuestPortDetachStatus.Detached }
        };

        /// <summary>
        /// Built by swapping each pair. ToDictionary throws if two names map to the same enum
        /// value, and that would make the whole type fail to initialize, so each enum value may
        /// appear only once in the table above.
        /// </summary>
        private static readonly Dictionary<GuestPortDetachStatus, string> EnumStringMap = StringEnumMap.ToDictionary(
            kv => kv.Value,
            kv => kv.Key);

        /// <summary>
        /// A JSON null token gives a null string and so Unspecified. Any other non-string token
        /// makes GetString throw InvalidOperationException, and nothing in this method catches it.
        /// </summary>
        public override GuestPortDetachStatus Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            var val = reader.GetString();
            // Both checks must pass before the indexer runs, so the lookup on the next line cannot
            // throw KeyNotFoundException.
            if (!string.IsNullOrEmpty(val) && StringEnumMap.ContainsKey(val))
            {
                return StringEnumMap[val];
            }

            // Null, empty and unlisted names all end here, e.g. "GUEST_PORT_DETACH_STATUS_REMOVED"
            // reads as Unspecified.
            return GuestPortDetachStatus.Unspecified;
        }

        public override void Write(Utf8JsonWriter writer, GuestPortDetachStatus value, JsonSerializerOptions options)
        {
            // An enum value absent from the table, such as one cast from an unlisted integer,
            // throws KeyNotFoundException here instead of being written.
            writer.WriteStringValue(EnumStringMap[value]);
        }
    }
 
    /// <summary>
    /// Reads and writes a guest-port device's "device_id" as its enum name string.
    /// </summary>
    public class GuestPortDeviceIdJsonConverter : JsonConverter<GuestPortDeviceID>
    {
        /// <summary>
        /// Adding a device needs its enum member and one entry here. Read and Write then both pick
        /// it up, because the reverse table is derived from this one.
        /// </summary>
        private static readonly Dictionary<string, GuestPortDeviceID> StringEnumMap = new()
        {
            { "GUEST_PORT_DEVICE_ID_UNSPECIFIED", GuestPortDeviceID.Unspecified },
            { "GUEST_PORT_DEVICE_ID_BLIND_PLUG", GuestPortDeviceID.BlindPlug },
            { "GUEST_PORT_DEVICE_ID_TEST_STATION", GuestPortDeviceID.TestStation },
            { "GUEST_PORT_DEVICE_ID_DEBUG_SERIAL", GuestPortDeviceID.DebugSerial },
            { "GUEST_PORT_DEVICE_ID_VELVIVIK_LIGHT", GuestPortDeviceID.VelvivikLight },
            { "GUEST_PORT_DEVICE_ID_VELVIVIK_CAM", GuestPortDeviceID.VelvivikCam },
            { "GUEST_PORT_DEVICE_ID_BLUE_ROBOTICS_LUMEN", GuestPortDeviceID.BlueRoboticsLumen },
            { "GUEST_PORT_DEVICE_ID_BLUE_ROBOTICS_NEWTON", GuestPortDeviceID.BlueRoboticsNewton },
            { "GUEST_PORT_DEVICE_ID_BLUE_ROBOTICS_PING_SONAR", GuestPortDeviceID.BlueRoboticsPingSonar },
            { "GUEST_PORT_DEVICE_ID_BLUEPRINT_LAB_REACH_ALPHA", GuestPortDeviceID.BlueprintLabReachAlpha },
            { "GUEST_PORT_DEVICE_ID_RENLENO_DVL_A50", GuestPortDeviceID.RenlenoDvlA50 },
            { "GUEST_PORT_DEVICE_ID_IMPACT_SUBSEA_ISS360", GuestPortDeviceID.ImpactSubseaIss360 },
            { "GUEST_PORT_DEVICE_ID_BLUEPRINT_SUBSEA_SEATRAC_X010", GuestPortDeviceID.BlueprintSubseaSeatracX010 },
            { "GUEST_PORT_DEVICE_ID_BLUEPRINT_SUBSEA_OCULUS_M750D", GuestPortDeviceID.BlueprintSubseaOculusM750D },
            { "GUEST_PORT_DEVICE_ID_CYGNUS_MINI_ROV_THICKNESS_GAUGE", GuestPortDeviceID.CygnusMiniRovThicknessGauge },
            { "GUEST_PORT_DEVICE_ID_BLUE_ROBOTICS_PING360_SONAR", GuestPortDeviceID.BlueRoboticsPing360Sonar },
            { "GUEST_PORT_DEVICE_ID_TRITECH_GEMINI_720IM", GuestPortDeviceID.TritechGemini720Im },
            { "GUEST_PORT_DEVICE_ID_VELVIVIK_LIGHT_PAIR", GuestPortDeviceID.VelvivikLightPair },
            { "GUEST_PORT_DEVICE_ID_TRITECH_GEMINI_MICRON", GuestPortDeviceID.TritechGeminiMicron },
            { "GUEST_PORT_DEVICE_ID_OCEAN_TOOLS_DIGICP", GuestPortDeviceID.OceanToolsDigicp },
            { "GUEST_PORT_DEVICE_ID_TRITECH_GEMINI_720IK", GuestPortDeviceID.TritechGemini720Ik },
            { "GUEST_PORT_DEVICE_ID_NORTEK_NUCLEUS_1000", GuestPortDeviceID.NortekNucleus1000 },
            { "GUEST_PORT_DEVICE_ID_VELVIVIK_GENERIC_SERVO", GuestPortDeviceID.VelvivikGenericServo },
            { "GUEST_PORT_DEVICE_ID_VELVIVIK_MULTIBEAM_SERVO", GuestPortDeviceID.VelvivikMultibeamServo },
            { "GUEST_PORT_DEVICE_ID_BLUE_ROBOTICS_DETACHABLE_NEWTON", GuestPortDeviceID.BlueRoboticsDetachableNewton },
            { "GUEST_PORT_DEVICE_ID_INSITU_AQUA_TROLL_500", GuestPortDeviceID.InsituAquaTroll500 },
            { "GUEST_PORT_DEVICE_ID_MEDUSA_RADIOMETRICS_MS100", GuestPortDeviceID.MedusaRadiometricsMs100 },
            { "GUEST_PORT_DEVICE_ID_LASER_TOOLS_SEA_BEAM", GuestPortDeviceID.LaserToolsSeaBeam },
            { "GUEST_PORT_DEVICE_ID_SPOT_X_LASER_SCALERS", GuestPortDeviceID.SpotXLaserScalers },
            { "GUEST_PORT_DEVICE_ID_BLUEPRINT_SUBSEA_OCULUS_M1200D", GuestPortDeviceID.BlueprintSubseaOculusM1200D },
            { "GUEST_PORT_DEVICE_ID_BLUEPRINT_SUBSEA_OCULUS_M3000D", GuestPortDeviceID.BlueprintSubseaOculusM3000D },
            { "GUEST_PORT_DEVICE_ID_INSITU_AQUA_TROLL_100", GuestPortDeviceID.InsituAquaTroll100 },
            { "GUEST_PORT_DEVICE_ID_INSITU_RDO_PRO_X", GuestPortDeviceID.InsituRdoProX },
            { "GUEST_PORT_DEVICE_ID_INSITU_RDO_BLUE", GuestPortDeviceID.InsituRdoBlue },
            { "GUEST_PORT_DEVICE_ID_VELVIVIK_CAMERA_SERVO", GuestPortDeviceID.VelvivikCameraServo },
            { "GUEST_PORT_DEVICE_ID_VELVIVIK_MULTIBEAM_HEAD_SERVO", GuestPortDeviceID.VelvivikMultibeamHeadServo },
            { "GUEST_PORT_DEVICE_ID_CERULEAN_OMNISCAN_450FS", GuestPortDeviceID.CeruleanOmniscan450Fs },
            { "GUEST_PORT_DEVICE_ID_CERULEAN_OMNISCAN_450SS", GuestPortDeviceID.CeruleanOmniscan450Ss },
            { "GUEST_PORT_DEVICE_ID_CERULEAN_TRACKER_650", GuestPortDeviceID.CeruleanTracker650 },
            { "GUEST_PORT_DEVICE_ID_VELVIVIK_GNSS_DEVICE", GuestPortDeviceID.VelvivikGnssDevice },
            { "GUEST_PORT_DEVICE_ID_RENLENO_DVL_A50_600", GuestPortDeviceID.RenlenoDvlA50600 },
            { "GUEST_PORT_DEVICE_ID_IMAGENEX_831L", GuestPortDeviceID.Imagenex831L },
            { "GUEST_PORT_DEVICE_ID_BLUEPRINT_SUBSEA_OCULUS_C550D", GuestPortDeviceID.BlueprintSubseaOculusC550D },
            { "GUEST_PORT_DEVICE_ID_BLUEPRINT_SUBSEA_OCULUS_M370S", GuestPortDeviceID.BlueprintSubseaOculusM370S },
            { "GUEST_PORT_DEVICE_ID_RENLENO_SONAR_3D15", GuestPortDeviceID.RenlenoSonar3D15 },
            { "GUEST_PORT_DEVICE_ID_VELVIVIK_EXTERNAL_USB_STORAGE", GuestPortDeviceID.VelvivikExternalUsbStorage },
            { "GUEST_PORT_DEVICE_ID_VELVIVIK_MULTIBEAM_SERVO_V2", GuestPortDeviceID.VelvivikMultibeamServoV2 },
            { "GUEST_PORT_DEVICE_ID_CERULEAN_OMNISCAN_450_COMPACT", GuestPortDeviceID.CeruleanOmniscan450Compact },
            // The devices the app names beyond the descriptor, named in its pattern.
            { "GUEST_PORT_DEVICE_ID_ROTATE_GRIP", GuestPortDeviceID.RotateGrip },
            { "GUEST_PORT_DEVICE_ID_OCULUS_IMAGING_SONAR", GuestPortDeviceID.OculusImagingSonar },
            { "GUEST_PORT_DEVICE_ID_OCULUS_PING360", GuestPortDeviceID.OculusPing360 },
            { "GUEST_PORT_DEVICE_ID_OCULUS_PING260", GuestPortDeviceID.OculusPing260 },
            { "GUEST_PORT_DEVICE_ID_LASER_PLUS_PLUS", GuestPortDeviceID.LaserPlusPlus },
            { "GUEST_PORT_DEVICE_ID_OBSERVATION_MODULE", GuestPortDeviceID.ObservationModule },
            { "GUEST_PORT_DEVICE_ID_DVL_1000", GuestPortDeviceID.Dvl1000 },
            { "GUEST_PORT_DEVICE_ID_DVL_500_FACTORY_CONFIG", GuestPortDeviceID.Dvl500FactoryConfig },
            { "GUEST_PORT_DEVICE_ID_DVL_500_BOARD_V1", GuestPortDeviceID.Dvl500BoardV1 },
            { "GUEST_PORT_DEVICE_ID_DVL_500_BOARD_V2", GuestPortDeviceID.Dvl500BoardV2 },
            { "GUEST_PORT_DEVICE_ID_MULTIBEAM", GuestPortDeviceID.Multibeam },
            { "GUEST_PORT_DEVICE_ID_LYS_LASER_ALT", GuestPortDeviceID.LysLaserAlt },
            { "GUEST_PORT_DEVICE_ID_LASER", GuestPortDeviceID.Laser },
            { "GUEST_PORT_DEVICE_ID_LASER_ALT", GuestPortDeviceID.LaserAlt },
            { "GUEST_PORT_DEVICE_ID_SONTEK_CH_SURVEYOR", GuestPortDeviceID.SontekChSurveyor },
            { "GUEST_PORT_DEVICE_ID_SONTEK_HAND_HELD_CSURVEYOR", GuestPortDeviceID.SontekHandHeldCsurveyor },
            { "GUEST_PORT_DEVICE_ID_CTD_SONTEK_SL1", GuestPortDeviceID.CTDSontekSL1 },
            { "GUEST_PORT_DEVICE_ID_CTD_SONTEK_CIRCULAR", GuestPortDeviceID.CTDSontekCircular },
            { "GUEST_PORT_DEVICE_ID_JST_RS485", GuestPortDeviceID.JstRs485 },
            { "GUEST_PORT_DEVICE_ID_SILENT_DIVER_JSON_IC_VERSION", GuestPortDeviceID.SilentDiverJsonIcVersion }
        };

        /// <summary>
        /// Same reverse build as the detach table: a second name for an enum value already listed
        /// throws during type initialization.
        /// </summary>
        private static readonly Dictionary<GuestPortDeviceID, string> EnumStringMap = StringEnumMap.ToDictionary(
            kv => kv.Value,
            kv => kv.Key);

        /// <summary>
        /// Example: "GUEST_PORT_DEVICE_ID_NORTEK_NUCLEUS_1000" gives NortekNucleus1000, while a
        /// lower-case or unknown name gives Unspecified. An unrecognised device id therefore still
        /// lets the rest of the surrounding JSON deserialize.
        /// </summary>
        public override GuestPortDeviceID Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
        {
            // Unlike the detach converter, a wrong token type here, such as a number, makes
            // GetString throw, and that exception is caught below and read as Unspecified.
            try
            {
                var val = reader.GetString();
                // TryGetValue needs a non-null key, which the IsNullOrEmpty check guarantees; an
                // empty string is simply treated like any unlisted name.
                if (string.IsNullOrEmpty(val) || !StringEnumMap.TryGetValue(val, out var deviceId))
                {
                    return GuestPortDeviceID.Unspecified;
                }

                return deviceId;
            }
            catch (Exception)
            {
                // Catches every exception type, not only the one GetString raises for a wrong
                // token, so any failure while reading gives the same result as an unknown name.
                return GuestPortDeviceID.Unspecified;
            }
        }

        public override void Write(Utf8JsonWriter writer, GuestPortDeviceID value, JsonSerializerOptions options)
        {
            // Throws KeyNotFoundException for a value not in the table. For every listed value,
            // writing and then reading gives back the same value, since both tables hold the same
            // pairs.
            writer.WriteStringValue(EnumStringMap[value]);
        }
    }
}
