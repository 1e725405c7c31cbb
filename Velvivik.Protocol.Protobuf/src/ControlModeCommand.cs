/*
 * Carries two enum selections, one vertical and one horizontal, as a protobuf message. Values come
 * in through the setters, the copy constructor, MergeFrom or the parser, and go out through
 * InternalWriteTo, whose length CalculateSize predicts. Unspecified (0) is the default for both
 * fields and counts as absent: it is never written, hashed or merged. The field numbers are 5 and
 * 6 rather than 1 and 2, and the tags in the writer and parser are built from those numbers.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ControlModeCommand : pb::IMessage<ControlModeCommand>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory starts every parse from a message with both fields Unspecified.
    /// </summary>
    private static readonly pb::MessageParser<ControlModeCommand> _parser = new pb::MessageParser<ControlModeCommand>(() => new ControlModeCommand());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ControlModeCommand> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's descriptor by position in MissionPlanningReflection's list, so the
      // index must stay in step with that list.
      get { return global::Velvivik.Protocol.Protobuf.MissionPlanningReflection.Descriptor.MessageTypes[4]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ControlModeCommand() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ControlModeCommand(ControlModeCommand other) : this() {
      // Both fields are enums copied by value, and only the unknown-field set needs cloning, so
      // the copy and the source can be changed independently.
      controlModeVertical_ = other.controlModeVertical_;
      controlModeHorizontal_ = other.controlModeHorizontal_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ControlModeCommand Clone() {
      return new ControlModeCommand(this);
    }

    /// <summary>Field number for the "control_mode_vertical" field.</summary>
    public const int ControlModeVerticalFieldNumber = 5;
    /// <summary>
    /// Starts at Unspecified, whose value is 0, so a new message and one parsed from empty input
    /// are equal.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.ControlModeVertical controlModeVertical_ = global::Velvivik.Protocol.Protobuf.ControlModeVertical.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.ControlModeVertical ControlModeVertical {
      get { return controlModeVertical_; }
      set {
        controlModeVertical_ = value;
      }
    }

    /// <summary>Field number for the "control_mode_horizontal" field.</summary>
    public const int ControlModeHorizontalFieldNumber = 6;
    private global::Velvivik.Protocol.Protobuf.ControlModeHorizontal controlModeHorizontal_ = global::Velvivik.Protocol.Protobuf.ControlModeHorizontal.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.ControlModeHorizontal ControlModeHorizontal {
      get { return controlModeHorizontal_; }
      set {
        controlModeHorizontal_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // A non-ControlModeCommand argument becomes null through the as cast and compares unequal.
      return Equals(other as ControlModeCommand);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ControlModeCommand other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Enums compare by their integer value, and unknown fields must also match for the messages
      // to be equal.
      if (ControlModeVertical != other.ControlModeVertical) return false;
      if (ControlModeHorizontal != other.ControlModeHorizontal) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-default enums feed the hash, and an enum hashes to its integer value. For
      // example, Vertical AutoDepth (2) alone gives 1 ^ 2 = 3.
      if (ControlModeVertical != global::Velvivik.Protocol.Protobuf.ControlModeVertical.Unspecified) hash ^= ControlModeVertical.GetHashCode();
      if (ControlModeHorizontal != global::Velvivik.Protocol.Protobuf.ControlModeHorizontal.Unspecified) hash ^= ControlModeHorizontal.GetHashCode();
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
      // Tag 40 is field 5 with wire type 0 (5 << 3 = 40), and tag 48 is field 6; each enum goes
      // out as its integer value encoded as a varint.
      if (ControlModeVertical != global::Velvivik.Protocol.Protobuf.ControlModeVertical.Unspecified) {
        output.WriteRawTag(40);
        output.WriteEnum((int) ControlModeVertical);
      }
      if (ControlModeHorizontal != global::Velvivik.Protocol.Protobuf.ControlModeHorizontal.Unspecified) {
        output.WriteRawTag(48);
        output.WriteEnum((int) ControlModeHorizontal);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (ControlModeVertical != global::Velvivik.Protocol.Protobuf.ControlModeVertical.Unspecified) {
        // One tag byte plus the varint length of the integer; the declared values 1 to 3 take one
        // byte each, so a command with both fields set is 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ControlModeVertical);
      }
      if (ControlModeHorizontal != global::Velvivik.Protocol.Protobuf.ControlModeHorizontal.Unspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ControlModeHorizontal);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ControlModeCommand other) {
      // A null source is ignored rather than throwing.
      if (other == null) {
        return;
      }
      // Unspecified in other leaves the current value alone, so a merge can switch a mode but
      // never reset it to Unspecified.
      if (other.ControlModeVertical != global::Velvivik.Protocol.Protobuf.ControlModeVertical.Unspecified) {
        ControlModeVertical = other.ControlModeVertical;
      }
      if (other.ControlModeHorizontal != global::Velvivik.Protocol.Protobuf.ControlModeHorizontal.Unspecified) {
        ControlModeHorizontal = other.ControlModeHorizontal;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Parsing runs through InternalMergeFrom and overlays the incoming values on the current
      // ones.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 ends a group, so the loop returns and lets an enclosing parser consume that
      // tag.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag other than 40 or 48 is kept in _unknownFields and written back out
            // unchanged.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 40: {
            // The cast keeps whatever integer was read, so a number that is not a declared member
            // survives as that raw value and is written back as is.
            ControlModeVertical = (global::Velvivik.Protocol.Protobuf.ControlModeVertical) input.ReadEnum();
            break;
          }
          case 48: {
            ControlModeHorizontal = (global::Velvivik.Protocol.Protobuf.ControlModeHorizontal) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
