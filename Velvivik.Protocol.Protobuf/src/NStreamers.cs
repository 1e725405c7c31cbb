/*
 * Carries two int32 values, Main and Guestport, and converts them to and from the protobuf wire
 * format. Both follow proto3 default rules. A value of 0 is never written and adds nothing to
 * CalculateSize or GetHashCode. MergeFrom skips a 0 as well, so 0 cannot be told apart from an
 * absent field. Parsing runs through InternalMergeFrom, which assigns each recognized tag and
 * stores any other field in _unknownFields so it is output again later. Writing runs through
 * InternalWriteTo, and CalculateSize must match its byte count exactly.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class NStreamers : pb::IMessage<NStreamers>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One shared parser; its factory creates a new empty message for every parse.
    /// </summary>
    private static readonly pb::MessageParser<NStreamers> _parser = new pb::MessageParser<NStreamers>(() => new NStreamers());
    /// <summary>
    /// Null until an unrecognized field is read or merged; every reader of it checks for null
    /// first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<NStreamers> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 52 into the file descriptor's message list. It must match this message's position
      // there for reflection and JSON formatting to see the right fields.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[52]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public NStreamers() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public NStreamers(NStreamers other) : this() {
      // Both fields are ints, so plain assignment gives the copy independent values.
      main_ = other.main_;
      guestport_ = other.guestport_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public NStreamers Clone() {
      return new NStreamers(this);
    }

    /// <summary>Field number for the "main" field.</summary>
    public const int MainFieldNumber = 1;
    private int main_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Main {
      get { return main_; }
      // No range check: any int, including a negative one, is stored as given.
      set {
        main_ = value;
      }
    }

    /// <summary>Field number for the "guestport" field.</summary>
    public const int GuestportFieldNumber = 2;
    private int guestport_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Guestport {
      get { return guestport_; }
      set {
        guestport_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as NStreamers);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(NStreamers other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares plain ints; the unknown fields must match too before the messages count as equal.
      if (Main != other.Main) return false;
      if (Guestport != other.Guestport) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Zero fields are left out of the hash, just as they are left off the wire, so the hash
      // agrees with Equals.
      if (Main != 0) hash ^= Main.GetHashCode();
      if (Guestport != 0) hash ^= Guestport.GetHashCode();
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
      if (Main != 0) {
        // Tag 8 is field 1 with varint wire type 0: (1 << 3) | 0.
        output.WriteRawTag(8);
        // As an int32 varint, a negative value takes ten bytes on the wire.
        output.WriteInt32(Main);
      }
      if (Guestport != 0) {
        // Tag 16 is field 2 with varint wire type: (2 << 3) | 0 = 16.
        output.WriteRawTag(16);
        output.WriteInt32(Guestport);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Main != 0) {
        // One byte for tag 8 plus the varint length. For example, Main = 300 gives 1 + 2 = 3
        // bytes, and Main = -1 gives 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Main);
      }
      if (Guestport != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Guestport);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(NStreamers other) {
      if (other == null) {
        return;
      }
      // A zero in other counts as unset: merging {Main = 0} leaves this Main unchanged, while
      // merging {Main = 5} overwrites it.
      if (other.Main != 0) {
        Main = other.Main;
      }
      if (other.Guestport != 0) {
        Guestport = other.Guestport;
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
      // Wire type 4 marks the end of a group; stop reading this message there.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag other than 8 or 16 is kept in _unknownFields instead of being discarded.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // If tag 8 appears twice in the input, the later value wins.
            Main = input.ReadInt32();
            break;
          }
          case 16: {
            Guestport = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
