/*
 * Lists the horizontal control modes that ControlModeCommand carries; each number is the value
 * sent on the wire, so existing numbers must stay fixed.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  public enum ControlModeHorizontal {
    /// <summary>
    /// Zero is the proto3 default, which ControlModeCommand treats as not set.
    /// </summary>
    [pbr::OriginalName("CONTROL_MODE_HORIZONTAL_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("CONTROL_MODE_HORIZONTAL_MANUAL")] Manual = 1,
    [pbr::OriginalName("CONTROL_MODE_HORIZONTAL_AUTO_HEADING")] AutoHeading = 2,
    [pbr::OriginalName("CONTROL_MODE_HORIZONTAL_STATION_KEEPING")] StationKeeping = 3,
  }

}

#endregion Designer generated code
