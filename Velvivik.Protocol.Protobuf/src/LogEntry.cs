/*
 * Represents one log record as a protobuf message: a Timestamp, process name and id, thread id,
 * source, level and message text, plus the nested LogLevel enum. Writing goes from WriteTo through
 * WriteRawMessage into InternalWriteTo, which emits fields in ascending field number. Reading goes
 * from Parser or MergeFrom(CodedInputStream) through ReadRawMessage into InternalMergeFrom. Only
 * the Timestamp can be truly absent (null). The other fields are skipped on the wire when they
 * hold their defaults: an empty string, 0, or LogLevel.Unspecified. Unknown fields survive a read
 * and write round trip through _unknownFields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class LogEntry : pb::IMessage<LogEntry>
      , pb::IBufferMessage
  {
    /// <summary>
    /// A single parser is shared; its factory only creates the empty LogEntry that parsing fills.
    /// </summary>
    private static readonly pb::MessageParser<LogEntry> _parser = new pb::MessageParser<LogEntry>(() => new LogEntry());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<LogEntry> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 is this message's position in MessageFormatsReflection's descriptor and must stay
      // in line with it.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public LogEntry() {
      // OnConstruction is partial; with no body defined elsewhere, C# removes this call.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public LogEntry(LogEntry other) : this() {
      // The Timestamp is deep-cloned, because it is a mutable message and sharing it would let
      // edits to the copy change the original.
      timestamp_ = other.timestamp_ != null ? other.timestamp_.Clone() : null;
      // Strings are immutable, so copying the reference is enough; the two unsigned ids and the
      // level are value copies.
      processName_ = other.processName_;
      processId_ = other.processId_;
      threadId_ = other.threadId_;
      source_ = other.source_;
      level_ = other.level_;
      message_ = other.message_;
      // The unknown fields are cloned so that the copy does not share them with the original.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public LogEntry Clone() {
      return new LogEntry(this);
    }

    /// <summary>Field number for the "timestamp" field.</summary>
    public const int TimestampFieldNumber = 1;
    /// <summary>
    /// Null means no timestamp; this is the only field whose absence is kept apart from an empty
    /// value.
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

    /// <summary>Field number for the "process_name" field.</summary>
    public const int ProcessNameFieldNumber = 2;
    /// <summary>
    /// Defaults to the empty string, and the setter refuses null, so ProcessName is never null.
    /// </summary>
    private string processName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ProcessName {
      get { return processName_; }
      set {
        // CheckNotNull throws on null, which keeps the Length checks in hashing, writing and
        // merging safe from null references.
        processName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "process_id" field.</summary>
    public const int ProcessIdFieldNumber = 3;
    private ulong processId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong ProcessId {
      get { return processId_; }
      set {
        processId_ = value;
      }
    }

    /// <summary>Field number for the "thread_id" field.</summary>
    public const int ThreadIdFieldNumber = 4;
    private ulong threadId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ulong ThreadId {
      get { return threadId_; }
      set {
        threadId_ = value;
      }
    }

    /// <summary>Field number for the "source" field.</summary>
    public const int SourceFieldNumber = 5;
    private string source_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Source {
      get { return source_; }
      set {
        source_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 6;
    /// <summary>
    /// Starts as Unspecified (0), which counts as unset and is never written.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.LogEntry.Types.LogLevel level_ = global::Velvivik.Protocol.Protobuf.LogEntry.Types.LogLevel.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.LogEntry.Types.LogLevel Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "message" field.</summary>
    public const int MessageFieldNumber = 7;
    private string message_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Message {
      get { return message_; }
      set {
        message_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as LogEntry);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(LogEntry other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals handles a null on either side, so two entries without a timestamp compare
      // equal on this field.
      if (!object.Equals(Timestamp, other.Timestamp)) return false;
      if (ProcessName != other.ProcessName) return false;
      if (ProcessId != other.ProcessId) return false;
      if (ThreadId != other.ThreadId) return false;
      if (Source != other.Source) return false;
      if (Level != other.Level) return false;
      if (Message != other.Message) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Each field is mixed in with XOR only when it is not at its default; string hash codes can
      // differ between .NET processes, so this value should not be stored.
      if (timestamp_ != null) hash ^= Timestamp.GetHashCode();
      if (ProcessName.Length != 0) hash ^= ProcessName.GetHashCode();
      if (ProcessId != 0UL) hash ^= ProcessId.GetHashCode();
      if (ThreadId != 0UL) hash ^= ThreadId.GetHashCode();
      if (Source.Length != 0) hash ^= Source.GetHashCode();
      if (Level != global::Velvivik.Protocol.Protobuf.LogEntry.Types.LogLevel.Unspecified) hash ^= Level.GetHashCode();
      if (Message.Length != 0) hash ^= Message.GetHashCode();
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
      if (timestamp_ != null) {
        // Tag 10 is (1 << 3) | 2, a length-delimited field; WriteMessage writes the Timestamp's
        // length before its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Timestamp);
      }
      if (ProcessName.Length != 0) {
        output.WriteRawTag(18);
        // Tag 18 is field 2, length-delimited; WriteString writes the UTF-8 byte length and then
        // the bytes.
        output.WriteString(ProcessName);
      }
      if (ProcessId != 0UL) {
        // Tag 24 is (3 << 3) | 0, a varint; small ids take fewer bytes.
        output.WriteRawTag(24);
        output.WriteUInt64(ProcessId);
      }
      if (ThreadId != 0UL) {
        // Tag 32 is field 4 as a varint.
        output.WriteRawTag(32);
        output.WriteUInt64(ThreadId);
      }
      if (Source.Length != 0) {
        // Tag 42 is (5 << 3) | 2, the source string.
        output.WriteRawTag(42);
        output.WriteString(Source);
      }
      if (Level != global::Velvivik.Protocol.Protobuf.LogEntry.Types.LogLevel.Unspecified) {
        output.WriteRawTag(48);
        // Tag 48 is field 6 as a varint; the enum goes out as its int, so numbers with no named
        // LogLevel are still written.
        output.WriteEnum((int) Level);
      }
      if (Message.Length != 0) {
        // Tag 58 is (7 << 3) | 2, the message text.
        output.WriteRawTag(58);
        output.WriteString(Message);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (timestamp_ != null) {
        // Each field costs one tag byte, since every field number is below 16, plus its encoded
        // size; ComputeMessageSize includes the length prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Timestamp);
      }
      if (ProcessName.Length != 0) {
        // ComputeStringSize counts the length prefix and the UTF-8 bytes, so "abc" gives 1 + 3 =
        // 4, and the field totals 5.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ProcessName);
      }
      if (ProcessId != 0UL) {
        // A varint holds 7 bits per byte, so ProcessId 300 takes 2 bytes and the field totals 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ProcessId);
      }
      if (ThreadId != 0UL) {
        size += 1 + pb::CodedOutputStream.ComputeUInt64Size(ThreadId);
      }
      if (Source.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Source);
      }
      if (Level != global::Velvivik.Protocol.Protobuf.LogEntry.Types.LogLevel.Unspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Level);
      }
      if (Message.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Message);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(LogEntry other) {
      if (other == null) {
        return;
      }
      if (other.timestamp_ != null) {
        // The Timestamp is merged field by field into an existing one instead of being replaced;
        // one is created first if this entry has none.
        if (timestamp_ == null) {
          Timestamp = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        Timestamp.MergeFrom(other.Timestamp);
      }
      // Non-empty strings and nonzero ids replace the current values, so a merge can never clear a
      // field back to its default.
      if (other.ProcessName.Length != 0) {
        ProcessName = other.ProcessName;
      }
      if (other.ProcessId != 0UL) {
        ProcessId = other.ProcessId;
      }
      if (other.ThreadId != 0UL) {
        ThreadId = other.ThreadId;
      }
      if (other.Source.Length != 0) {
        Source = other.Source;
      }
      // A source Level of Unspecified is treated as unset and leaves this Level unchanged.
      if (other.Level != global::Velvivik.Protocol.Protobuf.LogEntry.Types.LogLevel.Unspecified) {
        Level = other.Level;
      }
      if (other.Message.Length != 0) {
        Message = other.Message;
      }
      // Unknown fields from both sides are combined.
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
      // Wire type 4 closes a group, so parsing of this entry stops at that tag.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Tags not listed below, including a known field number sent with a different wire
            // type, are kept as unknown fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Reusing an existing Timestamp means a repeated field 1 is merged into it rather than
            // replacing it.
            if (timestamp_ == null) {
              Timestamp = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(Timestamp);
            break;
          }
          case 18: {
            // For string and scalar fields, the last occurrence in the stream wins.
            ProcessName = input.ReadString();
            break;
          }
          case 24: {
            ProcessId = input.ReadUInt64();
            break;
          }
          case 32: {
            ThreadId = input.ReadUInt64();
            break;
          }
          case 42: {
            Source = input.ReadString();
            break;
          }
          case 48: {
            // The raw int is cast without a range check, so a number such as 9 that has no named
            // member is kept and later written back unchanged.
            Level = (global::Velvivik.Protocol.Protobuf.LogEntry.Types.LogLevel) input.ReadEnum();
            break;
          }
          case 58: {
            Message = input.ReadString();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the LogEntry message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static partial class Types {
      /// <summary>
      /// Unspecified is 0 and is the value read when the level is absent; the other members run
      /// from Trace at 1 to Critical at 6.
      /// </summary>
      public enum LogLevel {
        [pbr::OriginalName("LOG_LEVEL_UNSPECIFIED")] Unspecified = 0,
        [pbr::OriginalName("LOG_LEVEL_TRACE")] Trace = 1,
        [pbr::OriginalName("LOG_LEVEL_DEBUG")] Debug = 2,
        [pbr::OriginalName("LOG_LEVEL_INFO")] Info = 3,
        [pbr::OriginalName("LOG_LEVEL_WARNING")] Warning = 4,
        [pbr::OriginalName("LOG_LEVEL_ERROR")] Error = 5,
        [pbr::OriginalName("LOG_LEVEL_CRITICAL")] Critical = 6,
      }

    }
    #endregion

  }

}

#endregion Designer generated code
