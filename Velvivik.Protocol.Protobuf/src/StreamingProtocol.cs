/*
 * Names the streaming formats as a protocol enum, RTSP carrying H.264 or Motion JPEG; Unspecified
 * (0) is what an unset field reads as.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  public enum StreamingProtocol {
    [pbr::OriginalName("STREAMING_PROTOCOL_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("STREAMING_PROTOCOL_RTSP_H264")] RtspH264 = 1,
    [pbr::OriginalName("STREAMING_PROTOCOL_RTSP_MJPEG")] RtspMjpeg = 2,
  }

}

#endregion Designer generated code
