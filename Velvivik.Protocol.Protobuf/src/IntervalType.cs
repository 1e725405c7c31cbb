/*
 * Selects whether an interval is counted by time or by distance; Unspecified at zero is what an
 * absent field reads back as, meaning neither was chosen.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  public enum IntervalType {
    [pbr::OriginalName("INTERVAL_TYPE_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("INTERVAL_TYPE_TIME")] Time = 1,
    [pbr::OriginalName("INTERVAL_TYPE_DISTANCE")] Distance = 2,
  }

}

#endregion Designer generated code
