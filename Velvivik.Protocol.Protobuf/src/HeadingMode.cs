/*
 * Chooses between a magnetic compass and gyro only. Unspecified = 0 is the default an unset field
 * reads as, and OriginalName keeps the schema names for JSON.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  public enum HeadingMode {
    [pbr::OriginalName("HEADING_MODE_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("HEADING_MODE_MAGNETIC_COMPASS")] MagneticCompass = 1,
    [pbr::OriginalName("HEADING_MODE_GYRO_ONLY")] GyroOnly = 2,
  }

}

#endregion Designer generated code
