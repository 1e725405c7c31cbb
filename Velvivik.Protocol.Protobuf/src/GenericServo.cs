/*
 * Carries a float value together with a GuestPortNumber as a protobuf message, with encoding,
 * decoding, equality and merging all worked out field by field. Output goes from WriteTo into
 * InternalWriteTo, which leaves out a zero Value and an Unspecified port, and CalculateSize has to
 * leave out exactly the same fields so that the size matches. Input goes from
 * MergeFrom(CodedInputStream) into InternalMergeFrom, which matches exact tags and keeps anything
 * else in _unknownFields so it can be written out again after the known fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GenericServo : pb::IMessage<GenericServo>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Every parse starts from a new empty instance made by this lambda, and one parser instance
    /// serves all callers through Parser.
    /// </summary>
    private static readonly pb::MessageParser<GenericServo> _parser = new pb::MessageParser<GenericServo>(() => new GenericServo());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<GenericServo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Finds this message type at position 67 in the MessageFormatsReflection descriptor's
      // message list; the index has to match that list's order.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[67]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GenericServo() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GenericServo(GenericServo other) : this() {
      // The float and the enum are copied by value; the unknown fields go through
      // UnknownFieldSet.Clone so the copy holds its own set.
      value_ = other.value_;
      guestPortNumber_ = other.guestPortNumber_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GenericServo Clone() {
      return new GenericServo(this);
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 1;
    private float value_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    /// <summary>Field number for the "guest_port_number" field.</summary>
    public const int GuestPortNumberFieldNumber = 2;
    /// <summary>
    /// Starts at Unspecified, the zero value, which InternalWriteTo treats as unset and does not
    /// put on the wire.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.GuestPortNumber guestPortNumber_ = global::Velvivik.Protocol.Protobuf.GuestPortNumber.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.GuestPortNumber GuestPortNumber {
      get { return guestPortNumber_; }
      set {
        guestPortNumber_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as GenericServo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GenericServo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Uses a bitwise float comparison, so equal NaN bit patterns match while 0 and -0 are
      // treated as different values.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Value, other.Value)) return false;
      if (GuestPortNumber != other.GuestPortNumber) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Value != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Value);
      // Only fields away from their default change the hash, so a message with nothing set and no
      // unknown fields hashes to 1.
      if (GuestPortNumber != global::Velvivik.Protocol.Protobuf.GuestPortNumber.Unspecified) hash ^= GuestPortNumber.GetHashCode();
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
      if (Value != 0F) {
        // Tag 13 means field 1 with wire type 5, a fixed 32-bit value, written as four bytes; -0
        // passes the check above as 0F and is skipped.
        output.WriteRawTag(13);
        output.WriteFloat(Value);
      }
      if (GuestPortNumber != global::Velvivik.Protocol.Protobuf.GuestPortNumber.Unspecified) {
        // Tag 16 means field 2 with wire type 0, so the enum's integer value is written as a
        // varint.
        output.WriteRawTag(16);
        output.WriteEnum((int) GuestPortNumber);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Value != 0F) {
        size += 1 + 4;
      }
      if (GuestPortNumber != global::Velvivik.Protocol.Protobuf.GuestPortNumber.Unspecified) {
        // An enum whose underlying value is 3 needs one varint byte, so with the tag it adds 2;
        // values from 128 to 16383 need two varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) GuestPortNumber);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(GenericServo other) {
      if (other == null) {
        return;
      }
      if (other.Value != 0F) {
        Value = other.Value;
      }
      // A default Value or an Unspecified port in the other message leaves this message's field as
      // it is, so a merge never resets either field.
      if (other.GuestPortNumber != global::Velvivik.Protocol.Protobuf.GuestPortNumber.Unspecified) {
        GuestPortNumber = other.GuestPortNumber;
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
      // Loops until ReadTag returns 0 at the end of the available input; if a tag repeats, the
      // later value replaces the earlier one.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 13: {
            Value = input.ReadFloat();
            break;
          }
          case 16: {
            // The cast takes any integer, so a number with no named GuestPortNumber member is
            // stored as it is and written back unchanged.
            GuestPortNumber = (global::Velvivik.Protocol.Protobuf.GuestPortNumber) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
