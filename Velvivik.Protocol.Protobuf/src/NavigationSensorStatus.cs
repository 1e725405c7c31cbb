/*
 * Reports the state of one navigation sensor: which sensor it is, a validity flag, five float
 * readings (Northing, Easting, Heading, Fom, Std) and an optional nested LatLongPosition. All of
 * it converts to and from the protobuf wire format. The scalars follow proto3 default rules:
 * Unspecified, false and 0F are never written, never merged from another message and left out of
 * the hash, so after a round trip they look the same as absent. GlobalPosition is the only field
 * with presence; null means absent. Both MergeFrom paths create the position on demand and merge
 * into it rather than replacing it. Parsing runs through InternalMergeFrom and writing through
 * InternalWriteTo, and CalculateSize must count the same bytes that InternalWriteTo emits.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class NavigationSensorStatus : pb::IMessage<NavigationSensorStatus>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One shared parser; its factory creates a new empty message for every parse.
    /// </summary>
    private static readonly pb::MessageParser<NavigationSensorStatus> _parser = new pb::MessageParser<NavigationSensorStatus>(() => new NavigationSensorStatus());
    /// <summary>
    /// Null until an unrecognized field is read or merged; every use below checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<NavigationSensorStatus> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 59 into the file descriptor's message list, which must match this message's position
      // there.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[59]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public NavigationSensorStatus() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public NavigationSensorStatus(NavigationSensorStatus other) : this() {
      sensorId_ = other.sensorId_;
      isValid_ = other.isValid_;
      northing_ = other.northing_;
      easting_ = other.easting_;
      heading_ = other.heading_;
      fom_ = other.fom_;
      std_ = other.std_;
      // Calls Clone on the nested position instead of sharing the reference; a null position stays
      // null in the copy.
      globalPosition_ = other.globalPosition_ != null ? other.globalPosition_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public NavigationSensorStatus Clone() {
      return new NavigationSensorStatus(this);
    }

    /// <summary>Field number for the "sensor_id" field.</summary>
    public const int SensorIdFieldNumber = 1;
    /// <summary>
    /// Defaults to Unspecified (0), which the writer, the hash and MergeFrom all treat as unset.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.NavigationSensorID sensorId_ = global::Velvivik.Protocol.Protobuf.NavigationSensorID.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.NavigationSensorID SensorId {
      get { return sensorId_; }
      set {
        // Any int cast to the enum is stored, including values that have no named member.
        sensorId_ = value;
      }
    }

    /// <summary>Field number for the "is_valid" field.</summary>
    public const int IsValidFieldNumber = 2;
    private bool isValid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsValid {
      get { return isValid_; }
      set {
        isValid_ = value;
      }
    }

    /// <summary>Field number for the "northing" field.</summary>
    public const int NorthingFieldNumber = 3;
    private float northing_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Northing {
      get { return northing_; }
      set {
        // No unit or range check: any float, including NaN or an infinity, is stored as given. The
        // same holds for the other four float fields.
        northing_ = value;
      }
    }

    /// <summary>Field number for the "easting" field.</summary>
    public const int EastingFieldNumber = 4;
    private float easting_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Easting {
      get { return easting_; }
      set {
        easting_ = value;
      }
    }

    /// <summary>Field number for the "heading" field.</summary>
    public const int HeadingFieldNumber = 5;
    private float heading_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Heading {
      get { return heading_; }
      set {
        heading_ = value;
      }
    }

    /// <summary>Field number for the "fom" field.</summary>
    public const int FomFieldNumber = 6;
    private float fom_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Fom {
      get { return fom_; }
      set {
        fom_ = value;
      }
    }

    /// <summary>Field number for the "std" field.</summary>
    public const int StdFieldNumber = 7;
    private float std_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Std {
      get { return std_; }
      set {
        std_ = value;
      }
    }

    /// <summary>Field number for the "global_position" field.</summary>
    public const int GlobalPositionFieldNumber = 8;
    private global::Velvivik.Protocol.Protobuf.LatLongPosition globalPosition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.LatLongPosition GlobalPosition {
      get { return globalPosition_; }
      set {
        // Setting null removes the field from the output. The given instance is stored by
        // reference, so later changes to it show through this message.
        globalPosition_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as NavigationSensorStatus);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(NavigationSensorStatus other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SensorId != other.SensorId) return false;
      if (IsValid != other.IsValid) return false;
      // Floats compare by bit pattern, so a NaN equals an identical NaN, and 0F and -0F are
      // unequal, unlike with the == operator.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Northing, other.Northing)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Easting, other.Easting)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Heading, other.Heading)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Fom, other.Fom)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Std, other.Std)) return false;
      // object.Equals treats two nulls as equal; otherwise it calls LatLongPosition's own Equals.
      if (!object.Equals(GlobalPosition, other.GlobalPosition)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Default values are skipped, in the same way the writer skips them, so equal messages hash
      // alike.
      if (SensorId != global::Velvivik.Protocol.Protobuf.NavigationSensorID.Unspecified) hash ^= SensorId.GetHashCode();
      if (IsValid != false) hash ^= IsValid.GetHashCode();
      if (Northing != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Northing);
      if (Easting != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Easting);
      if (Heading != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Heading);
      if (Fom != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Fom);
      if (Std != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Std);
      // Hashes only a present position; a null one adds nothing.
      if (globalPosition_ != null) hash ^= GlobalPosition.GetHashCode();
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
      if (SensorId != global::Velvivik.Protocol.Protobuf.NavigationSensorID.Unspecified) {
        // Tag 8 is field 1 as a varint, and the enum goes out as its int value.
        output.WriteRawTag(8);
        output.WriteEnum((int) SensorId);
      }
      if (IsValid != false) {
        // Tag 16 is field 2 as a varint, and true goes out as the single byte 1.
        output.WriteRawTag(16);
        output.WriteBool(IsValid);
      }
      // Because -0F == 0F in C#, a negative zero is not written either and reads back as 0F. NaN
      // compares unequal to 0F, so a NaN is written.
      if (Northing != 0F) {
        // Tag 29 = (3 << 3) | 5, where wire type 5 is a fixed 32-bit value, so the float takes
        // four little-endian bytes.
        output.WriteRawTag(29);
        output.WriteFloat(Northing);
      }
      if (Easting != 0F) {
        // Tags 37, 45, 53 and 61 follow the same rule for fields 4 to 7; for example, (4 << 3) | 5
        // = 37.
        output.WriteRawTag(37);
        output.WriteFloat(Easting);
      }
      if (Heading != 0F) {
        output.WriteRawTag(45);
        output.WriteFloat(Heading);
      }
      if (Fom != 0F) {
        output.WriteRawTag(53);
        output.WriteFloat(Fom);
      }
      if (Std != 0F) {
        output.WriteRawTag(61);
        output.WriteFloat(Std);
      }
      if (globalPosition_ != null) {
        // Tag 66 = (8 << 3) | 2, length-delimited. An empty but non-null position is still
        // written, as the tag plus a zero length.
        output.WriteRawTag(66);
        output.WriteMessage(GlobalPosition);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (SensorId != global::Velvivik.Protocol.Protobuf.NavigationSensorID.Unspecified) {
        // The size follows the varint length of the int value: every named member fits in one
        // byte, making 1 + 1. A negative value cast to the enum would take 1 + 10.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SensorId);
      }
      if (IsValid != false) {
        // One byte for the tag and one for the bool.
        size += 1 + 1;
      }
      if (Northing != 0F) {
        // One tag byte plus the fixed four bytes of a float, so a message with only Northing and
        // Std set is 5 + 5 = 10 bytes.
        size += 1 + 4;
      }
      if (Easting != 0F) {
        size += 1 + 4;
      }
      if (Heading != 0F) {
        size += 1 + 4;
      }
      if (Fom != 0F) {
        size += 1 + 4;
      }
      if (Std != 0F) {
        size += 1 + 4;
      }
      if (globalPosition_ != null) {
        // ComputeMessageSize includes the length prefix, so an empty non-null position still adds
        // 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GlobalPosition);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(NavigationSensorStatus other) {
      if (other == null) {
        return;
      }
      // Values in other that equal their defaults are skipped, so they never overwrite a value
      // already set here.
      if (other.SensorId != global::Velvivik.Protocol.Protobuf.NavigationSensorID.Unspecified) {
        SensorId = other.SensorId;
      }
      if (other.IsValid != false) {
        IsValid = other.IsValid;
      }
      // Since -0F == 0F, a negative zero in other is not copied over.
      if (other.Northing != 0F) {
        Northing = other.Northing;
      }
      if (other.Easting != 0F) {
        Easting = other.Easting;
      }
      if (other.Heading != 0F) {
        Heading = other.Heading;
      }
      if (other.Fom != 0F) {
        Fom = other.Fom;
      }
      if (other.Std != 0F) {
        Std = other.Std;
      }
      // Merges into the existing position field by field instead of replacing it, creating an
      // empty one first so MergeFrom has a target.
      if (other.globalPosition_ != null) {
        if (globalPosition_ == null) {
          GlobalPosition = new global::Velvivik.Protocol.Protobuf.LatLongPosition();
        }
        GlobalPosition.MergeFrom(other.GlobalPosition);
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
            // Unrecognized tags are kept so that writing the message again reproduces them.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // The cast keeps any number read, so a sensor ID outside the named members survives a
            // round trip.
            SensorId = (global::Velvivik.Protocol.Protobuf.NavigationSensorID) input.ReadEnum();
            break;
          }
          case 16: {
            IsValid = input.ReadBool();
            break;
          }
          case 29: {
            // Reads four little-endian bytes as a float; if the tag repeats, the later value
            // overwrites the earlier one.
            Northing = input.ReadFloat();
            break;
          }
          case 37: {
            Easting = input.ReadFloat();
            break;
          }
          case 45: {
            Heading = input.ReadFloat();
            break;
          }
          case 53: {
            Fom = input.ReadFloat();
            break;
          }
          case 61: {
            Std = input.ReadFloat();
            break;
          }
          case 66: {
            // A second tag-66 record merges into the position built by the first instead of
            // replacing it, which is the protobuf rule for a repeated singular message field.
            if (globalPosition_ == null) {
              GlobalPosition = new global::Velvivik.Protocol.Protobuf.LatLongPosition();
            }
            input.ReadMessage(GlobalPosition);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
