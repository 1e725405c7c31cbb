/*
 * Holds a location source, a float declination and an optional position, and converts them to and
 * from the protobuf binary format. Writing goes from WriteTo through the library to
 * InternalWriteTo, and reading goes from MergeFrom(stream) or Parser to InternalMergeFrom, which
 * fills fields tag by tag. Every method treats Unspecified, 0 and null as not set, skipping them
 * in writing, sizing, hashing and merging, so these checks must stay in step. Fields this type
 * does not recognize are kept in _unknownFields and written back after the known ones.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class MagneticDeclination : pb::IMessage<MagneticDeclination>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared by all callers; its factory gives each parse a fresh empty instance to fill.
    /// </summary>
    private static readonly pb::MessageParser<MagneticDeclination> _parser = new pb::MessageParser<MagneticDeclination>(() => new MagneticDeclination());
    /// <summary>
    /// Stays null until an unrecognized field is read or merged in, which is why every use checks
    /// for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<MagneticDeclination> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Takes this type's descriptor by its position in the schema's message list, so the index
      // must follow the order of messages there.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[32]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MagneticDeclination() {
      // Hook for another part of this partial class; with no implementation the call does nothing.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MagneticDeclination(MagneticDeclination other) : this() {
      // Deep copy: the enum and the float are values, Location is cloned so edits to the copy
      // never reach the source, and unknown fields are cloned too.
      locationSource_ = other.locationSource_;
      declination_ = other.declination_;
      location_ = other.location_ != null ? other.location_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MagneticDeclination Clone() {
      return new MagneticDeclination(this);
    }

    /// <summary>Field number for the "location_source" field.</summary>
    public const int LocationSourceFieldNumber = 1;
    /// <summary>
    /// Starts at Unspecified (zero), the value treated as not set everywhere below.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.LocationSource locationSource_ = global::Velvivik.Protocol.Protobuf.LocationSource.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.LocationSource LocationSource {
      get { return locationSource_; }
      set {
        locationSource_ = value;
      }
    }

    /// <summary>Field number for the "declination" field.</summary>
    public const int DeclinationFieldNumber = 2;
    private float declination_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Declination {
      get { return declination_; }
      set {
        declination_ = value;
      }
    }

    /// <summary>Field number for the "location" field.</summary>
    public const int LocationFieldNumber = 3;
    /// <summary>
    /// Null means absent; a non-null position is written even when all of its own fields are
    /// default, as an empty length-delimited entry.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.LatLongPosition location_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.LatLongPosition Location {
      get { return location_; }
      set {
        location_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The cast gives null for any other type, and the typed overload returns false for null.
      return Equals(other as MagneticDeclination);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(MagneticDeclination other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (LocationSource != other.LocationSource) return false;
      // Compares bit patterns, so a NaN equals a NaN with the same bits and 0 differs from -0,
      // unlike the == operator.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Declination, other.Declination)) return false;
      if (!object.Equals(Location, other.Location)) return false;
      // Unknown fields count too, so two inputs that differ only in unrecognized fields give
      // unequal messages.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // XORs in only non-default fields, so an empty message hashes to 1 and equal messages hash
      // alike, matching Equals.
      int hash = 1;
      if (LocationSource != global::Velvivik.Protocol.Protobuf.LocationSource.Unspecified) hash ^= LocationSource.GetHashCode();
      if (Declination != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Declination);
      if (location_ != null) hash ^= Location.GetHashCode();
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
      // Each tag is the field number shifted left three bits plus the wire type: 8 is field 1 as a
      // varint, 21 is field 2 as fixed 32-bit, 26 is field 3 length-delimited.
      if (LocationSource != global::Velvivik.Protocol.Protobuf.LocationSource.Unspecified) {
        output.WriteRawTag(8);
        output.WriteEnum((int) LocationSource);
      }
      // -0.0 compares equal to 0F and is skipped like zero, while NaN is not equal to 0F and is
      // written.
      if (Declination != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(Declination);
      }
      if (location_ != null) {
        output.WriteRawTag(26);
        output.WriteMessage(Location);
      }
      // Unknown fields go last, after all known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (LocationSource != global::Velvivik.Protocol.Protobuf.LocationSource.Unspecified) {
        // All tags here fit in one byte; the enum is a varint, so a value of 200 needs two bytes
        // and this adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) LocationSource);
      }
      if (Declination != 0F) {
        // One tag byte plus a fixed four-byte float, whatever the value.
        size += 1 + 4;
      }
      if (location_ != null) {
        // ComputeMessageSize counts the length prefix as well as the nested bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Location);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(MagneticDeclination other) {
      // Merging null changes nothing.
      if (other == null) {
        return;
      }
      // Scalars are copied only when the source holds a non-default value, so a merge can never
      // reset a field to Unspecified or 0.
      if (other.LocationSource != global::Velvivik.Protocol.Protobuf.LocationSource.Unspecified) {
        LocationSource = other.LocationSource;
      }
      if (other.Declination != 0F) {
        Declination = other.Declination;
      }
      if (other.location_ != null) {
        // The position is merged field by field into the existing one, created empty first if
        // absent, not replaced.
        if (location_ == null) {
          Location = new global::Velvivik.Protocol.Protobuf.LatLongPosition();
        }
        Location.MergeFrom(other.Location);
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
      // ReadTag returns 0 at the end of the input or of the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits are the wire type, and 4 marks the end of a group, so control returns
      // to the caller that opened it.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag not listed, including a known field number with an unexpected wire type, is
            // stored as an unknown field.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // The cast keeps numbers that match no enum member, so they survive a round trip
            // unchanged.
            LocationSource = (global::Velvivik.Protocol.Protobuf.LocationSource) input.ReadEnum();
            break;
          }
          case 21: {
            Declination = input.ReadFloat();
            break;
          }
          case 26: {
            // A second Location entry merges into the first rather than replacing it.
            if (location_ == null) {
              Location = new global::Velvivik.Protocol.Protobuf.LatLongPosition();
            }
            input.ReadMessage(Location);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
