/*
 * Wraps one optional DepthSetPoint as field 1 of a protobuf message. Unlike the scalar fields of
 * the other messages, presence here is tracked by null: a null DepthSetPoint is left off the wire,
 * while a non-null one is written even when all its fields are default. Copying deep-clones the
 * nested message, merging combines nested fields instead of replacing the instance, and parsing
 * allocates the nested message the first time its tag appears. CalculateSize and InternalWriteTo
 * must agree, because the nested message is framed by a length prefix computed from its size.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class DepthSetPointCommand : pb::IMessage<DepthSetPointCommand>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser; each parse starts from a new DepthSetPointCommand with a null DepthSetPoint.
    /// </summary>
    private static readonly pb::MessageParser<DepthSetPointCommand> _parser = new pb::MessageParser<DepthSetPointCommand>(() => new DepthSetPointCommand());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<DepthSetPointCommand> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Velvivik.Protocol.Protobuf.MissionPlanningReflection.Descriptor.MessageTypes[6]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DepthSetPointCommand() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DepthSetPointCommand(DepthSetPointCommand other) : this() {
      // Deep copy through DepthSetPoint.Clone, so editing the copy's nested fields leaves the
      // source untouched; null stays null.
      depthSetPoint_ = other.depthSetPoint_ != null ? other.depthSetPoint_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DepthSetPointCommand Clone() {
      return new DepthSetPointCommand(this);
    }

    /// <summary>Field number for the "depth_set_point" field.</summary>
    public const int DepthSetPointFieldNumber = 1;
    /// <summary>
    /// Null means absent; the setter stores the reference it is given, so the caller and the
    /// command share that instance.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.DepthSetPoint depthSetPoint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.DepthSetPoint DepthSetPoint {
      get { return depthSetPoint_; }
      set {
        depthSetPoint_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as DepthSetPointCommand);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(DepthSetPointCommand other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals is true when both are null, false when only one is, and otherwise calls
      // DepthSetPoint.Equals, so nested contents are compared rather than references.
      if (!object.Equals(DepthSetPoint, other.DepthSetPoint)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // An empty nested message hashes to 1, so even an empty but present DepthSetPoint changes
      // the result compared with null.
      if (depthSetPoint_ != null) hash ^= DepthSetPoint.GetHashCode();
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
      if (depthSetPoint_ != null) {
        // Tag 10 is field 1 (1 << 3 = 8) plus wire type 2, length-delimited.
        output.WriteRawTag(10);
        // WriteMessage writes the nested size as a varint and then the nested fields; an empty
        // DepthSetPoint still yields the tag and a zero length, 2 bytes.
        output.WriteMessage(DepthSetPoint);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (depthSetPoint_ != null) {
        // ComputeMessageSize includes the length prefix. Example: Depth 5 and SpeedToDepth 1 make
        // the nested message 10 bytes, so this field costs 1 tag + 1 length + 10 = 12 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DepthSetPoint);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(DepthSetPointCommand other) {
      if (other == null) {
        return;
      }
      if (other.depthSetPoint_ != null) {
        // A fresh instance is created instead of taking other's, so the two commands never share a
        // nested object.
        if (depthSetPoint_ == null) {
          DepthSetPoint = new global::Velvivik.Protocol.Protobuf.DepthSetPoint();
        }
        // Nested fields merge one by one, so values that are default in other keep this message's
        // values.
        DepthSetPoint.MergeFrom(other.DepthSetPoint);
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
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Repeated occurrences of field 1 merge into the same instance, so later bytes
            // override only the nested fields they carry.
            if (depthSetPoint_ == null) {
              DepthSetPoint = new global::Velvivik.Protocol.Protobuf.DepthSetPoint();
            }
            // ReadMessage reads the length prefix and limits the nested parse to that many bytes,
            // so the nested loop's ReadTag returns 0 at the submessage's end.
            input.ReadMessage(DepthSetPoint);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
