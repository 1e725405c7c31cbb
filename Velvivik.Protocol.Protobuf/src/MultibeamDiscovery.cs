/*
 * Holds one discovery record (a bool, five strings, a GuestPortDeviceID enum and an optional
 * nested MultibeamErrorFlags message) and converts it to and from protobuf binary form. Writing
 * goes from WriteTo into InternalWriteTo, which emits only the fields that differ from their
 * defaults, in field-number order. CalculateSize must count exactly those same bytes. Reading goes
 * from MergeFrom(CodedInputStream) into InternalMergeFrom, which dispatches on each wire tag and
 * keeps any field it does not recognise in _unknownFields, so that field is written back out
 * unchanged. Clone, Equals and GetHashCode all walk the same eight fields plus the unknown set.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class MultibeamDiscovery : pb::IMessage<MultibeamDiscovery>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared by all callers; its factory makes an empty instance, and parsing then fills that
    /// instance through InternalMergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<MultibeamDiscovery> _parser = new pb::MessageParser<MultibeamDiscovery>(() => new MultibeamDiscovery());
    /// <summary>
    /// Stays null until a field with an unrecognised tag is read or merged in, so every method
    /// tests it for null before use.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<MultibeamDiscovery> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 75 is this message's position in the MessageFormatsReflection descriptor's message
      // list, so it must stay in step with that descriptor.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[75]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MultibeamDiscovery() {
      OnConstruction();
    }

    /// <summary>
    /// Partial hook with no body in this class; if no other part of the class implements it, the
    /// language removes the call in the constructor as well.
    /// </summary>
    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MultibeamDiscovery(MultibeamDiscovery other) : this() {
      // Bools, strings and the enum are copied by plain assignment, which is enough because
      // strings are immutable; only the nested flags message needs its own copy.
      enabled_ = other.enabled_;
      ip_ = other.ip_;
      mask_ = other.mask_;
      serialNumber_ = other.serialNumber_;
      fwVersion_ = other.fwVersion_;
      connectedIp_ = other.connectedIp_;
      deviceId_ = other.deviceId_;
      // The flags are cloned rather than shared, so changing the copy's flags never touches the
      // original, and a null stays null so "absent" is preserved.
      errorFlags_ = other.errorFlags_ != null ? other.errorFlags_.Clone() : null;
      // Unknown fields are copied too, so a clone serialises to the same fields as its source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MultibeamDiscovery Clone() {
      return new MultibeamDiscovery(this);
    }

    /// <summary>Field number for the "enabled" field.</summary>
    public const int EnabledFieldNumber = 1;
    /// <summary>
    /// In proto3, false is both the default and "not set", so a false value is never written to the
    /// wire.
    /// </summary>
    private bool enabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Enabled {
      get { return enabled_; }
      set {
        enabled_ = value;
      }
    }

    /// <summary>Field number for the "ip" field.</summary>
    public const int IpFieldNumber = 2;
    /// <summary>
    /// Strings start empty rather than null and the setter rejects null, so every Length test below
    /// can run without a null check.
    /// </summary>
    private string ip_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Ip {
      get { return ip_; }
      set {
        // CheckNotNull throws ArgumentNullException for null; to clear the field, assign an empty
        // string instead.
        ip_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "mask" field.</summary>
    public const int MaskFieldNumber = 3;
    private string mask_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Mask {
      get { return mask_; }
      set {
        mask_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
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

    /// <summary>Field number for the "fw_version" field.</summary>
    public const int FwVersionFieldNumber = 5;
    private string fwVersion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string FwVersion {
      get { return fwVersion_; }
      set {
        fwVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "connected_ip" field.</summary>
    public const int ConnectedIpFieldNumber = 6;
    private string connectedIp_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string ConnectedIp {
      get { return connectedIp_; }
      set {
        connectedIp_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "device_id" field.</summary>
    public const int DeviceIdFieldNumber = 7;
    /// <summary>
    /// Unspecified is the default; like false and empty strings, it is skipped on write and ignored
    /// by MergeFrom.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.GuestPortDeviceID deviceId_ = global::Velvivik.Protocol.Protobuf.GuestPortDeviceID.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.GuestPortDeviceID DeviceId {
      get { return deviceId_; }
      set {
        deviceId_ = value;
      }
    }

    /// <summary>Field number for the "error_flags" field.</summary>
    public const int ErrorFlagsFieldNumber = 8;
    /// <summary>
    /// Null means the nested message is absent, whereas an instance with every flag false counts as
    /// present and is written as a tag plus a zero length.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.MultibeamErrorFlags errorFlags_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.MultibeamErrorFlags ErrorFlags {
      get { return errorFlags_; }
      set {
        // The reference is stored as given, with no copy, so the caller and this message share the
        // same flags object afterwards.
        errorFlags_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The as-cast gives null for any other type, and the typed overload then returns false.
      return Equals(other as MultibeamDiscovery);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(MultibeamDiscovery other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Fields are compared in field-number order, and the first difference returns false.
      if (Enabled != other.Enabled) return false;
      if (Ip != other.Ip) return false;
      if (Mask != other.Mask) return false;
      if (SerialNumber != other.SerialNumber) return false;
      if (FwVersion != other.FwVersion) return false;
      if (ConnectedIp != other.ConnectedIp) return false;
      if (DeviceId != other.DeviceId) return false;
      // object.Equals handles null on either side and otherwise calls MultibeamErrorFlags.Equals,
      // so a null flags message and an empty one count as different.
      if (!object.Equals(ErrorFlags, other.ErrorFlags)) return false;
      // With two arguments this resolves to the static object.Equals, so two null unknown sets
      // compare equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the non-default fields, so fields left at their defaults add
      // nothing and messages that Equals matches hash alike.
      int hash = 1;
      if (Enabled != false) hash ^= Enabled.GetHashCode();
      if (Ip.Length != 0) hash ^= Ip.GetHashCode();
      if (Mask.Length != 0) hash ^= Mask.GetHashCode();
      if (SerialNumber.Length != 0) hash ^= SerialNumber.GetHashCode();
      if (FwVersion.Length != 0) hash ^= FwVersion.GetHashCode();
      if (ConnectedIp.Length != 0) hash ^= ConnectedIp.GetHashCode();
      if (DeviceId != global::Velvivik.Protocol.Protobuf.GuestPortDeviceID.Unspecified) hash ^= DeviceId.GetHashCode();
      if (errorFlags_ != null) hash ^= ErrorFlags.GetHashCode();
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
      // WriteRawMessage hands the stream to InternalWriteTo below through the buffer-based write
      // path.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each block writes a one-byte tag, (field number << 3) | wire type, and then the value;
      // Enabled is field 1 with varint type 0, which gives 8.
      if (Enabled != false) {
        output.WriteRawTag(8);
        output.WriteBool(Enabled);
      }
      if (Ip.Length != 0) {
        // 18 = (2 << 3) | 2, which is field 2 with the length-delimited wire type, so WriteString
        // puts a length prefix before the UTF-8 bytes.
        output.WriteRawTag(18);
        output.WriteString(Ip);
      }
      if (Mask.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(Mask);
      }
      if (SerialNumber.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(SerialNumber);
      }
      if (FwVersion.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(FwVersion);
      }
      if (ConnectedIp.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(ConnectedIp);
      }
      if (DeviceId != global::Velvivik.Protocol.Protobuf.GuestPortDeviceID.Unspecified) {
        // 56 = (7 << 3) | 0; the enum goes out as its int value in a varint, so numbers with no
        // named member still round-trip.
        output.WriteRawTag(56);
        output.WriteEnum((int) DeviceId);
      }
      if (errorFlags_ != null) {
        // 66 = (8 << 3) | 2; the nested message is written as a length prefix followed by its own
        // fields.
        output.WriteRawTag(66);
        output.WriteMessage(ErrorFlags);
      }
      if (_unknownFields != null) {
        // Unrecognised fields are appended after all known ones, whatever position they had in the
        // input.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must match InternalWriteTo branch for branch, because the length prefix written when this
      // message is nested is taken from this figure.
      int size = 0;
      if (Enabled != false) {
        // One tag byte plus one byte for the bool varint.
        size += 1 + 1;
      }
      if (Ip.Length != 0) {
        // One tag byte plus ComputeStringSize, which counts the length varint and the UTF-8 bytes;
        // for example, a 5-character ASCII string costs 1 + (1 + 5) = 7 bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Ip);
      }
      if (Mask.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Mask);
      }
      if (SerialNumber.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(SerialNumber);
      }
      if (FwVersion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FwVersion);
      }
      if (ConnectedIp.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ConnectedIp);
      }
      if (DeviceId != global::Velvivik.Protocol.Protobuf.GuestPortDeviceID.Unspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DeviceId);
      }
      if (errorFlags_ != null) {
        // For flags with every value false, ComputeMessageSize gives 1 (a single zero length
        // byte), so the field costs 2 bytes in total.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ErrorFlags);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(MultibeamDiscovery other) {
      // A null source is a no-op, not an error.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging can never reset a field back to false, empty
      // or Unspecified; to do that, assign the property directly.
      if (other.Enabled != false) {
        Enabled = other.Enabled;
      }
      if (other.Ip.Length != 0) {
        Ip = other.Ip;
      }
      if (other.Mask.Length != 0) {
        Mask = other.Mask;
      }
      if (other.SerialNumber.Length != 0) {
        SerialNumber = other.SerialNumber;
      }
      if (other.FwVersion.Length != 0) {
        FwVersion = other.FwVersion;
      }
      if (other.ConnectedIp.Length != 0) {
        ConnectedIp = other.ConnectedIp;
      }
      if (other.DeviceId != global::Velvivik.Protocol.Protobuf.GuestPortDeviceID.Unspecified) {
        DeviceId = other.DeviceId;
      }
      // The nested message is merged field by field into the existing one rather than replaced,
      // and an empty one is created first when none is present.
      if (other.errorFlags_ != null) {
        if (errorFlags_ == null) {
          ErrorFlags = new global::Velvivik.Protocol.Protobuf.MultibeamErrorFlags();
        }
        ErrorFlags.MergeFrom(other.ErrorFlags);
      }
      // Unknown fields from both sides are combined into one set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads up to the end of the input and routes each field through InternalMergeFrom, so
      // values already set are kept unless the stream carries that field.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or at the end of the current length-limited
      // message, and either one ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Tags are matched whole, field number and wire type together, so a known field number that
      // arrives with an unexpected wire type falls to default and is kept as unknown.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // If a field appears more than once in the stream, each later value overwrites the
            // earlier one, so the last occurrence wins.
            Enabled = input.ReadBool();
            break;
          }
          case 18: {
            // Assigning through the property sends the parsed string through the same CheckNotNull
            // test as any caller value.
            Ip = input.ReadString();
            break;
          }
          case 26: {
            Mask = input.ReadString();
            break;
          }
          case 34: {
            SerialNumber = input.ReadString();
            break;
          }
          case 42: {
            FwVersion = input.ReadString();
            break;
          }
          case 50: {
            ConnectedIp = input.ReadString();
            break;
          }
          case 56: {
            // The raw int is cast with no range check, so numbers outside the named members are
            // stored as they are.
            DeviceId = (global::Velvivik.Protocol.Protobuf.GuestPortDeviceID) input.ReadEnum();
            break;
          }
          case 66: {
            // A second occurrence of field 8 merges into the flags read earlier instead of
            // replacing them.
            if (errorFlags_ == null) {
              ErrorFlags = new global::Velvivik.Protocol.Protobuf.MultibeamErrorFlags();
            }
            input.ReadMessage(ErrorFlags);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
