/*
 * Pairs an optional Duration, the standard protobuf well-known type, with a signed 64-bit offset
 * and converts the pair to and from protobuf binary form. The Duration is held by reference and
 * handled as a nested message: it is cloned, compared, sized, merged and parsed through its own
 * methods. The offset is a plain varint that is written only when non-zero. Unrecognised tags are
 * kept in _unknownFields and written back after the known fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class MultibeamFrameOffset : pb::IMessage<MultibeamFrameOffset>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One shared parser; its factory makes an empty instance that InternalMergeFrom then fills.
    /// </summary>
    private static readonly pb::MessageParser<MultibeamFrameOffset> _parser = new pb::MessageParser<MultibeamFrameOffset>(() => new MultibeamFrameOffset());
    /// <summary>
    /// Null until an unrecognised field is read or merged in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<MultibeamFrameOffset> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 77 is this message's position in the MessageFormatsReflection descriptor's message
      // list.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[77]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MultibeamFrameOffset() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MultibeamFrameOffset(MultibeamFrameOffset other) : this() {
      // Duration is a mutable message, so it is cloned rather than shared; the long offset copies
      // by value, and a null Duration stays null.
      duration_ = other.duration_ != null ? other.duration_.Clone() : null;
      offset_ = other.offset_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MultibeamFrameOffset Clone() {
      return new MultibeamFrameOffset(this);
    }

    /// <summary>Field number for the "duration" field.</summary>
    public const int DurationFieldNumber = 1;
    /// <summary>
    /// Null means no duration; a zero Duration instance is still present and is written as a tag
    /// with a zero length.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Duration duration_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Duration Duration {
      get { return duration_; }
      set {
        // The reference is stored as given, so the caller and this message share one Duration
        // object afterwards.
        duration_ = value;
      }
    }

    /// <summary>Field number for the "offset" field.</summary>
    public const int OffsetFieldNumber = 2;
    /// <summary>
    /// Zero is the default and is never written, so a real offset of 0 cannot be told apart from an
    /// unset one.
    /// </summary>
    private long offset_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long Offset {
      get { return offset_; }
      set {
        offset_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as MultibeamFrameOffset);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(MultibeamFrameOffset other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null durations as equal, but a null duration and a zero one as
      // different.
      if (!object.Equals(Duration, other.Duration)) return false;
      if (Offset != other.Offset) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Only a present duration and a non-zero offset contribute, which keeps this consistent with
      // Equals.
      if (duration_ != null) hash ^= Duration.GetHashCode();
      if (Offset != 0L) hash ^= Offset.GetHashCode();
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
      // Routes to InternalWriteTo through the buffer-based write path.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (duration_ != null) {
        // 10 = (1 << 3) | 2: field 1, length-delimited, with the Duration's size written before
        // its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Duration);
      }
      if (Offset != 0L) {
        // 16 = (2 << 3) | 0: field 2 as a plain varint, so any negative offset always takes 10
        // bytes on the wire.
        output.WriteRawTag(16);
        output.WriteInt64(Offset);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (duration_ != null) {
        // Tag byte plus the Duration's length prefix and body; an all-zero Duration adds 1 + 1 = 2
        // bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Duration);
      }
      if (Offset != 0L) {
        // Tag byte plus the varint length; for example, an offset of 300 needs two varint bytes,
        // so the field costs 3.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(Offset);
      }
      if (_unknownFields != null) {
        // Must match InternalWriteTo, because the length prefix written when this message is
        // nested comes from this total.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(MultibeamFrameOffset other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // The source duration is merged into the existing one rather than replacing it, and an empty
      // Duration is created first when none is present.
      if (other.duration_ != null) {
        if (duration_ == null) {
          Duration = new global::Google.Protobuf.WellKnownTypes.Duration();
        }
        Duration.MergeFrom(other.Duration);
      }
      // Only a non-zero offset overwrites, so merging cannot reset the offset to 0.
      if (other.Offset != 0L) {
        Offset = other.Offset;
      }
      // Unknown fields from both sides are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads up to the end of the input, so values already set are kept unless the stream carries
      // those fields.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // ReadTag returns 0 at the end of the input or of the enclosing length-limited message,
      // ending the loop.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Tags are matched whole; field 1 must be length-delimited and field 2 must be a varint, and
      // anything else is stored as unknown.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // A repeated field 1 merges into the Duration read earlier instead of replacing it.
            if (duration_ == null) {
              Duration = new global::Google.Protobuf.WellKnownTypes.Duration();
            }
            input.ReadMessage(Duration);
            break;
          }
          case 16: {
            // An explicit zero on the wire is still assigned, and if field 2 appears more than
            // once, the last value wins.
            Offset = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
