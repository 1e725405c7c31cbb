/*
 * Names the video resolutions used by the protocol; each member's OriginalName attribute gives the
 * schema name used in text and JSON forms.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  public enum Resolution {
    [pbr::OriginalName("RESOLUTION_UNSPECIFIED")] Unspecified = 0,
    /// <summary>
    /// Numbers do not follow resolution size, so compare members by name, not by numeric order.
    /// </summary>
    [pbr::OriginalName("RESOLUTION_VGA_480P")] Vga480P = 4,
    [pbr::OriginalName("RESOLUTION_HD_720P")] Hd720P = 2,
    [pbr::OriginalName("RESOLUTION_FULLHD_1080P")] Fullhd1080P = 1,
    [pbr::OriginalName("RESOLUTION_UHD_4K")] Uhd4K = 3,
  }

}

#endregion Designer generated code
