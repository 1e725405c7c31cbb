/*
 * Builds the reflection descriptor for telemetry.proto once and exposes it through Descriptor. The
 * static constructor decodes the embedded serialized descriptor and links it to the
 * MessageFormatsReflection descriptor it depends on. It then registers the three telemetry message
 * classes with their parsers and property names, so reflection can bind each described message to
 * its C# type.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  /// <summary>Holder for reflection information generated from telemetry.proto</summary>
  public static partial class TelemetryReflection {

    #region Descriptor
    /// <summary>File descriptor for telemetry.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor, which the runtime runs before Descriptor is first
    /// read.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    static TelemetryReflection() {
      // Base64 text of the serialized file descriptor. FromGeneratedCode parses these bytes into
      // the message and field layout, so the text has to be kept exactly as it is.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg90ZWxlbWV0cnkucHJvdG8SD2JsdWV5ZS5wcm90b2NvbBoVbWVzc2FnZV9m",
            "b3JtYXRzLnByb3RvIlMKE1Bvc2l0aW9uRXN0aW1hdGVUZWwSPAoRcG9zaXRp",
            "b25fZXN0aW1hdGUYASABKAsyIS5ibHVleWUucHJvdG9jb2wuUG9zaXRpb25F",
            "c3RpbWF0ZSJAChBNdWx0aWJlYW1QaW5nVGVsEiwKBHBpbmcYASABKAsyHi5i",
            "bHVleWUucHJvdG9jb2wuTXVsdGliZWFtUGluZyJPChVNdWx0aWJlYW1EaXNj",
            "b3ZlcnlUZWwSNgoJZGlzY292ZXJ5GAEgASgLMiMuYmx1ZXllLnByb3RvY29s",
            "Lk11bHRpYmVhbURpc2NvdmVyeUIdqgIaVmVsdml2aWsuUHJvdG9jb2wuUHJv",
            "dG9idWZiBnByb3RvMw=="));
      // Reading MessageFormatsReflection.Descriptor here initializes that dependency first. The
      // three type entries must follow the order of the messages in the descriptor, and each
      // property-name array must list its C# properties in field order, for reflection to bind the
      // right parser and property to each message and field.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Velvivik.Protocol.Protobuf.PositionEstimateTel), global::Velvivik.Protocol.Protobuf.PositionEstimateTel.Parser, new[]{ "PositionEstimate" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velvivik.Protocol.Protobuf.MultibeamPingTel), global::Velvivik.Protocol.Protobuf.MultibeamPingTel.Parser, new[]{ "Ping" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Velvivik.Protocol.Protobuf.MultibeamDiscoveryTel), global::Velvivik.Protocol.Protobuf.MultibeamDiscoveryTel.Parser, new[]{ "Discovery" }, null, null, null, null)
          }));
    }
    #endregion

  }

}

#endregion Designer generated code
