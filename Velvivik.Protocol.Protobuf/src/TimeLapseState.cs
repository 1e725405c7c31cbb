/*
 * Holds three scalar fields, Interval as a float, PhotosTaken as an int and IntervalType as an
 * enum, and converts them to and from the protobuf binary format while keeping unrecognised
 * fields. Each field has a default (0, 0 and Unspecified) that counts as absent, and every method
 * applies that same test. InternalWriteTo and CalculateSize skip defaults in field order 1, 2, 3,
 * GetHashCode ignores them, and MergeFrom never copies them. Parsing dispatches on the full tag,
 * so each field is matched by both its number and its wire type.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class TimeLapseState : pb::IMessage<TimeLapseState>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<TimeLapseState> _parser = new pb::MessageParser<TimeLapseState>(() => new TimeLapseState());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<TimeLapseState> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message by position in the reflection data's message list; the index must
      // follow that list's order.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[22]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TimeLapseState() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TimeLapseState(TimeLapseState other) : this() {
      // All three fields are value types copied directly; the enum keeps whatever number it holds,
      // including values with no named member.
      interval_ = other.interval_;
      photosTaken_ = other.photosTaken_;
      intervalType_ = other.intervalType_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TimeLapseState Clone() {
      return new TimeLapseState(this);
    }

    /// <summary>Field number for the "interval" field.</summary>
    public const int IntervalFieldNumber = 1;
    private float interval_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Interval {
      get { return interval_; }
      set {
        interval_ = value;
      }
    }

    /// <summary>Field number for the "photos_taken" field.</summary>
    public const int PhotosTakenFieldNumber = 2;
    private int photosTaken_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int PhotosTaken {
      get { return photosTaken_; }
      set {
        photosTaken_ = value;
      }
    }

    /// <summary>Field number for the "interval_type" field.</summary>
    public const int IntervalTypeFieldNumber = 3;
    /// <summary>
    /// Starts at Unspecified, the value treated as absent by every write, size, hash and merge
    /// check below.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.IntervalType intervalType_ = global::Velvivik.Protocol.Protobuf.IntervalType.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.IntervalType IntervalType {
      get { return intervalType_; }
      set {
        intervalType_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as TimeLapseState);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(TimeLapseState other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Interval is compared bit by bit, so equal NaN patterns match and equality agrees with the
      // bitwise hash used in GetHashCode.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Interval, other.Interval)) return false;
      if (PhotosTaken != other.PhotosTaken) return false;
      if (IntervalType != other.IntervalType) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Interval != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Interval);
      if (PhotosTaken != 0) hash ^= PhotosTaken.GetHashCode();
      // Each default field is left out of the XOR, so a message with all defaults and no unknown
      // fields hashes to 1.
      if (IntervalType != global::Velvivik.Protocol.Protobuf.IntervalType.Unspecified) hash ^= IntervalType.GetHashCode();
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
      if (Interval != 0F) {
        // Tags combine field number times eight with the wire type: 13 is field 1 as fixed 32-bit,
        // 16 is field 2 as varint and 24 is field 3 as varint.
        output.WriteRawTag(13);
        output.WriteFloat(Interval);
      }
      if (PhotosTaken != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(PhotosTaken);
      }
      if (IntervalType != global::Velvivik.Protocol.Protobuf.IntervalType.Unspecified) {
        output.WriteRawTag(24);
        // The enum is written as its integer value, so numbers outside the named members still
        // encode.
        output.WriteEnum((int) IntervalType);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Interval != 0F) {
        size += 1 + 4;
      }
      if (PhotosTaken != 0) {
        // PhotosTaken is a varint whose length grows with the value: 5 takes one byte, 300 takes
        // two and a negative count takes ten, so with tag 16 a value of 300 adds 3.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(PhotosTaken);
      }
      if (IntervalType != global::Velvivik.Protocol.Protobuf.IntervalType.Unspecified) {
        // Enum size is the varint length of its numeric value plus one byte for tag 24.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) IntervalType);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(TimeLapseState other) {
      if (other == null) {
        return;
      }
      // Each field is copied only when other holds a non-default value, so merging can overwrite
      // Interval or PhotosTaken but never set them back to 0, or IntervalType back to Unspecified.
      if (other.Interval != 0F) {
        Interval = other.Interval;
      }
      if (other.PhotosTaken != 0) {
        PhotosTaken = other.PhotosTaken;
      }
      if (other.IntervalType != global::Velvivik.Protocol.Protobuf.IntervalType.Unspecified) {
        IntervalType = other.IntervalType;
      }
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
      // The loop ends when ReadTag returns 0 at the end of the input.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognised tags, including a known field number sent with an unexpected wire type,
            // are kept so that InternalWriteTo writes them back after the known fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 13: {
            Interval = input.ReadFloat();
            break;
          }
          case 16: {
            // A repeated field overwrites the earlier value, so the last occurrence wins.
            PhotosTaken = input.ReadInt32();
            break;
          }
          case 24: {
            // ReadEnum returns a raw integer that is cast without checking, so a value unknown to
            // IntervalType is kept as that number rather than rejected.
            IntervalType = (global::Velvivik.Protocol.Protobuf.IntervalType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
