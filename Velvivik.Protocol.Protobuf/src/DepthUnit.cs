/*
 * Protobuf enum with members Unspecified (0, the default), Meters and Feet; OriginalName keeps the
 * upper-case wire names used when formatting as text.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  public enum DepthUnit {
    [pbr::OriginalName("DEPTH_UNIT_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("DEPTH_UNIT_METERS")] Meters = 1,
    [pbr::OriginalName("DEPTH_UNIT_FEET")] Feet = 2,
  }

}

#endregion Designer generated code
