/*
 * Models one kernel log record as a protobuf message: a level, a sequence number, an optional
 * Timestamp, a list of message strings and a list of key/value pairs held in the nested
 * KeyValuePair type. Scalars use their zero value as unset and are skipped on the wire, and the
 * Timestamp is absent when null. Both lists are created with the instance and have only getters,
 * so they are never null and callers edit them in place. Serialization goes WriteTo, then
 * InternalWriteTo; parsing goes Parser or MergeFrom(CodedInputStream), then InternalMergeFrom.
 * Lists append on every merge or parse, so reusing an instance makes them grow.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class KernelLogEntry : pb::IMessage<KernelLogEntry>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Each parse gets a fresh instance from the factory.
    /// </summary>
    private static readonly pb::MessageParser<KernelLogEntry> _parser = new pb::MessageParser<KernelLogEntry>(() => new KernelLogEntry());
    /// <summary>
    /// Null until an unrecognised field is read or merged.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<KernelLogEntry> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Taken by position from the message list of MessageFormatsReflection.Descriptor;
      // KeyValuePair's own descriptor is found under this one.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KernelLogEntry() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KernelLogEntry(KernelLogEntry other) : this() {
      // The enum and uint copy by value, the Timestamp is cloned, and RepeatedField.Clone also
      // clones message elements, so the copy shares no mutable parts with the source.
      level_ = other.level_;
      seqnum_ = other.seqnum_;
      timestamp_ = other.timestamp_ != null ? other.timestamp_.Clone() : null;
      messages_ = other.messages_.Clone();
      fields_ = other.fields_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public KernelLogEntry Clone() {
      return new KernelLogEntry(this);
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 1;
    /// <summary>
    /// Starts at Unspecified, which is also what an absent level parses to.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.KernelLogEntry.Types.KernelLogLevel level_ = global::Velvivik.Protocol.Protobuf.KernelLogEntry.Types.KernelLogLevel.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.KernelLogEntry.Types.KernelLogLevel Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "seqnum" field.</summary>
    public const int SeqnumFieldNumber = 2;
    /// <summary>
    /// Zero reads as unset: a record numbered 0 carries no seqnum bytes and still reads back as 0.
    /// </summary>
    private uint seqnum_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Seqnum {
      get { return seqnum_; }
      set {
        seqnum_ = value;
      }
    }

    /// <summary>Field number for the "timestamp" field.</summary>
    public const int TimestampFieldNumber = 3;
    /// <summary>
    /// Null when absent; the setter stores the given instance without copying.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp timestamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp Timestamp {
      get { return timestamp_; }
      set {
        timestamp_ = value;
      }
    }

    /// <summary>Field number for the "messages" field.</summary>
    public const int MessagesFieldNumber = 4;
    /// <summary>
    /// Tag 34 is (4 &lt;&lt; 3) | 2; each string is written as its own length-delimited entry
    /// carrying this tag.
    /// </summary>
    private static readonly pb::FieldCodec<string> _repeated_messages_codec
        = pb::FieldCodec.ForString(34);
    /// <summary>
    /// Readonly and created with the instance, so Messages is never null and can be edited but not
    /// replaced.
    /// </summary>
    private readonly pbc::RepeatedField<string> messages_ = new pbc::RepeatedField<string>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<string> Messages {
      get { return messages_; }
    }

    /// <summary>Field number for the "fields" field.</summary>
    public const int FieldsFieldNumber = 5;
    /// <summary>
    /// Tag 42 is (5 &lt;&lt; 3) | 2; each pair goes out as its own length-prefixed sub-message and
    /// is read back with KeyValuePair.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Velvivik.Protocol.Protobuf.KernelLogEntry.Types.KeyValuePair> _repeated_fields_codec
        = pb::FieldCodec.ForMessage(42, global::Velvivik.Protocol.Protobuf.KernelLogEntry.Types.KeyValuePair.Parser);
    private readonly pbc::RepeatedField<global::Velvivik.Protocol.Protobuf.KernelLogEntry.Types.KeyValuePair> fields_ = new pbc::RepeatedField<global::Velvivik.Protocol.Protobuf.KernelLogEntry.Types.KeyValuePair>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Velvivik.Protocol.Protobuf.KernelLogEntry.Types.KeyValuePair> Fields {
      get { return fields_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as KernelLogEntry);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(KernelLogEntry other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Level != other.Level) return false;
      if (Seqnum != other.Seqnum) return false;
      // Timestamps compare through their own Equals, with two nulls counting as equal.
      if (!object.Equals(Timestamp, other.Timestamp)) return false;
      // Lists compare by count and then element by element in order, so the same pairs in another
      // order make two entries unequal.
      if(!messages_.Equals(other.messages_)) return false;
      if(!fields_.Equals(other.fields_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Level and Seqnum add to the hash only when set; the lists are hashed unconditionally
      // because they are never null.
      if (Level != global::Velvivik.Protocol.Protobuf.KernelLogEntry.Types.KernelLogLevel.Unspecified) hash ^= Level.GetHashCode();
      if (Seqnum != 0) hash ^= Seqnum.GetHashCode();
      if (timestamp_ != null) hash ^= Timestamp.GetHashCode();
      hash ^= messages_.GetHashCode();
      hash ^= fields_.GetHashCode();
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
      if (Level != global::Velvivik.Protocol.Protobuf.KernelLogEntry.Types.KernelLogLevel.Unspecified) {
        // Tag 8 is (1 << 3) | 0, a varint carrying the enum's int value.
        output.WriteRawTag(8);
        output.WriteEnum((int) Level);
      }
      if (Seqnum != 0) {
        // Tag 16 is (2 << 3) | 0; Seqnum goes out as an unsigned varint, so 300 takes two bytes.
        output.WriteRawTag(16);
        output.WriteUInt32(Seqnum);
      }
      if (timestamp_ != null) {
        // Tag 26 is (3 << 3) | 2, the length-prefixed Timestamp.
        output.WriteRawTag(26);
        output.WriteMessage(Timestamp);
      }
      // An empty list writes nothing, so no presence check is needed; the output order is level,
      // seqnum, timestamp, messages, pairs, then unknown fields.
      messages_.WriteTo(ref output, _repeated_messages_codec);
      fields_.WriteTo(ref output, _repeated_fields_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Level != global::Velvivik.Protocol.Protobuf.KernelLogEntry.Types.KernelLogLevel.Unspecified) {
        // All defined levels are below 128, so each fits a one-byte varint and a set level adds 2.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Level);
      }
      if (Seqnum != 0) {
        // For Seqnum 300 this adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Seqnum);
      }
      if (timestamp_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Timestamp);
      }
      // Each list's size covers one tag byte per element plus each element's length prefix and
      // body.
      size += messages_.CalculateSize(_repeated_messages_codec);
      size += fields_.CalculateSize(_repeated_fields_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(KernelLogEntry other) {
      // A null source is ignored rather than throwing.
      if (other == null) {
        return;
      }
      // Unset scalars in the source leave this entry's values alone.
      if (other.Level != global::Velvivik.Protocol.Protobuf.KernelLogEntry.Types.KernelLogLevel.Unspecified) {
        Level = other.Level;
      }
      if (other.Seqnum != 0) {
        Seqnum = other.Seqnum;
      }
      // Timestamps merge field by field into an existing one rather than replacing it.
      if (other.timestamp_ != null) {
        if (timestamp_ == null) {
          Timestamp = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        Timestamp.MergeFrom(other.Timestamp);
      }
      // Lists append: merging an entry with two messages into one with three leaves five, the
      // source's after this entry's.
      messages_.Add(other.messages_);
      fields_.Add(other.fields_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Parsing into an existing entry appends to its lists instead of replacing them.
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
            // Unmatched tags, including known fields sent with another wire type, are kept as
            // unknown fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // The cast keeps numbers outside KernelLogLevel as they are, so an undefined level
            // reads as an undefined enum value instead of failing.
            Level = (global::Velvivik.Protocol.Protobuf.KernelLogEntry.Types.KernelLogLevel) input.ReadEnum();
            break;
          }
          case 16: {
            Seqnum = input.ReadUInt32();
            break;
          }
          case 26: {
            // Repeated Timestamp occurrences merge into one instance.
            if (timestamp_ == null) {
              Timestamp = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(Timestamp);
            break;
          }
          case 34: {
            // Each occurrence of tag 34 reads one string and appends it.
            messages_.AddEntriesFrom(ref input, _repeated_messages_codec);
            break;
          }
          case 42: {
            // Each occurrence of tag 42 parses one KeyValuePair and appends it, so duplicate keys
            // stay as separate entries in arrival order.
            fields_.AddEntriesFrom(ref input, _repeated_fields_codec);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the KernelLogEntry message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static partial class Types {
      /// <summary>
      /// Unspecified takes zero, so the named levels run from Emerg at 1 to Debug at 8, and numeric
      /// comparisons on levels must leave 0 out.
      /// </summary>
      public enum KernelLogLevel {
        [pbr::OriginalName("KERNEL_LOG_LEVEL_UNSPECIFIED")] Unspecified = 0,
        [pbr::OriginalName("KERNEL_LOG_LEVEL_EMERG")] Emerg = 1,
        [pbr::OriginalName("KERNEL_LOG_LEVEL_ALERT")] Alert = 2,
        [pbr::OriginalName("KERNEL_LOG_LEVEL_CRIT")] Crit = 3,
        [pbr::OriginalName("KERNEL_LOG_LEVEL_ERR")] Err = 4,
        [pbr::OriginalName("KERNEL_LOG_LEVEL_WARNING")] Warning = 5,
        [pbr::OriginalName("KERNEL_LOG_LEVEL_NOTICE")] Notice = 6,
        [pbr::OriginalName("KERNEL_LOG_LEVEL_INFO")] Info = 7,
        [pbr::OriginalName("KERNEL_LOG_LEVEL_DEBUG")] Debug = 8,
      }

      [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
      public sealed partial class KeyValuePair : pb::IMessage<KeyValuePair>
          , pb::IBufferMessage
      {
        /// <summary>
        /// Fresh instance per parse; this parser also backs the codec for the outer message's
        /// Fields list.
        /// </summary>
        private static readonly pb::MessageParser<KeyValuePair> _parser = new pb::MessageParser<KeyValuePair>(() => new KeyValuePair());
        private pb::UnknownFieldSet _unknownFields;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pb::MessageParser<KeyValuePair> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public static pbr::MessageDescriptor Descriptor {
          // Found as the first nested type of KernelLogEntry's descriptor rather than in the
          // shared message list.
          get { return global::Velvivik.Protocol.Protobuf.KernelLogEntry.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public KeyValuePair() {
          OnConstruction();
        }

        partial void OnConstruction();

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public KeyValuePair(KeyValuePair other) : this() {
          // Strings are immutable, so copying the references gives a full copy.
          key_ = other.key_;
          value_ = other.value_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public KeyValuePair Clone() {
          return new KeyValuePair(this);
        }

        /// <summary>Field number for the "key" field.</summary>
        public const int KeyFieldNumber = 1;
        /// <summary>
        /// Starts empty and never becomes null, because the setter's CheckNotNull throws
        /// ArgumentNullException on null.
        /// </summary>
        private string key_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Key {
          get { return key_; }
          set {
            key_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        /// <summary>Field number for the "value" field.</summary>
        public const int ValueFieldNumber = 2;
        private string value_ = "";
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public string Value {
          get { return value_; }
          set {
            value_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override bool Equals(object other) {
          return Equals(other as KeyValuePair);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public bool Equals(KeyValuePair other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // String comparison is ordinal, so keys that differ only in case are unequal.
          if (Key != other.Key) return false;
          if (Value != other.Value) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public override int GetHashCode() {
          int hash = 1;
          // Empty strings count as unset and are left out of the hash, the output and the size.
          if (Key.Length != 0) hash ^= Key.GetHashCode();
          if (Value.Length != 0) hash ^= Value.GetHashCode();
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
          if (Key.Length != 0) {
            // Tag 10 is (1 << 3) | 2, the key as a length-prefixed UTF-8 string; the value uses
            // 18, which is (2 << 3) | 2.
            output.WriteRawTag(10);
            output.WriteString(Key);
          }
          if (Value.Length != 0) {
            output.WriteRawTag(18);
            output.WriteString(Value);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public int CalculateSize() {
          int size = 0;
          if (Key.Length != 0) {
            // Counts the UTF-8 byte length plus its length varint, so the key "cpu" adds 1 + 1 + 3
            // = 5.
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Key);
          }
          if (Value.Length != 0) {
            size += 1 + pb::CodedOutputStream.ComputeStringSize(Value);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
        public void MergeFrom(KeyValuePair other) {
          if (other == null) {
            return;
          }
          // An empty key or value in the source never blanks one here.
          if (other.Key.Length != 0) {
            Key = other.Key;
          }
          if (other.Value.Length != 0) {
            Value = other.Value;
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
          // As in the outer message, an end-group tag stops reading and leaves the group's close
          // to the caller.
          if ((tag & 7) == 4) {
            // Abort on any end group tag.
            return;
          }
          switch(tag) {
              default:
                // Unmatched tags are kept as unknown fields and written back later.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 10: {
                // ReadString decodes UTF-8; a repeated key tag overwrites, so the last one wins.
                Key = input.ReadString();
                break;
              }
              case 18: {
                Value = input.ReadString();
                break;
              }
            }
          }
        }

      }

    }
    #endregion

  }

}

#endregion Designer generated code
