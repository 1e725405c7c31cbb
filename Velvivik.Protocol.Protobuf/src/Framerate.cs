/*
 * Lists the frame rates a message may name; zero means unset, and the numbers follow declaration
 * order rather than speed, so Fps30 is 1 and Fps25 is 2.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  public enum Framerate {
    [pbr::OriginalName("FRAMERATE_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("FRAMERATE_FPS_30")] Fps30 = 1,
    [pbr::OriginalName("FRAMERATE_FPS_25")] Fps25 = 2,
  }

}

#endregion Designer generated code
