/*
 * Carries two float figures, sent and received, as a protobuf message. WriteTo hands off to
 * InternalWriteTo, parsing comes through Parser or MergeFrom(CodedInputStream) into
 * InternalMergeFrom, and CalculateSize must match the bytes written. Both fields treat zero as
 * unset, so a zero is neither written nor merged. Unrecognised fields are held in _unknownFields
 * and written back after the known ones.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class IperfStatus : pb::IMessage<IperfStatus>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Each parse gets a fresh instance from the factory.
    /// </summary>
    private static readonly pb::MessageParser<IperfStatus> _parser = new pb::MessageParser<IperfStatus>(() => new IperfStatus());
    /// <summary>
    /// Null until an unrecognised field is read or merged.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<IperfStatus> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Taken by position from the message list of MessageFormatsReflection.Descriptor; JSON
      // output and ToString read field names from it.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[51]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public IperfStatus() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public IperfStatus(IperfStatus other) : this() {
      // Both fields are plain floats, so the copy is complete once the unknown field set is
      // cloned.
      sent_ = other.sent_;
      received_ = other.received_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public IperfStatus Clone() {
      return new IperfStatus(this);
    }

    /// <summary>Field number for the "sent" field.</summary>
    public const int SentFieldNumber = 1;
    /// <summary>
    /// Zero cannot be told apart from never set.
    /// </summary>
    private float sent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Sent {
      get { return sent_; }
      set {
        sent_ = value;
      }
    }

    /// <summary>Field number for the "received" field.</summary>
    public const int ReceivedFieldNumber = 2;
    private float received_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Received {
      get { return received_; }
      set {
        received_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as IperfStatus);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(IperfStatus other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Bitwise comparison: a NaN equals a NaN with the same bits, and 0.0 differs from -0.0 here.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Sent, other.Sent)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Received, other.Received)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-zero fields feed the hash, so an empty message hashes to 1.
      if (Sent != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Sent);
      if (Received != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Received);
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
      if (Sent != 0F) {
        // Tag 13 is (1 << 3) | 5, a fixed 32-bit value; Received below uses 21, which is (2 << 3)
        // | 5.
        output.WriteRawTag(13);
        output.WriteFloat(Sent);
      }
      if (Received != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(Received);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // Each set float costs one tag byte plus four data bytes, so with both set and no unknown
      // fields the message is 10 bytes.
      if (Sent != 0F) {
        size += 1 + 4;
      }
      if (Received != 0F) {
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(IperfStatus other) {
      if (other == null) {
        return;
      }
      // A zero in the source never clears a value here: merging {Sent 0, Received 3} into {Sent 5,
      // Received 1} gives {Sent 5, Received 3}.
      if (other.Sent != 0F) {
        Sent = other.Sent;
      }
      if (other.Received != 0F) {
        Received = other.Received;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Merges onto current values rather than starting from empty.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 is end-group; returning leaves the group's close to the caller.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unmatched tags, including field 1 or 2 sent with another wire type, are kept as
            // unknown fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 13: {
            // A later occurrence overwrites an earlier one.
            Sent = input.ReadFloat();
            break;
          }
          case 21: {
            Received = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
