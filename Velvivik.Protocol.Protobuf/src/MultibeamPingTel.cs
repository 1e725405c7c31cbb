/*
 * Wraps one MultibeamPing as its only field, in a message whose descriptor comes from
 * TelemetryReflection rather than MessageFormatsReflection. Encoding and decoding follow the same
 * path as MultibeamPing: CalculateSize and WriteTo for output, Parser or MergeFrom for input
 * through InternalMergeFrom, which passes the nested bytes to the ping's own parsing. An absent
 * ping is null, and every method checks for that before using it. Unknown tags are kept and
 * written back out.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class MultibeamPingTel : pb::IMessage<MultibeamPingTel>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser shared by all callers; its factory makes a message with no ping, which parsing
    /// then fills.
    /// </summary>
    private static readonly pb::MessageParser<MultibeamPingTel> _parser = new pb::MessageParser<MultibeamPingTel>(() => new MultibeamPingTel());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<MultibeamPingTel> Parser { get { return _parser; } }

    /// <summary>
    /// Looks the type up by its position in the TelemetryReflection descriptor's message list.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Velvivik.Protocol.Protobuf.TelemetryReflection.Descriptor.MessageTypes[1]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MultibeamPingTel() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Clones the nested ping, so editing the copy's ping leaves other's unchanged; a null ping
    /// stays null.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MultibeamPingTel(MultibeamPingTel other) : this() {
      ping_ = other.ping_ != null ? other.ping_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MultibeamPingTel Clone() {
      return new MultibeamPingTel(this);
    }

    /// <summary>Field number for the "ping" field.</summary>
    public const int PingFieldNumber = 1;
    /// <summary>
    /// Null means absent, and nothing creates a ping by default, so Ping on a new message returns
    /// null until one is set or parsed.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.MultibeamPing ping_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.MultibeamPing Ping {
      get { return ping_; }
      set {
        ping_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as MultibeamPingTel);
    }

    /// <summary>
    /// object.Equals lets two null pings match; otherwise it uses MultibeamPing's field-by-field
    /// Equals.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(MultibeamPingTel other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Ping, other.Ping)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// The ping's hash is mixed in only when one is present; a new message hashes to 1.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (ping_ != null) hash ^= Ping.GetHashCode();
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

    /// <summary>
    /// Tag 10 is (1 &lt;&lt; 3) | 2: the ping goes out length-prefixed. A non-null ping with every
    /// field at its default is still written, as tag 10 and length 0, which keeps its presence on
    /// the wire.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (ping_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Ping);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// ComputeMessageSize adds the length prefix to the ping's own size: a ping with only Range set
    /// is 9 bytes, so this comes to 1 + 1 + 9 = 11.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (ping_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Ping);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Merges other's ping into this one field by field, making an empty ping first if this has
    /// none, so a field left at its default in other's ping keeps this ping's value. A null other
    /// changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(MultibeamPingTel other) {
      if (other == null) {
        return;
      }
      if (other.ping_ != null) {
        if (ping_ == null) {
          Ping = new global::Velvivik.Protocol.Protobuf.MultibeamPing();
        }
        Ping.MergeFrom(other.Ping);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Decoding entry point: the stream calls InternalMergeFrom below.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Same tag loop as MultibeamPing: it stops at end of input or on an end-group tag and keeps
    /// unrecognised tags.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Reads into any ping already present, so several tag 10 entries merge into one ping
          // instead of the last replacing the others.
          case 10: {
            if (ping_ == null) {
              Ping = new global::Velvivik.Protocol.Protobuf.MultibeamPing();
            }
            input.ReadMessage(Ping);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
