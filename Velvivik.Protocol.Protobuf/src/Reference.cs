/*
 * Carries seven float values, Surge, Sway, Heave, Yaw, Depth, Heading and Altitude, as a protobuf
 * message. Each value is a fixed 32-bit field written only when it differs from 0F. An absent
 * field therefore reads back as 0F, and a receiver cannot tell an explicit zero from a missing
 * value. Writing runs WriteTo, then WriteRawMessage, then InternalWriteTo, and reading runs
 * MergeFrom(CodedInputStream), then ReadRawMessage, then InternalMergeFrom. CalculateSize must add
 * exactly what InternalWriteTo writes. Equality and hashing compare the floats by bit pattern, and
 * unknown fields are kept and written back after the known ones.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class Reference : pb::IMessage<Reference>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser is shared, and each parse gets a fresh instance from its factory.
    /// </summary>
    private static readonly pb::MessageParser<Reference> _parser = new pb::MessageParser<Reference>(() => new Reference());
    /// <summary>
    /// Null until an unknown field is read or merged in, and every method treats null as an empty
    /// set.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<Reference> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by position 40 in the message list of the MessageFormatsReflection
      // file descriptor, so the index must match that list.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[40]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Reference() {
      // A partial hook; the call is dropped when no part of the class implements OnConstruction.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Reference(Reference other) : this() {
      // All seven fields are value types, so the copy is independent of the source apart from what
      // UnknownFieldSet.Clone returns.
      surge_ = other.surge_;
      sway_ = other.sway_;
      heave_ = other.heave_;
      yaw_ = other.yaw_;
      depth_ = other.depth_;
      heading_ = other.heading_;
      altitude_ = other.altitude_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Reference Clone() {
      return new Reference(this);
    }

    /// <summary>Field number for the "surge" field.</summary>
    public const int SurgeFieldNumber = 1;
    private float surge_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Surge {
      get { return surge_; }
      set {
        // The setter takes any float, NaN and infinities included, and no range is checked for any
        // of the seven values.
        surge_ = value;
      }
    }

    /// <summary>Field number for the "sway" field.</summary>
    public const int SwayFieldNumber = 2;
    private float sway_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Sway {
      get { return sway_; }
      set {
        sway_ = value;
      }
    }

    /// <summary>Field number for the "heave" field.</summary>
    public const int HeaveFieldNumber = 3;
    private float heave_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Heave {
      get { return heave_; }
      set {
        heave_ = value;
      }
    }

    /// <summary>Field number for the "yaw" field.</summary>
    public const int YawFieldNumber = 4;
    private float yaw_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Yaw {
      get { return yaw_; }
      set {
        yaw_ = value;
      }
    }

    /// <summary>Field number for the "depth" field.</summary>
    public const int DepthFieldNumber = 5;
    private float depth_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Depth {
      get { return depth_; }
      set {
        depth_ = value;
      }
    }

    /// <summary>Field number for the "heading" field.</summary>
    public const int HeadingFieldNumber = 6;
    private float heading_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Heading {
      get { return heading_; }
      set {
        heading_ = value;
      }
    }

    /// <summary>Field number for the "altitude" field.</summary>
    public const int AltitudeFieldNumber = 7;
    private float altitude_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Altitude {
      get { return altitude_; }
      set {
        altitude_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as Reference);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(Reference other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // BitwiseSingleEqualityComparer compares raw bits. Two NaNs with identical bits therefore
      // count as equal, unlike with ==, while +0 and -0 count as different.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Surge, other.Surge)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Sway, other.Sway)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Heave, other.Heave)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Yaw, other.Yaw)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Depth, other.Depth)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Heading, other.Heading)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Altitude, other.Altitude)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Values equal to 0F are skipped, and -0F == 0F is true, so a -0 value adds nothing either.
      // Equal messages have equal bits, so they always make the same skip choices and get the same
      // hash.
      if (Surge != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Surge);
      if (Sway != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Sway);
      if (Heave != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Heave);
      if (Yaw != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Yaw);
      if (Depth != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Depth);
      if (Heading != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Heading);
      if (Altitude != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Altitude);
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
      // The test uses !=, so -0F is skipped just like 0F and reads back as +0F, while NaN is not
      // equal to 0F and is written.
      if (Surge != 0F) {
        // Tag 13 is field 1 shifted left three bits (8) plus wire type 5, fixed 32-bit. Each
        // following field adds 8, giving 21, 29, 37, 45, 53 and 61 for fields 2 to 7.
        output.WriteRawTag(13);
        output.WriteFloat(Surge);
      }
      if (Sway != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(Sway);
      }
      if (Heave != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(Heave);
      }
      if (Yaw != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(Yaw);
      }
      if (Depth != 0F) {
        output.WriteRawTag(45);
        output.WriteFloat(Depth);
      }
      if (Heading != 0F) {
        output.WriteRawTag(53);
        output.WriteFloat(Heading);
      }
      if (Altitude != 0F) {
        output.WriteRawTag(61);
        output.WriteFloat(Altitude);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Surge != 0F) {
        // One tag byte plus four bytes of little-endian float. With all seven values non-zero and
        // no unknown fields, the message is 7 × 5 = 35 bytes.
        size += 1 + 4;
      }
      if (Sway != 0F) {
        size += 1 + 4;
      }
      if (Heave != 0F) {
        size += 1 + 4;
      }
      if (Yaw != 0F) {
        size += 1 + 4;
      }
      if (Depth != 0F) {
        size += 1 + 4;
      }
      if (Heading != 0F) {
        size += 1 + 4;
      }
      if (Altitude != 0F) {
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        // Unknown fields add their own encoded size, matching what InternalWriteTo appends after
        // the known fields.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(Reference other) {
      if (other == null) {
        return;
      }
      // Only values that differ from 0F are copied, so a merge can change a value but never reset
      // one to 0F, while NaN in the other message does get copied.
      if (other.Surge != 0F) {
        Surge = other.Surge;
      }
      if (other.Sway != 0F) {
        Sway = other.Sway;
      }
      if (other.Heave != 0F) {
        Heave = other.Heave;
      }
      if (other.Yaw != 0F) {
        Yaw = other.Yaw;
      }
      if (other.Depth != 0F) {
        Depth = other.Depth;
      }
      if (other.Heading != 0F) {
        Heading = other.Heading;
      }
      if (other.Altitude != 0F) {
        Altitude = other.Altitude;
      }
      // UnknownFieldSet.MergeFrom returns the combined set, so the result is stored back.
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
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 ends a group, so reading stops and returns to the reader that opened it.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unmatched tags land here, including a known field number sent with a wire type other
            // than fixed 32-bit, and are kept as unknown fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 13: {
            // A repeated field in the input overwrites the earlier value, so the last one wins. A
            // 0F read here is stored even though it would not be written back out.
            Surge = input.ReadFloat();
            break;
          }
          case 21: {
            Sway = input.ReadFloat();
            break;
          }
          case 29: {
            Heave = input.ReadFloat();
            break;
          }
          case 37: {
            Yaw = input.ReadFloat();
            break;
          }
          case 45: {
            Depth = input.ReadFloat();
            break;
          }
          case 53: {
            Heading = input.ReadFloat();
            break;
          }
          case 61: {
            Altitude = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
