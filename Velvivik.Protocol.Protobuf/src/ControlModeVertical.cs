/*
 * Lists the vertical control modes that ControlModeCommand carries; each number is the value sent
 * on the wire and must stay fixed.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  public enum ControlModeVertical {
    /// <summary>
    /// Zero is the default, which ControlModeCommand never writes or merges.
    /// </summary>
    [pbr::OriginalName("CONTROL_MODE_VERTICAL_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("CONTROL_MODE_VERTICAL_MANUAL")] Manual = 1,
    [pbr::OriginalName("CONTROL_MODE_VERTICAL_AUTO_DEPTH")] AutoDepth = 2,
    [pbr::OriginalName("CONTROL_MODE_VERTICAL_AUTO_ALTITUDE")] AutoAltitude = 3,
  }

}

#endregion Designer generated code
