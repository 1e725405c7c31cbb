/*
 * Defines the font sizes a message can carry, 15 to 40 pixels in steps of 5, each tied by
 * OriginalName to its schema name; zero, Unspecified, is what an unset field reads as.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  public enum FontSize {
    [pbr::OriginalName("FONT_SIZE_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("FONT_SIZE_PX15")] Px15 = 1,
    [pbr::OriginalName("FONT_SIZE_PX20")] Px20 = 2,
    [pbr::OriginalName("FONT_SIZE_PX25")] Px25 = 3,
    [pbr::OriginalName("FONT_SIZE_PX30")] Px30 = 4,
    [pbr::OriginalName("FONT_SIZE_PX35")] Px35 = 5,
    [pbr::OriginalName("FONT_SIZE_PX40")] Px40 = 6,
  }

}

#endregion Designer generated code
