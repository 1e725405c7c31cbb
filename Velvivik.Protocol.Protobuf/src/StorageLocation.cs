/*
 * Lists where storage is located as a protocol enum; Unspecified, the zero value, is what an unset
 * field reads as.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  public enum StorageLocation {
    [pbr::OriginalName("STORAGE_LOCATION_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("STORAGE_LOCATION_INTERNAL")] Internal = 1,
    [pbr::OriginalName("STORAGE_LOCATION_REMOVABLE")] Removable = 2,
  }

}

#endregion Designer generated code
