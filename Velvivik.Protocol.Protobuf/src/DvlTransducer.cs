/*
 * Holds one DvlTransducer entry (an integer id, four single-precision values and one boolean flag)
 * as a protobuf message and converts it to and from the binary wire format. Parser creates empty
 * instances that InternalMergeFrom fills tag by tag. InternalWriteTo and CalculateSize walk the
 * same six fields in field-number order and skip any field left at 0 or false, so the two must
 * stay in agreement. Fields that are not recognised during parsing are kept in _unknownFields and
 * written back after the known ones, so a round trip keeps them. Equals and GetHashCode compare
 * the floats by their bit patterns.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class DvlTransducer : pb::IMessage<DvlTransducer>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser is shared by all callers; its factory builds a fresh DvlTransducer for every
    /// parse, so parsed messages never share field state.
    /// </summary>
    private static readonly pb::MessageParser<DvlTransducer> _parser = new pb::MessageParser<DvlTransducer>(() => new DvlTransducer());
    /// <summary>
    /// Stays null until an unrecognised field is read or merged in; every method that touches it
    /// checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<DvlTransducer> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this type's descriptor by its position in the file descriptor's message list. The
      // index has to match the order registered there, or reflection and JSON formatting would use
      // another message's field layout.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[37]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Explicit interface member that forwards to the static descriptor, so instance and type
      // lookups return the same object.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DvlTransducer() {
      // OnConstruction is a partial hook; if no other part of the class implements it, the call
      // compiles to nothing.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DvlTransducer(DvlTransducer other) : this() {
      // Every known field is a value type, so plain assignment copies it; only the unknown-field
      // set needs a deep clone to keep the copy independent.
      id_ = other.id_;
      velocity_ = other.velocity_;
      distance_ = other.distance_;
      beamValid_ = other.beamValid_;
      rssi_ = other.rssi_;
      nsd_ = other.nsd_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DvlTransducer Clone() {
      // Returns an independent copy through the copy constructor, so changing the clone never
      // changes this instance.
      return new DvlTransducer(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// proto3 scalar: 0 counts as unset, so it is never written, hashed or merged.
    /// </summary>
    private int id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "velocity" field.</summary>
    public const int VelocityFieldNumber = 2;
    /// <summary>
    /// Sent as a fixed 32-bit value, so a non-zero Velocity always costs 4 payload bytes, whatever
    /// its magnitude.
    /// </summary>
    private float velocity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Velocity {
      get { return velocity_; }
      set {
        velocity_ = value;
      }
    }

    /// <summary>Field number for the "distance" field.</summary>
    public const int DistanceFieldNumber = 3;
    private float distance_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Distance {
      get { return distance_; }
      set {
        distance_ = value;
      }
    }

    /// <summary>Field number for the "beam_valid" field.</summary>
    public const int BeamValidFieldNumber = 4;
    private bool beamValid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool BeamValid {
      get { return beamValid_; }
      set {
        beamValid_ = value;
      }
    }

    /// <summary>Field number for the "rssi" field.</summary>
    public const int RssiFieldNumber = 5;
    private float rssi_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Rssi {
      get { return rssi_; }
      set {
        rssi_ = value;
      }
    }

    /// <summary>Field number for the "nsd" field.</summary>
    public const int NsdFieldNumber = 6;
    private float nsd_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Nsd {
      get { return nsd_; }
      set {
        nsd_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as-cast yields null for any other type, and the typed overload then returns false.
      return Equals(other as DvlTransducer);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(DvlTransducer other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // Bitwise comparison makes two NaNs with identical bits equal, and keeps 0.0 and -0.0 apart
      // because their bits differ.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Velocity, other.Velocity)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Distance, other.Distance)) return false;
      if (BeamValid != other.BeamValid) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Rssi, other.Rssi)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Nsd, other.Nsd)) return false;
      // The static object.Equals treats two null sets as equal and one null set as unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1, and each non-default field is XORed in. Fields at their default add nothing,
      // so instances that Equals treats as equal hash the same.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Velocity != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Velocity);
      if (Distance != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Distance);
      if (BeamValid != false) hash ^= BeamValid.GetHashCode();
      if (Rssi != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Rssi);
      if (Nsd != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Nsd);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Produces JSON-style text; the DebuggerDisplay attribute on the class shows this string in
      // the debugger.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls back into InternalWriteTo through IBufferMessage, so all field
      // output logic lives there.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Id != 0) {
        // Key 8 is (1 << 3) | 0, meaning field 1 with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteInt32(Id);
      }
      if (Velocity != 0F) {
        // Key 21 is (2 << 3) | 5, meaning field 2 with wire type 5 (fixed 32-bit).
        output.WriteRawTag(21);
        output.WriteFloat(Velocity);
      }
      if (Distance != 0F) {
        // Key 29 is (3 << 3) | 5, meaning field 3 as a fixed 32-bit value.
        output.WriteRawTag(29);
        output.WriteFloat(Distance);
      }
      if (BeamValid != false) {
        // Key 32 is (4 << 3) | 0, meaning field 4 as a varint; WriteBool emits one byte.
        output.WriteRawTag(32);
        output.WriteBool(BeamValid);
      }
      if (Rssi != 0F) {
        // Key 45 is (5 << 3) | 5, meaning field 5 as a fixed 32-bit value.
        output.WriteRawTag(45);
        output.WriteFloat(Rssi);
      }
      if (Nsd != 0F) {
        // Key 53 is (6 << 3) | 5, meaning field 6 as a fixed 32-bit value.
        output.WriteRawTag(53);
        output.WriteFloat(Nsd);
      }
      if (_unknownFields != null) {
        // Unknown fields always go after the known ones, in the order they were collected.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must match what InternalWriteTo emits byte for byte. Example: Id = 3 and Velocity = 1.5
      // with all other fields at default gives (1 + 1) + (1 + 4) = 7 bytes.
      int size = 0;
      if (Id != 0) {
        // One key byte plus the varint length of Id; a negative Id is sign-extended to 64 bits and
        // takes 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Id);
      }
      if (Velocity != 0F) {
        size += 1 + 4;
      }
      if (Distance != 0F) {
        size += 1 + 4;
      }
      if (BeamValid != false) {
        // One key byte plus a single byte for the bool value.
        size += 1 + 1;
      }
      if (Rssi != 0F) {
        size += 1 + 4;
      }
      if (Nsd != 0F) {
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(DvlTransducer other) {
      // A null source is ignored rather than thrown on.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset a field back to 0 or false.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.Velocity != 0F) {
        Velocity = other.Velocity;
      }
      if (other.Distance != 0F) {
        Distance = other.Distance;
      }
      if (other.BeamValid != false) {
        BeamValid = other.BeamValid;
      }
      if (other.Rssi != 0F) {
        Rssi = other.Rssi;
      }
      if (other.Nsd != 0F) {
        Nsd = other.Nsd;
      }
      // Combines both unknown sets and may allocate a new one when this side was still null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage calls back into InternalMergeFrom, where the actual field decoding happens.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits hold the wire type, and 4 marks an end-group key. Returning here hands
      // control back to the enclosing group parse.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Cases match the whole key. A field number that arrives with an unexpected wire type (for
      // example field 2 as varint key 16) falls to default and is kept as unknown.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // If the same field appears more than once, the later value overwrites the earlier
            // one.
            Id = input.ReadInt32();
            break;
          }
          case 21: {
            Velocity = input.ReadFloat();
            break;
          }
          case 29: {
            Distance = input.ReadFloat();
            break;
          }
          case 32: {
            BeamValid = input.ReadBool();
            break;
          }
          case 45: {
            Rssi = input.ReadFloat();
            break;
          }
          case 53: {
            Nsd = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
