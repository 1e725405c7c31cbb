/*
 * Wraps one optional nested PositionEstimate message in a protobuf message with a single
 * length-delimited field, and a null nested message means the field is absent. Writing runs
 * WriteTo, then WriteRawMessage, then InternalWriteTo. Reading runs MergeFrom(CodedInputStream),
 * then ReadRawMessage, then InternalMergeFrom. CalculateSize must add up exactly the bytes
 * InternalWriteTo emits. Fields this type does not know are kept in _unknownFields and written
 * back after the known field, so they survive a read-write round trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PositionEstimateTel : pb::IMessage<PositionEstimateTel>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser is shared by all callers, and its factory hands each parse a fresh, empty
    /// instance, so parsed results never share state.
    /// </summary>
    private static readonly pb::MessageParser<PositionEstimateTel> _parser = new pb::MessageParser<PositionEstimateTel>(() => new PositionEstimateTel());
    /// <summary>
    /// Stays null until an unknown field is read or merged in, and every method here treats null as
    /// an empty set.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PositionEstimateTel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by its position in the message list of the TelemetryReflection
      // file descriptor, so this index has to match that list.
      get { return global::Velvivik.Protocol.Protobuf.TelemetryReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PositionEstimateTel() {
      // OnConstruction is a partial method. If no other part of the class implements it, the call
      // is dropped and construction does nothing more.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PositionEstimateTel(PositionEstimateTel other) : this() {
      // The nested message is cloned rather than shared, so editing the copy never changes the
      // source, and null stays null.
      positionEstimate_ = other.positionEstimate_ != null ? other.positionEstimate_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PositionEstimateTel Clone() {
      return new PositionEstimateTel(this);
    }

    /// <summary>Field number for the "position_estimate" field.</summary>
    public const int PositionEstimateFieldNumber = 1;
    private global::Velvivik.Protocol.Protobuf.PositionEstimate positionEstimate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.PositionEstimate PositionEstimate {
      get { return positionEstimate_; }
      set {
        // There is no null check: assigning null clears the field, and it is then neither written
        // nor counted in the size.
        positionEstimate_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PositionEstimateTel);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PositionEstimateTel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and otherwise calls the nested message's own
      // Equals, so the comparison is by value, not by reference.
      if (!object.Equals(PositionEstimate, other.PositionEstimate)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in parts, so with no nested message and no unknown fields the hash is
      // exactly 1.
      int hash = 1;
      if (positionEstimate_ != null) hash ^= PositionEstimate.GetHashCode();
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
      if (positionEstimate_ != null) {
        // Tag 10 is field 1 shifted left three bits (8) plus wire type 2, length-delimited.
        // WriteMessage then writes the nested size followed by its body.
        output.WriteRawTag(10);
        output.WriteMessage(PositionEstimate);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (positionEstimate_ != null) {
        // One byte for tag 10 plus what ComputeMessageSize returns, which covers both the length
        // prefix and the nested body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(PositionEstimate);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PositionEstimateTel other) {
      if (other == null) {
        return;
      }
      if (other.positionEstimate_ != null) {
        // Merging folds the other nested message into this one field by field instead of replacing
        // it. An empty instance is created first so there is something to merge into.
        if (positionEstimate_ == null) {
          PositionEstimate = new global::Velvivik.Protocol.Protobuf.PositionEstimate();
        }
        PositionEstimate.MergeFrom(other.PositionEstimate);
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
      // ReadTag yields 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 marks the end of a group, and returning here hands control back to the reader
      // that opened that group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Every tag other than 10 lands here, including field 1 sent with a different wire
            // type, and is kept as an unknown field.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If field 1 appears more than once in the input, each later copy merges into the
            // message already read rather than replacing it.
            if (positionEstimate_ == null) {
              PositionEstimate = new global::Velvivik.Protocol.Protobuf.PositionEstimate();
            }
            input.ReadMessage(PositionEstimate);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
