/*
 * Names where a reset position comes from, with Unspecified as the zero value that
 * ResetPositionSettings treats as absent.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  public enum ResetCoordinateSource {
    /// <summary>
    /// Zero is the default value, so a source of Unspecified is never written to the wire.
    /// </summary>
    [pbr::OriginalName("RESET_COORDINATE_SOURCE_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("RESET_COORDINATE_SOURCE_DEVICE_GPS")] DeviceGps = 1,
    [pbr::OriginalName("RESET_COORDINATE_SOURCE_MANUAL")] Manual = 2,
    [pbr::OriginalName("RESET_COORDINATE_SOURCE_VELVIVIK_GNSS")] VelvivikGnss = 3,
  }

}

#endregion Designer generated code
