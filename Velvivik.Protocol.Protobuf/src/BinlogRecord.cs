/*
 * Wraps an arbitrary packed message and two timestamps in a protocol buffers record, using the
 * library's Any and Timestamp types as embedded messages. All three fields are references that
 * stay null until set or read, and every method checks for null first, so an absent field stays
 * distinct from an empty one. Writing emits each present field as a length-delimited submessage,
 * and CalculateSize predicts the same bytes. Both merge paths fold data into existing submessages
 * instead of replacing them. Copying clones the submessages, so a copy and its source never share
 * mutable state.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class BinlogRecord : pb::IMessage<BinlogRecord>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One shared parser serves every parse, and its factory returns a new empty record with all
    /// three fields null.
    /// </summary>
    private static readonly pb::MessageParser<BinlogRecord> _parser = new pb::MessageParser<BinlogRecord>(() => new BinlogRecord());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<BinlogRecord> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 0 selects this type as the first entry in the shared file descriptor's message list,
      // so it must match the order of definitions there.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public BinlogRecord() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public BinlogRecord(BinlogRecord other) : this() {
      // Each submessage is cloned when present, so changing the copy's payload or timestamps never
      // alters the source; a null stays null.
      payload_ = other.payload_ != null ? other.payload_.Clone() : null;
      unixTimestamp_ = other.unixTimestamp_ != null ? other.unixTimestamp_.Clone() : null;
      clockMonotonic_ = other.clockMonotonic_ != null ? other.clockMonotonic_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public BinlogRecord Clone() {
      return new BinlogRecord(this);
    }

    /// <summary>Field number for the "payload" field.</summary>
    public const int PayloadFieldNumber = 1;
    /// <summary>
    /// The payload stays packed, and nothing in this class inspects or unpacks its contents.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Any payload_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Any Payload {
      get { return payload_; }
      set {
        payload_ = value;
      }
    }

    /// <summary>Field number for the "unix_timestamp" field.</summary>
    public const int UnixTimestampFieldNumber = 2;
    /// <summary>
    /// Setters store the given reference as is, so an assigned Timestamp stays shared with the
    /// caller; assigning null removes the field from output, size and equality.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp unixTimestamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp UnixTimestamp {
      get { return unixTimestamp_; }
      set {
        unixTimestamp_ = value;
      }
    }

    /// <summary>Field number for the "clock_monotonic" field.</summary>
    public const int ClockMonotonicFieldNumber = 3;
    private global::Google.Protobuf.WellKnownTypes.Timestamp clockMonotonic_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp ClockMonotonic {
      get { return clockMonotonic_; }
      set {
        clockMonotonic_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as BinlogRecord);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(BinlogRecord other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two nulls as equal and otherwise defers to the submessages' own value
      // equality, so separate instances with the same contents compare equal.
      if (!object.Equals(Payload, other.Payload)) return false;
      if (!object.Equals(UnixTimestamp, other.UnixTimestamp)) return false;
      if (!object.Equals(ClockMonotonic, other.ClockMonotonic)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Null fields add nothing to the hash, which agrees with Equals treating two nulls as equal.
      if (payload_ != null) hash ^= Payload.GetHashCode();
      if (unixTimestamp_ != null) hash ^= UnixTimestamp.GetHashCode();
      if (clockMonotonic_ != null) hash ^= ClockMonotonic.GetHashCode();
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
      // A present submessage is written even when empty, as a tag and a zero length, which keeps
      // it distinct from an absent field on the next read.
      if (payload_ != null) {
        // Tag 10 is field number 1 shifted left three bits with wire type 2 (length-delimited); 18
        // and 26 follow for fields 2 and 3.
        output.WriteRawTag(10);
        output.WriteMessage(Payload);
      }
      if (unixTimestamp_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(UnixTimestamp);
      }
      if (clockMonotonic_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(ClockMonotonic);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (payload_ != null) {
        // ComputeMessageSize counts the submessage bytes plus the varint length prefix, so an
        // empty Timestamp costs 2 bytes including the tag.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Payload);
      }
      if (unixTimestamp_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UnixTimestamp);
      }
      if (clockMonotonic_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ClockMonotonic);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(BinlogRecord other) {
      if (other == null) {
        return;
      }
      // When the other record holds a submessage, an empty target is created if needed and the
      // other one is merged into it field by field. Fields of the existing submessage that the
      // other leaves at default are kept, and a null in the other record never clears anything
      // here.
      if (other.payload_ != null) {
        if (payload_ == null) {
          Payload = new global::Google.Protobuf.WellKnownTypes.Any();
        }
        Payload.MergeFrom(other.Payload);
      }
      if (other.unixTimestamp_ != null) {
        if (unixTimestamp_ == null) {
          UnixTimestamp = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        UnixTimestamp.MergeFrom(other.UnixTimestamp);
      }
      if (other.clockMonotonic_ != null) {
        if (clockMonotonic_ == null) {
          ClockMonotonic = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        ClockMonotonic.MergeFrom(other.ClockMonotonic);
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
      // Reading stops when ReadTag returns 0 at the end of the input or of the enclosing length
      // limit.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognised tags are stored and written back after the known fields by
            // InternalWriteTo.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // If the same field appears more than once, its data is merged into the instance created
          // by the first occurrence rather than replacing it, per the protocol buffers rule for
          // embedded messages.
          case 10: {
            if (payload_ == null) {
              Payload = new global::Google.Protobuf.WellKnownTypes.Any();
            }
            // ReadMessage reads the length prefix and confines parsing of the submessage to that
            // many bytes.
            input.ReadMessage(Payload);
            break;
          }
          case 18: {
            if (unixTimestamp_ == null) {
              UnixTimestamp = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(UnixTimestamp);
            break;
          }
          case 26: {
            if (clockMonotonic_ == null) {
              ClockMonotonic = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(ClockMonotonic);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
