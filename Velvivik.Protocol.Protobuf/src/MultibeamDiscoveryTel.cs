/*
 * Wraps a single optional MultibeamDiscovery as field 1 and carries it to and from protobuf binary
 * form. Each method hands the nested record's work to MultibeamDiscovery's own Clone, Equals,
 * GetHashCode, CalculateSize or MergeFrom. This class adds only the tag, the null test and its own
 * unknown-field set. Its descriptor is looked up in TelemetryReflection, while the nested type is
 * the same one that MessageFormatsReflection describes.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class MultibeamDiscoveryTel : pb::IMessage<MultibeamDiscoveryTel>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One shared parser; its factory makes an empty wrapper that InternalMergeFrom then fills.
    /// </summary>
    private static readonly pb::MessageParser<MultibeamDiscoveryTel> _parser = new pb::MessageParser<MultibeamDiscoveryTel>(() => new MultibeamDiscoveryTel());
    /// <summary>
    /// Null until an unrecognised field is read or merged in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<MultibeamDiscoveryTel> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 2 is this message's position in the TelemetryReflection descriptor's message list,
      // and it must match that list.
      get { return global::Velvivik.Protocol.Protobuf.TelemetryReflection.Descriptor.MessageTypes[2]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MultibeamDiscoveryTel() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MultibeamDiscoveryTel(MultibeamDiscoveryTel other) : this() {
      // A deep copy through MultibeamDiscovery.Clone, so editing the copy's record leaves the
      // source untouched; null stays null.
      discovery_ = other.discovery_ != null ? other.discovery_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MultibeamDiscoveryTel Clone() {
      return new MultibeamDiscoveryTel(this);
    }

    /// <summary>Field number for the "discovery" field.</summary>
    public const int DiscoveryFieldNumber = 1;
    /// <summary>
    /// Null means no record; the setter stores the reference given, so later changes made through
    /// that object show up here.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.MultibeamDiscovery discovery_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.MultibeamDiscovery Discovery {
      get { return discovery_; }
      set {
        discovery_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as MultibeamDiscoveryTel);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(MultibeamDiscoveryTel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Two null records compare equal, but a null record and an empty one do not, because
      // object.Equals returns false when only one side is null.
      if (!object.Equals(Discovery, other.Discovery)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Only a present record contributes, which keeps this consistent with Equals.
      if (discovery_ != null) hash ^= Discovery.GetHashCode();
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
      if (discovery_ != null) {
        // 10 = (1 << 3) | 2: field 1, length-delimited, so WriteMessage puts the record's size
        // before its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Discovery);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (discovery_ != null) {
        // Tag byte plus the record's length prefix and body; an empty record gives 1 + 1 = 2
        // bytes, and one with only Enabled true gives 1 + (1 + 2) = 4.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Discovery);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(MultibeamDiscoveryTel other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // The record is merged into an existing one rather than replaced, so non-default values
      // already here survive unless the source overrides them.
      if (other.discovery_ != null) {
        if (discovery_ == null) {
          Discovery = new global::Velvivik.Protocol.Protobuf.MultibeamDiscovery();
        }
        Discovery.MergeFrom(other.Discovery);
      }
      // Unknown fields from both wrappers are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads up to the end of the input and fills this wrapper through InternalMergeFrom.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // The loop ends when ReadTag returns 0, at the end of the input or of the enclosing
      // length-limited message.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Only tag 10 is known; any other tag, including field 1 with a different wire type, is
      // stored as unknown.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Repeated occurrences of field 1 merge into one record instead of the last one
            // replacing the others.
            if (discovery_ == null) {
              Discovery = new global::Velvivik.Protocol.Protobuf.MultibeamDiscovery();
            }
            input.ReadMessage(Discovery);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
