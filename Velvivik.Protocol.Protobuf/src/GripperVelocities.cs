/*
 * Stores two floats, GripVelocity and RotateVelocity, and converts them to and from the protocol
 * buffers binary format. Input flows from Parser or MergeFrom(CodedInputStream) into
 * InternalMergeFrom, which dispatches on each tag to the matching property. Output flows from
 * WriteTo into InternalWriteTo, which writes the fields in number order, and CalculateSize must
 * predict the same byte count. The two floats and _unknownFields are the shared state. Each
 * velocity is handled on its own, and a value of 0 counts as unset for writing, merging and
 * hashing.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GripperVelocities : pb::IMessage<GripperVelocities>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Parser shared by all callers; each parse starts from a new instance with both velocities at
    /// 0.
    /// </summary>
    private static readonly pb::MessageParser<GripperVelocities> _parser = new pb::MessageParser<GripperVelocities>(() => new GripperVelocities());
    /// <summary>
    /// Holds unrecognised fields for round-tripping. It remains null until one is read or merged,
    /// so every use is null-checked.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<GripperVelocities> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 18 picks this message from the MessageFormats file descriptor; it must line up with
      // the message's position there.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[18]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GripperVelocities() {
      OnConstruction();
    }

    /// <summary>
    /// Called from both constructors, the copy constructor reaching it through this(); it has no
    /// effect without an implementing declaration.
    /// </summary>
    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GripperVelocities(GripperVelocities other) : this() {
      // Both floats are copied by value and the unknown fields are cloned, so the copy shares no
      // mutable state with the source.
      gripVelocity_ = other.gripVelocity_;
      rotateVelocity_ = other.rotateVelocity_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GripperVelocities Clone() {
      return new GripperVelocities(this);
    }

    /// <summary>Field number for the "grip_velocity" field.</summary>
    public const int GripVelocityFieldNumber = 1;
    private float gripVelocity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float GripVelocity {
      get { return gripVelocity_; }
      set {
        gripVelocity_ = value;
      }
    }

    /// <summary>Field number for the "rotate_velocity" field.</summary>
    public const int RotateVelocityFieldNumber = 2;
    private float rotateVelocity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float RotateVelocity {
      get { return rotateVelocity_; }
      set {
        rotateVelocity_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as GripperVelocities);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GripperVelocities other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Each velocity is compared by bit pattern, so NaN values with the same bits are equal. Any
      // single difference returns false before unknown fields are compared.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(GripVelocity, other.GripVelocity)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(RotateVelocity, other.RotateVelocity)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Each non-zero velocity's hash is XORed into a seed of 1. If both velocities are 1.5, their
      // identical hashes cancel and the result is 1, the same as for an empty message; Equals
      // still tells such messages apart.
      int hash = 1;
      if (GripVelocity != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(GripVelocity);
      if (RotateVelocity != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(RotateVelocity);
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
      if (GripVelocity != 0F) {
        // Tag 13 is field 1 as a fixed 32-bit value: (1 << 3) | 5.
        output.WriteRawTag(13);
        output.WriteFloat(GripVelocity);
      }
      if (RotateVelocity != 0F) {
        // Tag 21 is field 2 as a fixed 32-bit value: (2 << 3) | 5 = 21. Writing in field-number
        // order places grip before rotate.
        output.WriteRawTag(21);
        output.WriteFloat(RotateVelocity);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // Each set velocity costs a one-byte tag plus four bytes, so a message with both set and no
      // unknown fields is 10 bytes, and one with only RotateVelocity set is 5.
      if (GripVelocity != 0F) {
        size += 1 + 4;
      }
      if (RotateVelocity != 0F) {
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(GripperVelocities other) {
      if (other == null) {
        return;
      }
      // The two fields merge independently: only non-zero values overwrite. With this (1, 2) and
      // other (0, 3), the result is (1, 3).
      if (other.GripVelocity != 0F) {
        GripVelocity = other.GripVelocity;
      }
      if (other.RotateVelocity != 0F) {
        RotateVelocity = other.RotateVelocity;
      }
      // Unknown fields from other are added to this message's set rather than replacing it.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Values read are applied on top of the current ones; the message is not cleared first.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // A tag of 0 marks the end of this message's input. When a field appears more than once, its
      // last value stays.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Tags other than 13 and 21 are kept as unknown fields, including fields 1 or 2 sent
            // with a wire type other than fixed 32-bit.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 13: {
            GripVelocity = input.ReadFloat();
            break;
          }
          case 21: {
            RotateVelocity = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
