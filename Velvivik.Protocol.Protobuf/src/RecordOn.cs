/*
 * Holds three on/off flags, Main, Guestport and Multibeam, as a protobuf message. Each flag is a
 * varint field written only when true, so an all-false message encodes to zero bytes apart from
 * any unknown fields. Reading and writing pass through ReadRawMessage and WriteRawMessage into
 * InternalMergeFrom and InternalWriteTo, and CalculateSize must agree with what InternalWriteTo
 * emits. Unknown fields are kept and written back after the known ones.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class RecordOn : pb::IMessage<RecordOn>
      , pb::IBufferMessage
  {
    /// <summary>
    /// A single parser is shared, and its factory gives each parse a fresh instance.
    /// </summary>
    private static readonly pb::MessageParser<RecordOn> _parser = new pb::MessageParser<RecordOn>(() => new RecordOn());
    /// <summary>
    /// Null until an unknown field is read or merged, and treated as an empty set wherever it is
    /// used.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<RecordOn> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is found by position 45 in the message list of the MessageFormatsReflection
      // file descriptor, so the index must match that list.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[45]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RecordOn() {
      // A partial hook; if no part of the class implements OnConstruction, the call is dropped.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RecordOn(RecordOn other) : this() {
      // The flags are plain values, so the copy shares nothing with the source except what
      // UnknownFieldSet.Clone returns.
      main_ = other.main_;
      guestport_ = other.guestport_;
      multibeam_ = other.multibeam_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public RecordOn Clone() {
      return new RecordOn(this);
    }

    /// <summary>Field number for the "main" field.</summary>
    public const int MainFieldNumber = 1;
    private bool main_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Main {
      get { return main_; }
      set {
        main_ = value;
      }
    }

    /// <summary>Field number for the "guestport" field.</summary>
    public const int GuestportFieldNumber = 2;
    private bool guestport_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Guestport {
      get { return guestport_; }
      set {
        guestport_ = value;
      }
    }

    /// <summary>Field number for the "multibeam" field.</summary>
    public const int MultibeamFieldNumber = 3;
    private bool multibeam_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Multibeam {
      get { return multibeam_; }
      set {
        multibeam_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as RecordOn);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(RecordOn other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The flags are compared one by one and then the unknown fields; the first difference
      // returns false.
      if (Main != other.Main) return false;
      if (Guestport != other.Guestport) return false;
      if (Multibeam != other.Multibeam) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Each true flag XORs in bool's hash, which is 1 for true. For example, Main alone gives 1 ^
      // 1 = 0, while Main and Guestport together give 1 ^ 1 ^ 1 = 1, the same as all false. That
      // is allowed, because only equal messages need equal hashes.
      int hash = 1;
      if (Main != false) hash ^= Main.GetHashCode();
      if (Guestport != false) hash ^= Guestport.GetHashCode();
      if (Multibeam != false) hash ^= Multibeam.GetHashCode();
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
      if (Main != false) {
        // Tag 8 is field 1 shifted left three bits plus wire type 0, varint. Tags 16 and 24 below
        // are fields 2 and 3 built the same way.
        output.WriteRawTag(8);
        output.WriteBool(Main);
      }
      if (Guestport != false) {
        output.WriteRawTag(16);
        output.WriteBool(Guestport);
      }
      if (Multibeam != false) {
        output.WriteRawTag(24);
        output.WriteBool(Multibeam);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Main != false) {
        // One tag byte plus one byte for the varint 1 that a true bool encodes to. A false flag
        // costs nothing because it is skipped.
        size += 1 + 1;
      }
      if (Guestport != false) {
        size += 1 + 1;
      }
      if (Multibeam != false) {
        size += 1 + 1;
      }
      // Unknown fields add their own encoded size, matching the bytes written after the known
      // fields.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(RecordOn other) {
      if (other == null) {
        return;
      }
      // Only true flags are copied, so a merge can set a flag but never clear one; clearing takes
      // a direct assignment of false.
      if (other.Main != false) {
        Main = other.Main;
      }
      if (other.Guestport != false) {
        Guestport = other.Guestport;
      }
      if (other.Multibeam != false) {
        Multibeam = other.Multibeam;
      }
      // UnknownFieldSet.MergeFrom returns the combined set, so the result is stored back into the
      // field.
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
      // Wire type 4 ends a group, so reading stops and control returns to the reader that opened
      // it.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unmatched tags land here, including a known field number sent with a wire type other
            // than varint, and are kept as unknown fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // If a field appears more than once in the input, the later value overwrites the
            // earlier, so the last one wins.
            Main = input.ReadBool();
            break;
          }
          case 16: {
            Guestport = input.ReadBool();
            break;
          }
          case 24: {
            Multibeam = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
