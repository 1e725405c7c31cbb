/*
 * Declares the Camera enum, sent on the wire as a plain number; Unspecified, 0, is the default
 * that fields of this type omit.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  public enum Camera {
    [pbr::OriginalName("CAMERA_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("CAMERA_MAIN")] Main = 1,
    [pbr::OriginalName("CAMERA_GUESTPORT")] Guestport = 2,
  }

}

#endregion Designer generated code
