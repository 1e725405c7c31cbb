/*
 * Carries a single float, WaitForSeconds, as a protobuf message and converts it to and from the
 * binary format. Reads go through Parser or MergeFrom(CodedInputStream) into InternalMergeFrom.
 * Writes go through WriteTo into InternalWriteTo, and CalculateSize predicts their length. A value
 * of 0 is never written and never overwrites on merge, so an unset field and 0 cannot be told
 * apart. Unrecognised fields are held in _unknownFields and written back unchanged.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class WaitForCommand : pb::IMessage<WaitForCommand>
      , pb::IBufferMessage
  {
    /// <summary>
    /// A single parser is shared by all callers. Its factory builds a new instance for each parse.
    /// </summary>
    private static readonly pb::MessageParser<WaitForCommand> _parser = new pb::MessageParser<WaitForCommand>(() => new WaitForCommand());
    /// <summary>
    /// Null until an unknown field arrives. Every user checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<WaitForCommand> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Position of this message in the descriptor list of MissionPlanningReflection. It must
      // match, or reflection would describe a different message.
      get { return global::Velvivik.Protocol.Protobuf.MissionPlanningReflection.Descriptor.MessageTypes[9]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public WaitForCommand() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public WaitForCommand(WaitForCommand other) : this() {
      waitForSeconds_ = other.waitForSeconds_;
      // The float copies by value. The unknown field set is cloned so the copy owns its own.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public WaitForCommand Clone() {
      return new WaitForCommand(this);
    }

    /// <summary>Field number for the "wait_for_seconds" field.</summary>
    public const int WaitForSecondsFieldNumber = 1;
    private float waitForSeconds_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float WaitForSeconds {
      get { return waitForSeconds_; }
      set {
        waitForSeconds_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as WaitForCommand);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(WaitForCommand other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Bitwise float comparison, so NaN equals NaN while 0.0 differs from -0.0.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(WaitForSeconds, other.WaitForSeconds)) return false;
      // Unknown fields count toward equality as well.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // XOR of 1 with the hashes of the non-default parts. This mirrors what Equals compares, so
      // equal messages hash alike.
      int hash = 1;
      if (WaitForSeconds != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(WaitForSeconds);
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
      // -0.0 compares equal to 0 here, so it is skipped too and reads back as 0.
      if (WaitForSeconds != 0F) {
        // Tag 13 is (1 << 3) | 5: field number 1 with wire type 5, a fixed 32-bit value.
        output.WriteRawTag(13);
        output.WriteFloat(WaitForSeconds);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (WaitForSeconds != 0F) {
        // One tag byte plus four bytes of float, so a set value costs 5 bytes. This must match
        // what InternalWriteTo emits.
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(WaitForCommand other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Merging keeps the current value when the source holds 0, so a merge cannot clear the wait
      // time.
      if (other.WaitForSeconds != 0F) {
        WaitForSeconds = other.WaitForSeconds;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // The stream reads into this message by calling back into InternalMergeFrom.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // A zero tag means the input is exhausted.
      while ((tag = input.ReadTag()) != 0) {
      // An end-group wire type stops reading and returns to the caller.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unmatched tags are kept instead of discarded. This includes field 1 with a
            // non-32-bit wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 13: {
            // If the tag repeats, the later value replaces the earlier one.
            WaitForSeconds = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
