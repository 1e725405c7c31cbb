/*
 * Wraps one optional Google.Protobuf Timestamp, UnixTimestamp, as a protobuf message. A null
 * unixTimestamp_ means the field is absent: it is skipped when writing, sizing and hashing, and it
 * equals only another absent one. Writing and parsing both pass through the IBufferMessage
 * methods, which encode the timestamp as field 1 with tag 10, a length-delimited nested message.
 * Merging, from either another SystemTime or from bytes, merges into the existing Timestamp
 * instead of replacing it.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class SystemTime : pb::IMessage<SystemTime>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<SystemTime> _parser = new pb::MessageParser<SystemTime>(() => new SystemTime());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<SystemTime> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 17 in the MessageFormatsReflection descriptor's message list; the index must match
      // this message's position there.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[17]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SystemTime() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SystemTime(SystemTime other) : this() {
      // Deep copy: the Timestamp is cloned, so changing the copy's seconds or nanos leaves the
      // source alone.
      unixTimestamp_ = other.unixTimestamp_ != null ? other.unixTimestamp_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SystemTime Clone() {
      return new SystemTime(this);
    }

    /// <summary>Field number for the "unix_timestamp" field.</summary>
    public const int UnixTimestampFieldNumber = 1;
    /// <summary>
    /// Null means absent. A Timestamp that is set but all zero is still present and is written as
    /// tag 10 followed by length 0, two bytes in all.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp unixTimestamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp UnixTimestamp {
      get { return unixTimestamp_; }
      set {
        // There is no null check, so assigning null clears the field. The reference is stored as
        // given, and later changes to that Timestamp show up here.
        unixTimestamp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as SystemTime);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SystemTime other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles null on either side and otherwise compares the two timestamps by
      // value.
      if (!object.Equals(UnixTimestamp, other.UnixTimestamp)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // An absent timestamp leaves hash at 1 for an otherwise empty message, while a present one
      // adds its value-based hash.
      if (unixTimestamp_ != null) hash ^= UnixTimestamp.GetHashCode();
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
      if (unixTimestamp_ != null) {
        output.WriteRawTag(10);
        // WriteMessage writes the nested message's length first and then its bytes.
        output.WriteMessage(UnixTimestamp);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (unixTimestamp_ != null) {
        // Adds one tag byte plus the nested size with its length prefix. A Timestamp with seconds
        // = 1 and no nanos costs 1 + 1 + 2 = 4 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(UnixTimestamp);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SystemTime other) {
      if (other == null) {
        return;
      }
      if (other.unixTimestamp_ != null) {
        // An absent local timestamp is first created empty, so the merge below copies the other
        // side's set parts into it.
        if (unixTimestamp_ == null) {
          UnixTimestamp = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        // Merges field by field: a nonzero seconds or nanos in the other timestamp overwrites
        // ours, and zeros leave ours alone. For example, {seconds 5, nanos 7} merged with {seconds
        // 9, nanos 0} gives {seconds 9, nanos 7}.
        UnixTimestamp.MergeFrom(other.UnixTimestamp);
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
      // Reads tags until ReadTag returns 0 at the end of this message's bytes.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognized tags are stored rather than skipped, so writing the message again
            // reproduces them.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Repeated occurrences of field 1 merge into the same Timestamp rather than replacing
            // it.
            if (unixTimestamp_ == null) {
              UnixTimestamp = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(UnixTimestamp);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
