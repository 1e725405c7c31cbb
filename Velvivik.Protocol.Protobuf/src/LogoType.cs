/*
 * Gives each logo type a fixed integer for the wire, and keeps the schema's original name for text
 * and JSON output.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  public enum LogoType {
    /// <summary>
    /// Zero is the value every enum field starts at, so it reads as not set.
    /// </summary>
    [pbr::OriginalName("LOGO_TYPE_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("LOGO_TYPE_NONE")] None = 1,
    [pbr::OriginalName("LOGO_TYPE_DEFAULT")] Default = 2,
    [pbr::OriginalName("LOGO_TYPE_CUSTOM")] Custom = 3,
  }

}

#endregion Designer generated code
