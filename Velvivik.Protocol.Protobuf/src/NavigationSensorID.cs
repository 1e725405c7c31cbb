/*
 * Lists the navigation sensor kinds a message can name. Unspecified = 0 is the default, which
 * proto3 leaves off the wire. The OriginalName attributes keep the schema spelling that is used
 * when the value is formatted as text or parsed from text such as JSON.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  public enum NavigationSensorID {
    [pbr::OriginalName("NAVIGATION_SENSOR_ID_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("NAVIGATION_SENSOR_ID_RENLENO_DVL_A50")] RenlenoDvlA50 = 1,
    [pbr::OriginalName("NAVIGATION_SENSOR_ID_RENLENO_UGPS_G2")] RenlenoUgpsG2 = 2,
    [pbr::OriginalName("NAVIGATION_SENSOR_ID_NMEA")] Nmea = 3,
    [pbr::OriginalName("NAVIGATION_SENSOR_ID_VELVIVIK_GNSS")] VelvivikGnss = 4,
    [pbr::OriginalName("NAVIGATION_SENSOR_ID_NORTEK_DVL_NUCLEUS")] NortekDvlNucleus = 5,
    [pbr::OriginalName("NAVIGATION_SENSOR_ID_CERULEAN_TRACKER_650")] CeruleanTracker650 = 6,
  }

}

#endregion Designer generated code
