/*
 * Holds one notification as a protobuf message with four fields: an enum type, an enum level, an
 * Any payload and a Timestamp. It converts that message to and from the protobuf binary format.
 * Writing goes from WriteTo into InternalWriteTo, which emits only fields that differ from their
 * defaults, and CalculateSize must count the same bytes under the same rules. Reading goes from
 * Parser or MergeFrom(CodedInputStream) into InternalMergeFrom, which dispatches on each wire tag
 * and keeps unrecognised fields in _unknownFields so a later write sends them back out. Clone,
 * Equals, GetHashCode and MergeFrom all walk the same four fields and then the unknown-field set.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class Notification : pb::IMessage<Notification>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser is shared by all callers, and its factory builds a fresh empty Notification for
    /// each parse, so parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<Notification> _parser = new pb::MessageParser<Notification>(() => new Notification());
    /// <summary>
    /// Holds fields read from the wire whose tags this class does not handle. It stays null until
    /// the first such field arrives, and its contents are written back after the known fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<Notification> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks this type up by its position in the schema's message list, so the index must match
      // the order in which messages are declared there.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[41]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Notification() {
      OnConstruction();
    }

    /// <summary>
    /// If no other part of the partial class gives this method a body, the call in the constructor
    /// compiles away.
    /// </summary>
    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Notification(Notification other) : this() {
      // Enums are copied by value, while the two message fields are cloned, so the copy shares no
      // nested objects with the source.
      type_ = other.type_;
      level_ = other.level_;
      value_ = other.value_ != null ? other.value_.Clone() : null;
      timestamp_ = other.timestamp_ != null ? other.timestamp_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Notification Clone() {
      return new Notification(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Unspecified is zero, the proto default. This is why the write, size, hash and merge code all
    /// skip it.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.NotificationType type_ = global::Velvivik.Protocol.Protobuf.NotificationType.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.NotificationType Type {
      get { return type_; }
      set {
        type_ = value;
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 2;
    private global::Velvivik.Protocol.Protobuf.NotificationLevel level_ = global::Velvivik.Protocol.Protobuf.NotificationLevel.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.NotificationLevel Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "value" field.</summary>
    public const int ValueFieldNumber = 3;
    /// <summary>
    /// Null means the field is absent. The setter stores the given reference as it is, so a caller
    /// that keeps the object can still change this message's payload.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Any value_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Any Value {
      get { return value_; }
      set {
        value_ = value;
      }
    }

    /// <summary>Field number for the "timestamp" field.</summary>
    public const int TimestampFieldNumber = 4;
    private global::Google.Protobuf.WellKnownTypes.Timestamp timestamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp Timestamp {
      get { return timestamp_; }
      set {
        timestamp_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as operator yields null for any other type, and the typed overload treats null as not
      // equal.
      return Equals(other as Notification);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(Notification other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Type != other.Type) return false;
      if (Level != other.Level) return false;
      // object.Equals returns true when both values are null, so two notifications without a
      // payload still match here.
      if (!object.Equals(Value, other.Value)) return false;
      if (!object.Equals(Timestamp, other.Timestamp)) return false;
      // Unknown fields take part in equality, so two messages parsed from bytes that carry
      // different extra fields are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Default-valued fields are left out so that messages Equals treats as the same also hash
      // the same. For example, a message with only Level = Warning hashes to 1 ^
      // Warning.GetHashCode().
      int hash = 1;
      if (Type != global::Velvivik.Protocol.Protobuf.NotificationType.Unspecified) hash ^= Type.GetHashCode();
      if (Level != global::Velvivik.Protocol.Protobuf.NotificationLevel.Unspecified) hash ^= Level.GetHashCode();
      if (value_ != null) hash ^= Value.GetHashCode();
      if (timestamp_ != null) hash ^= Timestamp.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces JSON-like text meant for logs and for the debugger display attribute on the
      // class, not for exchange.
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
      // Each raw tag is the field number shifted left by three, with the wire type in the low
      // three bits. So 8 is field 1 as a varint, and 16 is field 2 as a varint.
      if (Type != global::Velvivik.Protocol.Protobuf.NotificationType.Unspecified) {
        output.WriteRawTag(8);
        output.WriteEnum((int) Type);
      }
      if (Level != global::Velvivik.Protocol.Protobuf.NotificationLevel.Unspecified) {
        output.WriteRawTag(16);
        output.WriteEnum((int) Level);
      }
      if (value_ != null) {
        // 26 is field 3 with wire type 2, so WriteMessage puts a length prefix before the nested
        // Any bytes. Tag 34 does the same for field 4.
        output.WriteRawTag(26);
        output.WriteMessage(Value);
      }
      if (timestamp_ != null) {
        output.WriteRawTag(34);
        output.WriteMessage(Timestamp);
      }
      if (_unknownFields != null) {
        // Unknown fields go last, so bytes this class did not understand leave again unchanged.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Type != global::Velvivik.Protocol.Protobuf.NotificationType.Unspecified) {
        // Each field costs one byte for the tag, since all field numbers are below 16, plus the
        // varint length of the value. For example, Level = Error (3) adds 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Type);
      }
      if (Level != global::Velvivik.Protocol.Protobuf.NotificationLevel.Unspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Level);
      }
      if (value_ != null) {
        // ComputeMessageSize includes the nested message's length prefix, which matches what
        // WriteMessage emits.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Value);
      }
      if (timestamp_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Timestamp);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(Notification other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite. Merging a message whose Type is Unspecified keeps this
      // message's Type, so a merge can never reset a field to Unspecified.
      if (other.Type != global::Velvivik.Protocol.Protobuf.NotificationType.Unspecified) {
        Type = other.Type;
      }
      if (other.Level != global::Velvivik.Protocol.Protobuf.NotificationLevel.Unspecified) {
        Level = other.Level;
      }
      if (other.value_ != null) {
        // Nested messages are merged field by field instead of being replaced. A fresh instance is
        // created first when this side has none, so the source's object is never adopted.
        if (value_ == null) {
          Value = new global::Google.Protobuf.WellKnownTypes.Any();
        }
        Value.MergeFrom(other.Value);
      }
      if (other.timestamp_ != null) {
        if (timestamp_ == null) {
          Timestamp = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        Timestamp.MergeFrom(other.Timestamp);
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
      // ReadTag returns 0 at the end of the input or of the enclosing length-limited message, and
      // that ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 marks the end of a group. Returning here hands control back to the reader that
      // opened the group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag not matched below is kept as an unknown field rather than rejected. This
            // includes a known field number sent with an unexpected wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // The raw int is cast without a range check, so a number outside NotificationType is
            // stored as it is. If the tag repeats, the last value wins.
            Type = (global::Velvivik.Protocol.Protobuf.NotificationType) input.ReadEnum();
            break;
          }
          case 16: {
            Level = (global::Velvivik.Protocol.Protobuf.NotificationLevel) input.ReadEnum();
            break;
          }
          case 26: {
            // If field 3 appears more than once, later occurrences merge into the Any already read
            // instead of replacing it. Field 4 at tag 34 works the same way.
            if (value_ == null) {
              Value = new global::Google.Protobuf.WellKnownTypes.Any();
            }
            input.ReadMessage(Value);
            break;
          }
          case 34: {
            if (timestamp_ == null) {
              Timestamp = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(Timestamp);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
