/*
 * Holds four double readings and converts them to and from the protobuf binary format. Each value
 * is written only when it is not zero, as a one-byte tag followed by eight fixed bytes. Parsing
 * reads tags until the input ends, stores the four known fields, and keeps every other field in
 * _unknownFields so it is written back unchanged. Equality and hashing compare the doubles by bit
 * pattern. MergeFrom copies only nonzero values, so an empty source never overwrites anything.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GuestPortCurrent : pb::IMessage<GuestPortCurrent>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One shared parser for the type; its factory makes a fresh empty instance for every parse,
    /// which Parser hands out for calls such as ParseFrom.
    /// </summary>
    private static readonly pb::MessageParser<GuestPortCurrent> _parser = new pb::MessageParser<GuestPortCurrent>(() => new GuestPortCurrent());
    /// <summary>
    /// Holds fields read under tags this type does not know. It stays null until one is seen, and
    /// every method checks for null before touching it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<GuestPortCurrent> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is fetched by position in the file's message list, so the index depends on
      // the order of messages in the schema behind MessageFormatsReflection.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[69]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GuestPortCurrent() {
      // This partial hook runs only if another part of this partial class implements
      // OnConstruction; otherwise the C# compiler removes the call.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GuestPortCurrent(GuestPortCurrent other) : this() {
      // The doubles are value types, so plain assignment gives the copy its own values; only the
      // unknown field set needs an explicit clone.
      gp1Bat_ = other.gp1Bat_;
      gp2Bat_ = other.gp2Bat_;
      gp3Bat_ = other.gp3Bat_;
      gp20V_ = other.gp20V_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GuestPortCurrent Clone() {
      return new GuestPortCurrent(this);
    }

    /// <summary>Field number for the "gp1_bat" field.</summary>
    public const int Gp1BatFieldNumber = 1;
    /// <summary>
    /// Any double is accepted, including NaN and infinities, with no range check. Zero is the
    /// proto3 default, so zero is also what an absent field reads as.
    /// </summary>
    private double gp1Bat_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Gp1Bat {
      get { return gp1Bat_; }
      set {
        gp1Bat_ = value;
      }
    }

    /// <summary>Field number for the "gp2_bat" field.</summary>
    public const int Gp2BatFieldNumber = 2;
    private double gp2Bat_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Gp2Bat {
      get { return gp2Bat_; }
      set {
        gp2Bat_ = value;
      }
    }

    /// <summary>Field number for the "gp3_bat" field.</summary>
    public const int Gp3BatFieldNumber = 3;
    private double gp3Bat_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Gp3Bat {
      get { return gp3Bat_; }
      set {
        gp3Bat_ = value;
      }
    }

    /// <summary>Field number for the "gp_20v" field.</summary>
    public const int Gp20VFieldNumber = 4;
    private double gp20V_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Gp20V {
      get { return gp20V_; }
      set {
        gp20V_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as GuestPortCurrent);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GuestPortCurrent other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The bitwise comparison differs from ==. NaN equals NaN when the bits match, and 0.0 is not
      // equal to -0.0.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Gp1Bat, other.Gp1Bat)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Gp2Bat, other.Gp2Bat)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Gp3Bat, other.Gp3Bat)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Gp20V, other.Gp20V)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Zero values are skipped, so an unset field and a field set to 0 hash the same. A -0.0 also
      // compares equal to 0D here and is skipped.
      if (Gp1Bat != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Gp1Bat);
      if (Gp2Bat != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Gp2Bat);
      if (Gp3Bat != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Gp3Bat);
      if (Gp20V != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Gp20V);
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
      // Routes through WriteRawMessage to InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 9 is (field 1 << 3) | wire type 1 (64-bit), and fields 2, 3 and 4 give 17, 25 and 33.
      // A zero is left out, and because -0.0 == 0D a negative zero is not written and parses back
      // as 0. NaN is written, since NaN != 0D.
      if (Gp1Bat != 0D) {
        output.WriteRawTag(9);
        output.WriteDouble(Gp1Bat);
      }
      if (Gp2Bat != 0D) {
        output.WriteRawTag(17);
        output.WriteDouble(Gp2Bat);
      }
      if (Gp3Bat != 0D) {
        output.WriteRawTag(25);
        output.WriteDouble(Gp3Bat);
      }
      if (Gp20V != 0D) {
        output.WriteRawTag(33);
        output.WriteDouble(Gp20V);
      }
      // Unknown fields are written after the known ones, so fields this type does not recognise
      // survive a read and write.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Gp1Bat != 0D) {
        // Each field costs one tag byte plus eight bytes of fixed 64-bit payload, so all four set
        // gives 4 × 9 = 36 bytes before unknown fields. This must agree with InternalWriteTo,
        // which writes under the same zero checks.
        size += 1 + 8;
      }
      if (Gp2Bat != 0D) {
        size += 1 + 8;
      }
      if (Gp3Bat != 0D) {
        size += 1 + 8;
      }
      if (Gp20V != 0D) {
        size += 1 + 8;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(GuestPortCurrent other) {
      // A null source is ignored rather than raising an error.
      if (other == null) {
        return;
      }
      // Only nonzero values are copied, so a zero in other cannot clear a value here. For example,
      // merging {Gp1Bat=0, Gp2Bat=2.5} into {Gp1Bat=1.2} gives {Gp1Bat=1.2, Gp2Bat=2.5}.
      if (other.Gp1Bat != 0D) {
        Gp1Bat = other.Gp1Bat;
      }
      if (other.Gp2Bat != 0D) {
        Gp2Bat = other.Gp2Bat;
      }
      if (other.Gp3Bat != 0D) {
        Gp3Bat = other.Gp3Bat;
      }
      if (other.Gp20V != 0D) {
        Gp20V = other.Gp20V;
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
      // If a field appears more than once, the last value read wins, because each case overwrites
      // the property.
      switch(tag) {
          default:
            // Any tag not listed is kept in _unknownFields. This includes a known field number
            // sent with another wire type, since the tag carries the wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 9: {
            Gp1Bat = input.ReadDouble();
            break;
          }
          case 17: {
            Gp2Bat = input.ReadDouble();
            break;
          }
          case 25: {
            Gp3Bat = input.ReadDouble();
            break;
          }
          case 33: {
            Gp20V = input.ReadDouble();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
