/*
 * Lists the pressure sensor kinds a protobuf message can name. Each member keeps its schema name
 * in OriginalName, which the protobuf library uses when formatting or parsing names.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  public enum PressureSensorType {
    /// <summary>
    /// Zero is what an absent field of this type reads back as.
    /// </summary>
    [pbr::OriginalName("PRESSURE_SENSOR_TYPE_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("PRESSURE_SENSOR_TYPE_NOT_CONNECTED")] NotConnected = 1,
    [pbr::OriginalName("PRESSURE_SENSOR_TYPE_MS5837_30BA26")] Ms583730Ba26 = 2,
    [pbr::OriginalName("PRESSURE_SENSOR_TYPE_KELLER_PA7LD")] KellerPa7Ld = 3,
    [pbr::OriginalName("PRESSURE_SENSOR_TYPE_MS5637_02BA03")] Ms563702Ba03 = 4,
  }

}

#endregion Designer generated code
