/*
 * Holds one guest-port device record (an enum device ID, manufacturer, name, serial number, float
 * depth rating, required Blunux version string and enum detach status) and converts it to and from
 * the Protocol Buffers wire format. Reading goes through Parser or MergeFrom(CodedInputStream),
 * which reach InternalMergeFrom; writing goes through WriteTo, which reaches InternalWriteTo, and
 * CalculateSize must predict exactly the bytes that method emits. A field left at its default
 * (empty string, 0F or Unspecified) is omitted on the wire, skipped when hashing and ignored as a
 * merge source. Fields the reader doesn't recognise are kept in _unknownFields, so they survive a
 * read-then-write round trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GuestPortDevice : pb::IMessage<GuestPortDevice>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One shared parser for the type; its factory builds a fresh empty instance for each parse, so
    /// parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<GuestPortDevice> _parser = new pb::MessageParser<GuestPortDevice>(() => new GuestPortDevice());
    /// <summary>
    /// Stays null until an unrecognised field is read or merged in; every use below checks for null
    /// first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<GuestPortDevice> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Finds this message's descriptor by its position in the reflection class's message list, so
      // the index must match where this message sits in that list.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[60]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GuestPortDevice() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GuestPortDevice(GuestPortDevice other) : this() {
      // Strings are immutable and the enums and float are values, so plain assignment gives an
      // independent copy; only the unknown-field set needs its own clone.
      deviceId_ = other.deviceId_;
      manufacturer_ = other.manufacturer_;
      name_ = other.name_;
      serialNumber_ = other.serialNumber_;
      depthRating_ = other.depthRating_;
      requiredBlunuxVersion_ = other.requiredBlunuxVersion_;
      detachStatus_ = other.detachStatus_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GuestPortDevice Clone() {
      return new GuestPortDevice(this);
    }

    /// <summary>Field number for the "device_id" field.</summary>
    public const int DeviceIdFieldNumber = 1;
    private global::Velvivik.Protocol.Protobuf.GuestPortDeviceID deviceId_ = global::Velvivik.Protocol.Protobuf.GuestPortDeviceID.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.GuestPortDeviceID DeviceId {
      get { return deviceId_; }
      set {
        deviceId_ = value;
      }
    }

    /// <summary>Field number for the "manufacturer" field.</summary>
    public const int ManufacturerFieldNumber = 2;
    private string manufacturer_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Manufacturer {
      get { return manufacturer_; }
      set {
        // Null is refused here with an ArgumentNullException, which keeps the invariant that every
        // string field is non-null and lets the Length checks below run without null tests.
        manufacturer_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 3;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "serial_number" field.</summary>
    public const int SerialNumberFieldNumber = 4;
    private string serialNumber_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string SerialNumber {
      get { return serialNumber_; }
      set {
        serialNumber_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "depth_rating" field.</summary>
    public const int DepthRatingFieldNumber = 5;
    private float depthRating_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float DepthRating {
      get { return depthRating_; }
      set {
        depthRating_ = value;
      }
    }

    /// <summary>Field number for the "required_blunux_version" field.</summary>
    public const int RequiredBlunuxVersionFieldNumber = 6;
    private string requiredBlunuxVersion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string RequiredBlunuxVersion {
      get { return requiredBlunuxVersion_; }
      set {
        requiredBlunuxVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "detach_status" field.</summary>
    public const int DetachStatusFieldNumber = 7;
    private global::Velvivik.Protocol.Protobuf.GuestPortDetachStatus detachStatus_ = global::Velvivik.Protocol.Protobuf.GuestPortDetachStatus.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.GuestPortDetachStatus DetachStatus {
      get { return detachStatus_; }
      set {
        detachStatus_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // A non-GuestPortDevice argument becomes null through the as cast and so compares unequal.
      return Equals(other as GuestPortDevice);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GuestPortDevice other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (DeviceId != other.DeviceId) return false;
      if (Manufacturer != other.Manufacturer) return false;
      if (Name != other.Name) return false;
      if (SerialNumber != other.SerialNumber) return false;
      // Compares the float's bit patterns rather than using ==, so two NaN values with the same
      // bits are equal and 0F and -0F are not.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(DepthRating, other.DepthRating)) return false;
      if (RequiredBlunuxVersion != other.RequiredBlunuxVersion) return false;
      if (DetachStatus != other.DetachStatus) return false;
      // Unknown fields take part in equality, so two messages with the same known fields but
      // different unrecognised data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Each non-default field is XORed in, so a message with every field at its default and no
      // unknown fields hashes to 1.
      int hash = 1;
      if (DeviceId != global::Velvivik.Protocol.Protobuf.GuestPortDeviceID.Unspecified) hash ^= DeviceId.GetHashCode();
      if (Manufacturer.Length != 0) hash ^= Manufacturer.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (SerialNumber.Length != 0) hash ^= SerialNumber.GetHashCode();
      if (DepthRating != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(DepthRating);
      if (RequiredBlunuxVersion.Length != 0) hash ^= RequiredBlunuxVersion.GetHashCode();
      if (DetachStatus != global::Velvivik.Protocol.Protobuf.GuestPortDetachStatus.Unspecified) hash ^= DetachStatus.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON for debugging and the debugger display set on the class.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands off to the buffer-based writer, which calls InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (DeviceId != global::Velvivik.Protocol.Protobuf.GuestPortDeviceID.Unspecified) {
        // Tag 8 is field 1 shifted left three bits with wire type 0 (varint): (1 << 3) | 0.
        output.WriteRawTag(8);
        output.WriteEnum((int) DeviceId);
      }
      if (Manufacturer.Length != 0) {
        // Tag 18 is (2 << 3) | 2, field 2 as a length-delimited string; tags 26, 34 and 50 follow
        // the same rule for fields 3, 4 and 6.
        output.WriteRawTag(18);
        output.WriteString(Manufacturer);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Name);
      }
      if (SerialNumber.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(SerialNumber);
      }
      if (DepthRating != 0F) {
        // Tag 45 is (5 << 3) | 5, field 5 as a fixed 32-bit value. NaN is not equal to 0F, so a
        // NaN depth rating is written.
        output.WriteRawTag(45);
        output.WriteFloat(DepthRating);
      }
      if (RequiredBlunuxVersion.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(RequiredBlunuxVersion);
      }
      if (DetachStatus != global::Velvivik.Protocol.Protobuf.GuestPortDetachStatus.Unspecified) {
        output.WriteRawTag(56);
        output.WriteEnum((int) DetachStatus);
      }
      if (_unknownFields != null) {
        // Unknown fields are written last, after all known fields, in the form they were read.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (DeviceId != global::Velvivik.Protocol.Protobuf.GuestPortDeviceID.Unspecified) {
        // Every tag here fits in one byte because each field number is at most 15, hence the
        // leading 1; an enum adds its varint size.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DeviceId);
      }
      if (Manufacturer.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Manufacturer);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (SerialNumber.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SerialNumber);
      }
      if (DepthRating != 0F) {
        // One tag byte plus four fixed bytes for the float, matching the fixed 32-bit encoding
        // written under tag 45.
        size += 1 + 4;
      }
      if (RequiredBlunuxVersion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(RequiredBlunuxVersion);
      }
      if (DetachStatus != global::Velvivik.Protocol.Protobuf.GuestPortDetachStatus.Unspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DetachStatus);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(GuestPortDevice other) {
      // Merging null is a no-op rather than an error.
      if (other == null) {
        return;
      }
      // Only non-default source values overwrite, so merging cannot reset a field here to its
      // default; for example, merging a source whose Name is "" leaves this Name unchanged.
      if (other.DeviceId != global::Velvivik.Protocol.Protobuf.GuestPortDeviceID.Unspecified) {
        DeviceId = other.DeviceId;
      }
      if (other.Manufacturer.Length != 0) {
        Manufacturer = other.Manufacturer;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.SerialNumber.Length != 0) {
        SerialNumber = other.SerialNumber;
      }
      if (other.DepthRating != 0F) {
        DepthRating = other.DepthRating;
      }
      if (other.RequiredBlunuxVersion.Length != 0) {
        RequiredBlunuxVersion = other.RequiredBlunuxVersion;
      }
      if (other.DetachStatus != global::Velvivik.Protocol.Protobuf.GuestPortDetachStatus.Unspecified) {
        DetachStatus = other.DetachStatus;
      }
      // Combines both unknown-field sets; the result stays null only if both sides are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads from the stream into this instance through InternalMergeFrom; fields already set
      // stay unless the stream carries them.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop; a tag seen twice simply
      // overwrites, so the last value wins.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag not matched below, including a known field number sent with an unexpected
            // wire type, is stored as an unknown field instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // The int is cast straight to the enum without a range check, so a number the enum
            // doesn't name is kept as that raw value.
            DeviceId = (global::Velvivik.Protocol.Protobuf.GuestPortDeviceID) input.ReadEnum();
            break;
          }
          case 18: {
            Manufacturer = input.ReadString();
            break;
          }
          case 26: {
            Name = input.ReadString();
            break;
          }
          case 34: {
            SerialNumber = input.ReadString();
            break;
          }
          case 45: {
            // Reads four little-endian bytes, matching the tag 45 written by InternalWriteTo.
            DepthRating = input.ReadFloat();
            break;
          }
          case 50: {
            RequiredBlunuxVersion = input.ReadString();
            break;
          }
          case 56: {
            DetachStatus = (global::Velvivik.Protocol.Protobuf.GuestPortDetachStatus) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
