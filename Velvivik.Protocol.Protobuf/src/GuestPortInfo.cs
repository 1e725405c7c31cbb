/*
 * Holds up to three GuestPortConnectorInfo sub-messages and converts them to and from the protobuf
 * binary format. A null field means absent: it is skipped when writing, sizing, hashing and
 * merging. It is created empty on demand when a merge or parse brings data for it. Incoming
 * sub-messages are merged into existing ones field by field instead of replacing them, both in
 * MergeFrom and when a tag repeats during parsing. Tags it does not know are kept in
 * _unknownFields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GuestPortInfo : pb::IMessage<GuestPortInfo>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One shared parser; its factory makes a fresh empty instance for every parse.
    /// </summary>
    private static readonly pb::MessageParser<GuestPortInfo> _parser = new pb::MessageParser<GuestPortInfo>(() => new GuestPortInfo());
    /// <summary>
    /// Fields read under unknown tags. It stays null until one is seen, and every method checks for
    /// null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<GuestPortInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by position in the file's message list, so the index depends
      // on the schema's message order.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[63]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GuestPortInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GuestPortInfo(GuestPortInfo other) : this() {
      // Calls Clone on each non-null sub-message rather than copying the reference; a null field
      // stays null.
      gp1_ = other.gp1_ != null ? other.gp1_.Clone() : null;
      gp2_ = other.gp2_ != null ? other.gp2_.Clone() : null;
      gp3_ = other.gp3_ != null ? other.gp3_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GuestPortInfo Clone() {
      return new GuestPortInfo(this);
    }

    /// <summary>Field number for the "gp1" field.</summary>
    public const int Gp1FieldNumber = 1;
    /// <summary>
    /// Null when gp1 is absent. The getter never creates an instance, so callers must check for
    /// null before reading through Gp1.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.GuestPortConnectorInfo gp1_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.GuestPortConnectorInfo Gp1 {
      get { return gp1_; }
      set {
        // Setting null clears the field, so it is no longer written or hashed.
        gp1_ = value;
      }
    }

    /// <summary>Field number for the "gp2" field.</summary>
    public const int Gp2FieldNumber = 2;
    private global::Velvivik.Protocol.Protobuf.GuestPortConnectorInfo gp2_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.GuestPortConnectorInfo Gp2 {
      get { return gp2_; }
      set {
        gp2_ = value;
      }
    }

    /// <summary>Field number for the "gp3" field.</summary>
    public const int Gp3FieldNumber = 3;
    private global::Velvivik.Protocol.Protobuf.GuestPortConnectorInfo gp3_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.GuestPortConnectorInfo Gp3 {
      get { return gp3_; }
      set {
        gp3_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as GuestPortInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GuestPortInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals is null-safe: two nulls are equal and one null is not. Otherwise the
      // sub-message's own Equals decides.
      if (!object.Equals(Gp1, other.Gp1)) return false;
      if (!object.Equals(Gp2, other.Gp2)) return false;
      if (!object.Equals(Gp3, other.Gp3)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Absent sub-messages add nothing to the hash.
      if (gp1_ != null) hash ^= Gp1.GetHashCode();
      if (gp2_ != null) hash ^= Gp2.GetHashCode();
      if (gp3_ != null) hash ^= Gp3.GetHashCode();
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
      // Tags 10, 18 and 26 are fields 1, 2 and 3 with wire type 2 (length-delimited), and
      // WriteMessage writes the length and then the body. A present but empty sub-message is still
      // written, as its tag plus a zero length.
      if (gp1_ != null) {
        output.WriteRawTag(10);
        output.WriteMessage(Gp1);
      }
      if (gp2_ != null) {
        output.WriteRawTag(18);
        output.WriteMessage(Gp2);
      }
      if (gp3_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Gp3);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (gp1_ != null) {
        // One tag byte plus ComputeMessageSize, which counts the length prefix and the body. For
        // example, a 5-byte body costs 1 + 1 + 5 = 7 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Gp1);
      }
      if (gp2_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Gp2);
      }
      if (gp3_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Gp3);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(GuestPortInfo other) {
      if (other == null) {
        return;
      }
      // If this side has no Gp1, an empty one is created first and other's values are merged into
      // it. The instance from other is never stored here itself.
      if (other.gp1_ != null) {
        if (gp1_ == null) {
          Gp1 = new global::Velvivik.Protocol.Protobuf.GuestPortConnectorInfo();
        }
        Gp1.MergeFrom(other.Gp1);
      }
      if (other.gp2_ != null) {
        if (gp2_ == null) {
          Gp2 = new global::Velvivik.Protocol.Protobuf.GuestPortConnectorInfo();
        }
        Gp2.MergeFrom(other.Gp2);
      }
      if (other.gp3_ != null) {
        if (gp3_ == null) {
          Gp3 = new global::Velvivik.Protocol.Protobuf.GuestPortConnectorInfo();
        }
        Gp3.MergeFrom(other.Gp3);
      }
      // Unknown fields from both messages are combined rather than replaced.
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
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Tags other than 10, 18 and 26 are stored as unknown fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // The sub-message is created only when its tag appears. If the tag appears again, the
            // data merges into the one read earlier instead of replacing it.
            if (gp1_ == null) {
              Gp1 = new global::Velvivik.Protocol.Protobuf.GuestPortConnectorInfo();
            }
            input.ReadMessage(Gp1);
            break;
          }
          case 18: {
            if (gp2_ == null) {
              Gp2 = new global::Velvivik.Protocol.Protobuf.GuestPortConnectorInfo();
            }
            input.ReadMessage(Gp2);
            break;
          }
          case 26: {
            if (gp3_ == null) {
              Gp3 = new global::Velvivik.Protocol.Protobuf.GuestPortConnectorInfo();
            }
            input.ReadMessage(Gp3);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
