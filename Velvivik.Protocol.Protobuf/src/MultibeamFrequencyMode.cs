/*
 * Lists the frequency modes a multibeam ping can report, each keeping its wire name; Unspecified
 * is 0, the default, so a ping whose mode is unset reads and writes as Unspecified.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  public enum MultibeamFrequencyMode {
    [pbr::OriginalName("MULTIBEAM_FREQUENCY_MODE_UNSPECIFIED")] Unspecified = 0,
    [pbr::OriginalName("MULTIBEAM_FREQUENCY_MODE_AUTO")] Auto = 1,
    [pbr::OriginalName("MULTIBEAM_FREQUENCY_MODE_LOW_FREQUENCY")] LowFrequency = 2,
    [pbr::OriginalName("MULTIBEAM_FREQUENCY_MODE_HIGH_FREQUENCY")] HighFrequency = 3,
  }

}

#endregion Designer generated code
