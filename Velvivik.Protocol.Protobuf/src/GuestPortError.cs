/*
 * Error codes for guest port reads. Unspecified = 0 is the proto3 default that an unset field
 * reads as, and OriginalName keeps the schema names for JSON. An integer outside these members can
 * still be held in the enum.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  public enum GuestPortError {
    [pbr::OriginalName("GUEST_PORT_ERROR_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("GUEST_PORT_ERROR_NOT_CONNECTED")] NotConnected = 1,
    [pbr::OriginalName("GUEST_PORT_ERROR_READ_ERROR")] ReadError = 2,
    [pbr::OriginalName("GUEST_PORT_ERROR_NOT_FLASHED")] NotFlashed = 3,
    [pbr::OriginalName("GUEST_PORT_ERROR_CRC_ERROR")] CrcError = 4,
    [pbr::OriginalName("GUEST_PORT_ERROR_PARSE_ERROR")] ParseError = 5,
  }

}

#endregion Designer generated code
