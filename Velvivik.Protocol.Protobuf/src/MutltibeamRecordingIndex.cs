/*
 * Holds an ordered list of MultibeamFrameOffset messages and converts it to and from the protobuf
 * wire format. Parsing goes in through Parser or MergeFrom(CodedInputStream), which both end up in
 * InternalMergeFrom. There, each tag-10 record appends one decoded offset, and any other field is
 * kept in _unknownFields so it can be written back unchanged. Writing goes from WriteTo to
 * InternalWriteTo, which emits the list and then the unknown fields; CalculateSize must count
 * exactly the same bytes. Equality, hashing, cloning and merging all cover the list plus the
 * unknown fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class MutltibeamRecordingIndex : pb::IMessage<MutltibeamRecordingIndex>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser is shared by every caller, and its factory builds a fresh empty message for each
    /// parse, so parsed results never share state.
    /// </summary>
    private static readonly pb::MessageParser<MutltibeamRecordingIndex> _parser = new pb::MessageParser<MutltibeamRecordingIndex>(() => new MutltibeamRecordingIndex());
    /// <summary>
    /// Stays null until a field with an unrecognized tag is read or merged in, which is why every
    /// use below checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<MutltibeamRecordingIndex> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Position 78 in the file descriptor's message list. This index must stay in step with the
      // order of message types there, or reflection will describe a different message.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[78]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MutltibeamRecordingIndex() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MutltibeamRecordingIndex(MutltibeamRecordingIndex other) : this() {
      // The copy gets its own list, so adding or removing entries in one message leaves the
      // other's list as it was.
      frameOffsets_ = other.frameOffsets_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MutltibeamRecordingIndex Clone() {
      return new MutltibeamRecordingIndex(this);
    }

    /// <summary>Field number for the "frame_offsets" field.</summary>
    public const int FrameOffsetsFieldNumber = 1;
    /// <summary>
    /// Codec for field 1 as length-delimited messages. Tag 10 is field number 1 shifted left three
    /// bits, ORed with wire type 2: (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly pb::FieldCodec<global::Velvivik.Protocol.Protobuf.MultibeamFrameOffset> _repeated_frameOffsets_codec
        = pb::FieldCodec.ForMessage(10, global::Velvivik.Protocol.Protobuf.MultibeamFrameOffset.Parser);
    /// <summary>
    /// Readonly and never null. Callers change the contents through FrameOffsets, which returns
    /// this same list rather than a copy.
    /// </summary>
    private readonly pbc::RepeatedField<global::Velvivik.Protocol.Protobuf.MultibeamFrameOffset> frameOffsets_ = new pbc::RepeatedField<global::Velvivik.Protocol.Protobuf.MultibeamFrameOffset>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Velvivik.Protocol.Protobuf.MultibeamFrameOffset> FrameOffsets {
      get { return frameOffsets_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as MutltibeamRecordingIndex);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(MutltibeamRecordingIndex other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Lists compare element by element and in order, so the same offsets in a different order
      // make the messages unequal.
      if(!frameOffsets_.Equals(other.frameOffsets_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the list hash, then the unknown-field hash when there is one, so
      // messages that Equals calls equal hash alike.
      int hash = 1;
      hash ^= frameOffsets_.GetHashCode();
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
      // Known fields are written first, then the unknown fields exactly as they were read.
      frameOffsets_.WriteTo(ref output, _repeated_frameOffsets_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // Must add up the same bytes that InternalWriteTo emits; an empty list contributes 0.
      size += frameOffsets_.CalculateSize(_repeated_frameOffsets_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(MutltibeamRecordingIndex other) {
      if (other == null) {
        return;
      }
      // Appends rather than replaces: merging a message with 3 offsets into one with 2 leaves 5.
      frameOffsets_.Add(other.frameOffsets_);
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
      // (tag & 7) == 4 is wire type 4, an end-group marker. Returning here ends this message when
      // it was embedded as a group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unknown tags are kept, not dropped, so serializing again preserves fields this type
            // does not define.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Reads one length-prefixed MultibeamFrameOffset and appends it; repeated tag-10
            // records keep adding to the list in wire order.
            frameOffsets_.AddEntriesFrom(ref input, _repeated_frameOffsets_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
