/*
 * Lists where a heading value comes from; Unspecified at zero is what an absent field reads as,
 * and the OriginalName attributes keep the names used when formatting or parsing by name.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  public enum HeadingSource {
    [pbr::OriginalName("HEADING_SOURCE_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("HEADING_SOURCE_DRONE_COMPASS")] DroneCompass = 1,
    [pbr::OriginalName("HEADING_SOURCE_MANUAL_INPUT")] ManualInput = 2,
  }

}

#endregion Designer generated code
