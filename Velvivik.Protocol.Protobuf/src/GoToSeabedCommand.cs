/*
 * Holds one float, DesiredSpeed, and converts it to and from the protocol buffers binary format.
 * Reads enter through Parser or MergeFrom(CodedInputStream), and the library routes them into
 * InternalMergeFrom. Writes enter through WriteTo, which routes into InternalWriteTo, and
 * CalculateSize must count exactly the bytes that method emits. Both paths share desiredSpeed_ and
 * _unknownFields, which keeps fields this type does not recognise so they survive a
 * read-then-write round trip. Zero counts as absent: it is never written, never merged over
 * another value and adds nothing to the hash.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GoToSeabedCommand : pb::IMessage<GoToSeabedCommand>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser shared by all callers; its factory calls the parameterless constructor, so every
    /// parse starts from a message whose speed is 0.
    /// </summary>
    private static readonly pb::MessageParser<GoToSeabedCommand> _parser = new pb::MessageParser<GoToSeabedCommand>(() => new GoToSeabedCommand());
    /// <summary>
    /// Stays null until an unrecognised field is read or merged in; every member below checks for
    /// null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<GoToSeabedCommand> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 12 picks this type's entry from the MissionPlanning file descriptor; it must match
      // the message's position there, or reflection and JSON formatting will describe the wrong
      // type.
      get { return global::Velvivik.Protocol.Protobuf.MissionPlanningReflection.Descriptor.MessageTypes[12]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GoToSeabedCommand() {
      OnConstruction();
    }

    /// <summary>
    /// Hook run by every constructor, including the copy constructor through this(); with no
    /// implementing declaration the call has no effect.
    /// </summary>
    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GoToSeabedCommand(GoToSeabedCommand other) : this() {
      desiredSpeed_ = other.desiredSpeed_;
      // The unknown fields are cloned, not shared, so merging into the copy later does not change
      // the source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GoToSeabedCommand Clone() {
      return new GoToSeabedCommand(this);
    }

    /// <summary>Field number for the "desired_speed" field.</summary>
    public const int DesiredSpeedFieldNumber = 1;
    private float desiredSpeed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float DesiredSpeed {
      get { return desiredSpeed_; }
      set {
        desiredSpeed_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as GoToSeabedCommand);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GoToSeabedCommand other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares bit patterns rather than using float ==, so a NaN speed equals another NaN with
      // the same bits, where == would report them unequal.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(DesiredSpeed, other.DesiredSpeed)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each present part, so a message with speed 0 and no unknown fields
      // hashes to 1.
      int hash = 1;
      if (DesiredSpeed != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(DesiredSpeed);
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
      if (DesiredSpeed != 0F) {
        // Tag 13 is field 1 with wire type 5, a fixed 32-bit value: (1 << 3) | 5 = 13. The four
        // bytes of the float follow it.
        output.WriteRawTag(13);
        output.WriteFloat(DesiredSpeed);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (DesiredSpeed != 0F) {
        // One tag byte plus four float bytes, so a non-zero speed always costs exactly 5 bytes.
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(GoToSeabedCommand other) {
      if (other == null) {
        return;
      }
      // Only a non-zero speed overwrites. Merging a message whose speed is 0 into one whose speed
      // is 2.5 leaves 2.5.
      if (other.DesiredSpeed != 0F) {
        DesiredSpeed = other.DesiredSpeed;
      }
      // Unknown fields from both messages are combined, not replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Fields read from the stream merge into the current values instead of resetting the message
      // first.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // A tag of 0 ends the input for this message. A repeated field 1 simply overwrites the
      // earlier value.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any other tag is kept as an unknown field. This includes field 1 sent with a
            // different wire type, such as tag 8 for a varint.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 13: {
            DesiredSpeed = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
