/*
 * A three-state attach status for a guest port. Unspecified = 0 is the proto3 default that an
 * unset field reads as, and OriginalName keeps the schema names for JSON text.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  public enum GuestPortDetachStatus {
    [pbr::OriginalName("GUEST_PORT_DETACH_STATUS_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("GUEST_PORT_DETACH_STATUS_ATTACHED")] Attached = 1,
    [pbr::OriginalName("GUEST_PORT_DETACH_STATUS_DETACHED")] Detached = 2,
  }

}

#endregion Designer generated code
