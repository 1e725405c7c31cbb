/*
 * Holds one optional nested MultibeamServo message and converts it to and from the protobuf binary
 * format, keeping any fields it does not recognise. Parser builds fresh instances, and
 * InternalMergeFrom reads tags from the stream into them. WriteTo and CalculateSize walk the same
 * field in the same way, so the computed size matches the bytes written. A null servo means
 * absent: it is skipped on write, size and hash, and only a present servo is copied or merged.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class TiltMultibeamCommand : pb::IMessage<TiltMultibeamCommand>
      , pb::IBufferMessage
  {
    /// <summary>
    /// The factory lambda gives every parse its own new instance, so parsed messages never share
    /// state through the static parser.
    /// </summary>
    private static readonly pb::MessageParser<TiltMultibeamCommand> _parser = new pb::MessageParser<TiltMultibeamCommand>(() => new TiltMultibeamCommand());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<TiltMultibeamCommand> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's descriptor by its position in the reflection data's message list; the
      // index must stay in step with that list's order, or reflection and JSON output would
      // describe a different message.
      get { return global::Velvivik.Protocol.Protobuf.MissionPlanningReflection.Descriptor.MessageTypes[8]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TiltMultibeamCommand() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TiltMultibeamCommand(TiltMultibeamCommand other) : this() {
      // Calls Clone on the nested message instead of sharing the reference, so editing the copy's
      // servo does not go through the source's reference; null stays null.
      multibeamServo_ = other.multibeamServo_ != null ? other.multibeamServo_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TiltMultibeamCommand Clone() {
      return new TiltMultibeamCommand(this);
    }

    /// <summary>Field number for the "multibeam_servo" field.</summary>
    public const int MultibeamServoFieldNumber = 1;
    private global::Velvivik.Protocol.Protobuf.MultibeamServo multibeamServo_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.MultibeamServo MultibeamServo {
      get { return multibeamServo_; }
      set {
        multibeamServo_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as TiltMultibeamCommand);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(TiltMultibeamCommand other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null servos as equal and a null against a set servo as different,
      // then defers to the servo's own Equals.
      if (!object.Equals(MultibeamServo, other.MultibeamServo)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Hashing starts at 1 and XORs in only present parts, so an absent servo contributes nothing
      // and matches the null rule used by Equals.
      if (multibeamServo_ != null) hash ^= MultibeamServo.GetHashCode();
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
      if (multibeamServo_ != null) {
        // Tag 10 is field number 1 shifted left by three (8) plus wire type 2 for a
        // length-delimited message; the servo bytes follow with their length prefix.
        output.WriteRawTag(10);
        output.WriteMessage(MultibeamServo);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (multibeamServo_ != null) {
        // One byte for tag 10 plus the value ComputeMessageSize returns for the servo and its
        // length prefix; this must agree with what InternalWriteTo emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(MultibeamServo);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(TiltMultibeamCommand other) {
      if (other == null) {
        return;
      }
      if (other.multibeamServo_ != null) {
        if (multibeamServo_ == null) {
          // A missing servo is created empty first so the incoming servo is merged into an
          // instance owned by this message rather than assigned, and this message never ends up
          // holding the other message's servo object.
          MultibeamServo = new global::Velvivik.Protocol.Protobuf.MultibeamServo();
        }
        MultibeamServo.MergeFrom(other.MultibeamServo);
      }
      // Unknown fields from other are combined into this message's set, so data this class cannot
      // name still round-trips.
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
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag other than 10, including field 1 sent with a different wire type, is stored
            // as an unknown field rather than rejected.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            if (multibeamServo_ == null) {
              // If field 1 appears more than once, later occurrences merge into the same servo
              // instance rather than replacing it.
              MultibeamServo = new global::Velvivik.Protocol.Protobuf.MultibeamServo();
            }
            input.ReadMessage(MultibeamServo);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
