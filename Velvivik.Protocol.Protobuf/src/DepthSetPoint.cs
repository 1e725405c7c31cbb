/*
 * Carries a depth target as a protobuf message: a float Depth, a float SpeedToDepth and a
 * DepthZeroReference value (Unspecified, Surface or Seabed). Serialization flows from WriteTo into
 * InternalWriteTo, with CalculateSize mirroring it byte for byte, and parsing flows from Parser or
 * MergeFrom(CodedInputStream) into InternalMergeFrom. Each field is left off the wire when it
 * holds its default (0F or Unspecified), and MergeFrom(DepthSetPoint) likewise copies only
 * non-default fields. Unrecognised fields are held in _unknownFields and written back after the
 * known ones. DepthSetPointCommand nests this message and relies on its Clone, Equals, MergeFrom
 * and size methods.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class DepthSetPoint : pb::IMessage<DepthSetPoint>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory creates a new DepthSetPoint for every parse.
    /// </summary>
    private static readonly pb::MessageParser<DepthSetPoint> _parser = new pb::MessageParser<DepthSetPoint>(() => new DepthSetPoint());
    /// <summary>
    /// Null until an unknown field is read or merged; null means none.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<DepthSetPoint> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Velvivik.Protocol.Protobuf.MissionPlanningReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DepthSetPoint() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DepthSetPoint(DepthSetPoint other) : this() {
      // All three fields are value types, so plain assignment fully copies them.
      depth_ = other.depth_;
      speedToDepth_ = other.speedToDepth_;
      depthZeroReference_ = other.depthZeroReference_;
      // Each copy gets its own unknown-field set; a null set stays null.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DepthSetPoint Clone() {
      return new DepthSetPoint(this);
    }

    /// <summary>Field number for the "depth" field.</summary>
    public const int DepthFieldNumber = 1;
    private float depth_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Depth {
      get { return depth_; }
      set {
        depth_ = value;
      }
    }

    /// <summary>Field number for the "speed_to_depth" field.</summary>
    public const int SpeedToDepthFieldNumber = 2;
    private float speedToDepth_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float SpeedToDepth {
      get { return speedToDepth_; }
      set {
        speedToDepth_ = value;
      }
    }

    /// <summary>Field number for the "depth_zero_reference" field.</summary>
    public const int DepthZeroReferenceFieldNumber = 3;
    /// <summary>
    /// Starts at Unspecified (0), the value treated as not set when writing, hashing and merging.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.DepthZeroReference depthZeroReference_ = global::Velvivik.Protocol.Protobuf.DepthZeroReference.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.DepthZeroReference DepthZeroReference {
      get { return depthZeroReference_; }
      set {
        // Any int cast to the enum is stored as is, including numbers outside the declared
        // members.
        depthZeroReference_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as DepthSetPoint);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(DepthSetPoint other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Bitwise comparison: matching NaNs are equal, and 0F differs from -0F.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Depth, other.Depth)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(SpeedToDepth, other.SpeedToDepth)) return false;
      // Enums compare by underlying number, so two undeclared values with the same number are
      // equal.
      if (DepthZeroReference != other.DepthZeroReference) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Defaults are skipped, so an empty message hashes to 1.
      if (Depth != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Depth);
      if (SpeedToDepth != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(SpeedToDepth);
      if (DepthZeroReference != global::Velvivik.Protocol.Protobuf.DepthZeroReference.Unspecified) hash ^= DepthZeroReference.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in ascending field-number order; 0F and -0F are both skipped, NaN is
      // written.
      if (Depth != 0F) {
        // Tag 13 is field 1 (1 << 3 = 8) plus wire type 5, a fixed 32-bit float.
        output.WriteRawTag(13);
        output.WriteFloat(Depth);
      }
      if (SpeedToDepth != 0F) {
        // Tag 21 is field 2 (2 << 3 = 16) plus wire type 5, a fixed 32-bit float.
        output.WriteRawTag(21);
        output.WriteFloat(SpeedToDepth);
      }
      if (DepthZeroReference != global::Velvivik.Protocol.Protobuf.DepthZeroReference.Unspecified) {
        // Tag 24 is field 3 (3 << 3 = 24) plus wire type 0, the varint type used for enums.
        output.WriteRawTag(24);
        output.WriteEnum((int) DepthZeroReference);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Depth != 0F) {
        size += 1 + 4;
      }
      if (SpeedToDepth != 0F) {
        size += 1 + 4;
      }
      if (DepthZeroReference != global::Velvivik.Protocol.Protobuf.DepthZeroReference.Unspecified) {
        // Surface (1) or Seabed (2) fit in one varint byte, so this field costs 2 bytes; a
        // negative number is sign-extended to 10 bytes. Example: Depth 12.5, SpeedToDepth 0 and
        // Surface give 5 + 0 + 2 = 7 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DepthZeroReference);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(DepthSetPoint other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge never clears a field back to 0 or
      // Unspecified.
      if (other.Depth != 0F) {
        Depth = other.Depth;
      }
      if (other.SpeedToDepth != 0F) {
        SpeedToDepth = other.SpeedToDepth;
      }
      if (other.DepthZeroReference != global::Velvivik.Protocol.Protobuf.DepthZeroReference.Unspecified) {
        DepthZeroReference = other.DepthZeroReference;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Loops until ReadTag returns 0 at the end of the input or of the enclosing length limit.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Tags for fields 1 to 3 that arrive with a different wire type also end up here.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 13: {
            // When a field repeats, the last occurrence wins.
            Depth = input.ReadFloat();
            break;
          }
          case 21: {
            SpeedToDepth = input.ReadFloat();
            break;
          }
          case 24: {
            // An enum number with no declared member is kept rather than dropped, so it is written
            // back unchanged.
            DepthZeroReference = (global::Velvivik.Protocol.Protobuf.DepthZeroReference) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
