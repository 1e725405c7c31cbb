/*
 * Names the severity carried in Notification.Level. Zero, Unspecified, is the default that is
 * never written, and the attribute strings are the schema spellings used for text formats.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  public enum NotificationLevel {
    [pbr::OriginalName("NOTIFICATION_LEVEL_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("NOTIFICATION_LEVEL_INFO")] Info = 1,
    [pbr::OriginalName("NOTIFICATION_LEVEL_WARNING")] Warning = 2,
    [pbr::OriginalName("NOTIFICATION_LEVEL_ERROR")] Error = 3,
  }

}

#endregion Designer generated code
