/*
 * Holds a protobuf message pairing a CameraAction enum (field 1) with a float ActionParam (field
 * 2), and implements its copying, bitwise comparison, hashing, sizing, writing and parsing.
 * Writing runs WriteTo, WriteRawMessage, InternalWriteTo; parsing runs Parser or
 * MergeFrom(CodedInputStream), ReadRawMessage, InternalMergeFrom. Each field is skipped when at
 * its default, Unspecified or 0, so an all-default message with no unknown fields serialises to
 * zero bytes. Tags the parser does not know are held in _unknownFields and written back, so they
 * survive a round trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class CameraCommand : pb::IMessage<CameraCommand>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One shared parser whose factory returns a new CameraCommand for every parse.
    /// </summary>
    private static readonly pb::MessageParser<CameraCommand> _parser = new pb::MessageParser<CameraCommand>(() => new CameraCommand());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<CameraCommand> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index of this message in the MissionPlanningReflection descriptor, not the
      // MessageFormatsReflection one used by the other messages here; it must match that
      // descriptor's message order.
      get { return global::Velvivik.Protocol.Protobuf.MissionPlanningReflection.Descriptor.MessageTypes[10]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CameraCommand() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CameraCommand(CameraCommand other) : this() {
      // Runs after OnConstruction; both fields are value types copied directly, and only the
      // unknown-field set goes through Clone.
      cameraAction_ = other.cameraAction_;
      actionParam_ = other.actionParam_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CameraCommand Clone() {
      return new CameraCommand(this);
    }

    /// <summary>Field number for the "camera_action" field.</summary>
    public const int CameraActionFieldNumber = 1;
    /// <summary>
    /// Default Unspecified, numeric 0, which is neither written nor hashed.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.CameraAction cameraAction_ = global::Velvivik.Protocol.Protobuf.CameraAction.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.CameraAction CameraAction {
      get { return cameraAction_; }
      set {
        cameraAction_ = value;
      }
    }

    /// <summary>Field number for the "action_param" field.</summary>
    public const int ActionParamFieldNumber = 2;
    /// <summary>
    /// 0 is the default, so an explicit 0 and an absent field look the same after a round trip.
    /// </summary>
    private float actionParam_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float ActionParam {
      get { return actionParam_; }
      set {
        actionParam_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as CameraCommand);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(CameraCommand other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares enum numbers, so an undefined action number equals the same undefined number.
      if (CameraAction != other.CameraAction) return false;
      // Bitwise float comparison: identical NaNs are equal and 0 differs from -0.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ActionParam, other.ActionParam)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Defaults are skipped, so a default message hashes to 1.
      if (CameraAction != global::Velvivik.Protocol.Protobuf.CameraAction.Unspecified) hash ^= CameraAction.GetHashCode();
      if (ActionParam != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ActionParam);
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
      if (CameraAction != global::Velvivik.Protocol.Protobuf.CameraAction.Unspecified) {
        // Tag 8: field 1, varint wire type, (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteEnum((int) CameraAction);
      }
      if (ActionParam != 0F) {
        // Tag 21: field 2, fixed 32-bit wire type, (2 << 3) | 5.
        output.WriteRawTag(21);
        output.WriteFloat(ActionParam);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (CameraAction != global::Velvivik.Protocol.Protobuf.CameraAction.Unspecified) {
        // Tag byte plus the varint of the action number; actions 1 to 6 take one byte, so this
        // adds 2, and with a nonzero ActionParam as well the message is 2 + 5 = 7 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) CameraAction);
      }
      if (ActionParam != 0F) {
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(CameraCommand other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite: merging {TakePhoto, 0} into {StartRecording, 2.5} gives
      // {TakePhoto, 2.5}.
      if (other.CameraAction != global::Velvivik.Protocol.Protobuf.CameraAction.Unspecified) {
        CameraAction = other.CameraAction;
      }
      if (other.ActionParam != 0F) {
        ActionParam = other.ActionParam;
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
      // Low three bits equal to 4 mark the end of a group, so the loop stops there.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Other tags, including field 1 or 2 with the wrong wire type, are kept as unknown
            // fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // The cast keeps undefined action numbers as they are, and they are written back
            // unchanged.
            CameraAction = (global::Velvivik.Protocol.Protobuf.CameraAction) input.ReadEnum();
            break;
          }
          case 21: {
            // A repeated field keeps the last value read.
            ActionParam = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
