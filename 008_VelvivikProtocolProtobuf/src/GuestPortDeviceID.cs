#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  public enum GuestPortDeviceID {
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_BLIND_PLUG")] BlindPlug = 1,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_TEST_STATION")] TestStation = 2,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_DEBUG_SERIAL")] DebugSerial = 3,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_VELVIVIK_LIGHT")] VelvivikLight = 4,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_VELVIVIK_CAM")] VelvivikCam = 5,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_BLUE_ROBOTICS_LUMEN")] BlueRoboticsLumen = 6,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_BLUE_ROBOTICS_NEWTON")] BlueRoboticsNewton = 7,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_BLUE_ROBOTICS_PING_SONAR")] BlueRoboticsPingSonar = 8,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_BLUEPRINT_LAB_REACH_ALPHA")] BlueprintLabReachAlpha = 9,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_RENLENO_DVL_A50")] RenlenoDvlA50 = 10,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_IMPACT_SUBSEA_ISS360")] ImpactSubseaIss360 = 11,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_BLUEPRINT_SUBSEA_SEATRAC_X010")] BlueprintSubseaSeatracX010 = 12,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_BLUEPRINT_SUBSEA_OCULUS_M750D")] BlueprintSubseaOculusM750D = 13,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_CYGNUS_MINI_ROV_THICKNESS_GAUGE")] CygnusMiniRovThicknessGauge = 14,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_BLUE_ROBOTICS_PING360_SONAR")] BlueRoboticsPing360Sonar = 15,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_TRITECH_GEMINI_720IM")] TritechGemini720Im = 16,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_VELVIVIK_LIGHT_PAIR")] VelvivikLightPair = 17,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_TRITECH_GEMINI_MICRON")] TritechGeminiMicron = 18,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_OCEAN_TOOLS_DIGICP")] OceanToolsDigicp = 19,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_TRITECH_GEMINI_720IK")] TritechGemini720Ik = 20,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_NORTEK_NUCLEUS_1000")] NortekNucleus1000 = 21,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_VELVIVIK_GENERIC_SERVO")] VelvivikGenericServo = 22,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_VELVIVIK_MULTIBEAM_SERVO")] VelvivikMultibeamServo = 23,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_BLUE_ROBOTICS_DETACHABLE_NEWTON")] BlueRoboticsDetachableNewton = 24,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_INSITU_AQUA_TROLL_500")] InsituAquaTroll500 = 25,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_MEDUSA_RADIOMETRICS_MS100")] MedusaRadiometricsMs100 = 26,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_LASER_TOOLS_SEA_BEAM")] LaserToolsSeaBeam = 27,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_SPOT_X_LASER_SCALERS")] SpotXLaserScalers = 28,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_BLUEPRINT_SUBSEA_OCULUS_M1200D")] BlueprintSubseaOculusM1200D = 29,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_BLUEPRINT_SUBSEA_OCULUS_M3000D")] BlueprintSubseaOculusM3000D = 30,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_INSITU_AQUA_TROLL_100")] InsituAquaTroll100 = 31,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_INSITU_RDO_PRO_X")] InsituRdoProX = 32,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_INSITU_RDO_BLUE")] InsituRdoBlue = 33,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_VELVIVIK_CAMERA_SERVO")] VelvivikCameraServo = 34,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_VELVIVIK_MULTIBEAM_HEAD_SERVO")] VelvivikMultibeamHeadServo = 35,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_CERULEAN_OMNISCAN_450FS")] CeruleanOmniscan450Fs = 36,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_CERULEAN_OMNISCAN_450SS")] CeruleanOmniscan450Ss = 37,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_VELVIVIK_GNSS_DEVICE")] VelvivikGnssDevice = 38,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_RENLENO_DVL_A50_600")] RenlenoDvlA50600 = 39,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_IMAGENEX_831L")] Imagenex831L = 40,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_BLUEPRINT_SUBSEA_OCULUS_C550D")] BlueprintSubseaOculusC550D = 41,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_BLUEPRINT_SUBSEA_OCULUS_M370S")] BlueprintSubseaOculusM370S = 42,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_RENLENO_SONAR_3D15")] RenlenoSonar3D15 = 43,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_CERULEAN_TRACKER_650")] CeruleanTracker650 = 44,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_VELVIVIK_EXTERNAL_USB_STORAGE")] VelvivikExternalUsbStorage = 45,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_VELVIVIK_MULTIBEAM_SERVO_V2")] VelvivikMultibeamServoV2 = 46,
    [pbr::OriginalName("GUEST_PORT_DEVICE_ID_CERULEAN_OMNISCAN_450_COMPACT")] CeruleanOmniscan450Compact = 47,
  }

}

#endregion Designer generated code
