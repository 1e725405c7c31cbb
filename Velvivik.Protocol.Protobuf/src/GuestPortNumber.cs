/*
 * Identifies guest ports one to three. Unspecified = 0 is the proto3 default that an unset field
 * reads as, and OriginalName keeps the schema names for JSON text.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  public enum GuestPortNumber {
    [pbr::OriginalName("GUEST_PORT_NUMBER_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("GUEST_PORT_NUMBER_PORT_1")] Port1 = 1,
    [pbr::OriginalName("GUEST_PORT_NUMBER_PORT_2")] Port2 = 2,
    [pbr::OriginalName("GUEST_PORT_NUMBER_PORT_3")] Port3 = 3,
  }

}

#endregion Designer generated code
