/*
 * Holds one drone-identity record as a protocol-buffer message and converts it to and from the
 * wire format. The setters keep the string and byte fields non-null, so every other method can
 * read `.Length` without a null check. A field is treated as absent when it holds its default (an
 * empty string or bytes, `Unspecified`, or a null `Gp`). `WriteTo` and
 * `MergeFrom(CodedInputStream)` hand the work to the library, which calls back into
 * `InternalWriteTo` and `InternalMergeFrom`. Tags this class does not recognise are kept in
 * `_unknownFields` and written back out, so a round trip does not lose them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class DroneInfo : pb::IMessage<DroneInfo>
      , pb::IBufferMessage
  {
    /// <summary>
    /// A single shared parser whose factory creates an empty `DroneInfo` for each parse, which
    /// `InternalMergeFrom` then fills in.
    /// </summary>
    private static readonly pb::MessageParser<DroneInfo> _parser = new pb::MessageParser<DroneInfo>(() => new DroneInfo());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in; `Equals`, `GetHashCode`,
    /// `CalculateSize` and `InternalWriteTo` all accept the null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<DroneInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's descriptor from the file-level descriptor by its position in
      // `MessageTypes`, so that index must match the order of message types in that descriptor.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[55]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DroneInfo() {
      // A partial method: if no part of the class implements it, the language drops the call.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DroneInfo(DroneInfo other) : this() {
      // Strings and `ByteString`s are immutable, so the copy can share them with the source.
      blunuxVersion_ = other.blunuxVersion_;
      serialNumber_ = other.serialNumber_;
      hardwareId_ = other.hardwareId_;
      model_ = other.model_;
      mbSerial_ = other.mbSerial_;
      bbSerial_ = other.bbSerial_;
      dsSerial_ = other.dsSerial_;
      mbUid_ = other.mbUid_;
      bbUid_ = other.bbUid_;
      // `Gp` is the only mutable field, so it is deep-cloned; otherwise a later change to the
      // copy's `Gp` would also change the source.
      gp_ = other.gp_ != null ? other.gp_.Clone() : null;
      depthSensor_ = other.depthSensor_;
      // Copies the unknown fields too, so a clone serializes to the same bytes as its source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DroneInfo Clone() {
      return new DroneInfo(this);
    }

    /// <summary>Field number for the "blunux_version" field.</summary>
    public const int BlunuxVersionFieldNumber = 1;
    /// <summary>
    /// Starts as an empty string rather than null, which lets size and write checks compare
    /// `Length` with 0 safely.
    /// </summary>
    private string blunuxVersion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string BlunuxVersion {
      get { return blunuxVersion_; }
      set {
        // Throws `ArgumentNullException` on null; to clear the field, assign an empty string
        // instead.
        blunuxVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "serial_number" field.</summary>
    public const int SerialNumberFieldNumber = 2;
    private pb::ByteString serialNumber_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString SerialNumber {
      get { return serialNumber_; }
      set {
        serialNumber_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "hardware_id" field.</summary>
    public const int HardwareIdFieldNumber = 3;
    private pb::ByteString hardwareId_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString HardwareId {
      get { return hardwareId_; }
      set {
        hardwareId_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "model" field.</summary>
    public const int ModelFieldNumber = 4;
    /// <summary>
    /// Enum fields default to `Unspecified`, which every method treats as "not set" and leaves off
    /// the wire.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.Model model_ = global::Velvivik.Protocol.Protobuf.Model.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.Model Model {
      get { return model_; }
      set {
        model_ = value;
      }
    }

    /// <summary>Field number for the "mb_serial" field.</summary>
    public const int MbSerialFieldNumber = 5;
    private pb::ByteString mbSerial_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString MbSerial {
      get { return mbSerial_; }
      set {
        mbSerial_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "bb_serial" field.</summary>
    public const int BbSerialFieldNumber = 6;
    private pb::ByteString bbSerial_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString BbSerial {
      get { return bbSerial_; }
      set {
        bbSerial_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "ds_serial" field.</summary>
    public const int DsSerialFieldNumber = 10;
    private pb::ByteString dsSerial_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString DsSerial {
      get { return dsSerial_; }
      set {
        dsSerial_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "mb_uid" field.</summary>
    public const int MbUidFieldNumber = 7;
    private pb::ByteString mbUid_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString MbUid {
      get { return mbUid_; }
      set {
        mbUid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "bb_uid" field.</summary>
    public const int BbUidFieldNumber = 8;
    private pb::ByteString bbUid_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString BbUid {
      get { return bbUid_; }
      set {
        bbUid_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "gp" field.</summary>
    public const int GpFieldNumber = 9;
    /// <summary>
    /// Null means the sub-message is absent; unlike the byte fields, it has no non-null default.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.GuestPortInfo gp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.GuestPortInfo Gp {
      get { return gp_; }
      set {
        // Accepts null without a check, which clears the field.
        gp_ = value;
      }
    }

    /// <summary>Field number for the "depth_sensor" field.</summary>
    public const int DepthSensorFieldNumber = 11;
    private global::Velvivik.Protocol.Protobuf.PressureSensorType depthSensor_ = global::Velvivik.Protocol.Protobuf.PressureSensorType.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.PressureSensorType DepthSensor {
      get { return depthSensor_; }
      set {
        depthSensor_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // `as` turns any object of a different type into null, and the typed overload returns false
      // for null.
      return Equals(other as DroneInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(DroneInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // `ByteString` and string equality compare contents, so two separately parsed messages with
      // the same bytes count as equal.
      if (BlunuxVersion != other.BlunuxVersion) return false;
      if (SerialNumber != other.SerialNumber) return false;
      if (HardwareId != other.HardwareId) return false;
      if (Model != other.Model) return false;
      if (MbSerial != other.MbSerial) return false;
      if (BbSerial != other.BbSerial) return false;
      if (DsSerial != other.DsSerial) return false;
      if (MbUid != other.MbUid) return false;
      if (BbUid != other.BbUid) return false;
      // `object.Equals` counts two null `Gp` values as equal and otherwise compares the
      // sub-messages by value.
      if (!object.Equals(Gp, other.Gp)) return false;
      if (DepthSensor != other.DepthSensor) return false;
      // Messages that differ only in unknown fields still compare as unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Each field set to a non-default value is folded in by XOR, and default fields are skipped,
      // which matches `Equals` treating an absent field and a default field as the same.
      int hash = 1;
      if (BlunuxVersion.Length != 0) hash ^= BlunuxVersion.GetHashCode();
      if (SerialNumber.Length != 0) hash ^= SerialNumber.GetHashCode();
      if (HardwareId.Length != 0) hash ^= HardwareId.GetHashCode();
      if (Model != global::Velvivik.Protocol.Protobuf.Model.Unspecified) hash ^= Model.GetHashCode();
      if (MbSerial.Length != 0) hash ^= MbSerial.GetHashCode();
      if (BbSerial.Length != 0) hash ^= BbSerial.GetHashCode();
      if (DsSerial.Length != 0) hash ^= DsSerial.GetHashCode();
      if (MbUid.Length != 0) hash ^= MbUid.GetHashCode();
      if (BbUid.Length != 0) hash ^= BbUid.GetHashCode();
      if (gp_ != null) hash ^= Gp.GetHashCode();
      if (DepthSensor != global::Velvivik.Protocol.Protobuf.PressureSensorType.Unspecified) hash ^= DepthSensor.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON for debugging only; the wire format is not involved.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // The library calls back into `InternalWriteTo` below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each tag is the field number shifted left by three, OR-ed with the wire type; for example,
      // field 1 with length-delimited type 2 gives `1<<3|2 = 10`.
      if (BlunuxVersion.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(BlunuxVersion);
      }
      if (SerialNumber.Length != 0) {
        output.WriteRawTag(18);
        output.WriteBytes(SerialNumber);
      }
      if (HardwareId.Length != 0) {
        output.WriteRawTag(26);
        output.WriteBytes(HardwareId);
      }
      if (Model != global::Velvivik.Protocol.Protobuf.Model.Unspecified) {
        // `Model` is field 4 with varint wire type 0, so its tag is `4<<3|0 = 32`.
        output.WriteRawTag(32);
        output.WriteEnum((int) Model);
      }
      if (MbSerial.Length != 0) {
        output.WriteRawTag(42);
        output.WriteBytes(MbSerial);
      }
      if (BbSerial.Length != 0) {
        output.WriteRawTag(50);
        output.WriteBytes(BbSerial);
      }
      if (MbUid.Length != 0) {
        output.WriteRawTag(58);
        output.WriteBytes(MbUid);
      }
      if (BbUid.Length != 0) {
        output.WriteRawTag(66);
        output.WriteBytes(BbUid);
      }
      if (gp_ != null) {
        output.WriteRawTag(74);
        output.WriteMessage(Gp);
      }
      // `DsSerial` (field 10) is written after `Gp` (field 9), which keeps the output in ascending
      // field-number order, unlike the order in which the fields are declared; its tag is `10<<3|2
      // = 82`.
      if (DsSerial.Length != 0) {
        output.WriteRawTag(82);
        output.WriteBytes(DsSerial);
      }
      if (DepthSensor != global::Velvivik.Protocol.Protobuf.PressureSensorType.Unspecified) {
        output.WriteRawTag(88);
        output.WriteEnum((int) DepthSensor);
      }
      if (_unknownFields != null) {
        // Unknown fields are appended after all known fields.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must agree byte for byte with `InternalWriteTo`; the order of the checks may differ
      // because only the total counts.
      int size = 0;
      if (BlunuxVersion.Length != 0) {
        // Every tag here is below 128, so each fits in one varint byte, hence the `1 +`. For
        // example, `BlunuxVersion` "abc" gives `1 + (1 length byte + 3) = 5` bytes.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(BlunuxVersion);
      }
      if (SerialNumber.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(SerialNumber);
      }
      if (HardwareId.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(HardwareId);
      }
      if (Model != global::Velvivik.Protocol.Protobuf.Model.Unspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Model);
      }
      if (MbSerial.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(MbSerial);
      }
      if (BbSerial.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(BbSerial);
      }
      if (DsSerial.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(DsSerial);
      }
      if (MbUid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(MbUid);
      }
      if (BbUid.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(BbUid);
      }
      if (gp_ != null) {
        // The size covers the sub-message's length prefix plus its own encoded size.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Gp);
      }
      if (DepthSensor != global::Velvivik.Protocol.Protobuf.PressureSensorType.Unspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DepthSensor);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(DroneInfo other) {
      // Merging null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge can never reset a field back to empty or
      // `Unspecified`.
      if (other.BlunuxVersion.Length != 0) {
        BlunuxVersion = other.BlunuxVersion;
      }
      if (other.SerialNumber.Length != 0) {
        SerialNumber = other.SerialNumber;
      }
      if (other.HardwareId.Length != 0) {
        HardwareId = other.HardwareId;
      }
      if (other.Model != global::Velvivik.Protocol.Protobuf.Model.Unspecified) {
        Model = other.Model;
      }
      if (other.MbSerial.Length != 0) {
        MbSerial = other.MbSerial;
      }
      if (other.BbSerial.Length != 0) {
        BbSerial = other.BbSerial;
      }
      if (other.DsSerial.Length != 0) {
        DsSerial = other.DsSerial;
      }
      if (other.MbUid.Length != 0) {
        MbUid = other.MbUid;
      }
      if (other.BbUid.Length != 0) {
        BbUid = other.BbUid;
      }
      // `Gp` is merged field by field instead of being replaced, creating an empty target first if
      // this message has none.
      if (other.gp_ != null) {
        if (gp_ == null) {
          // The new instance goes through the property, so `gp_` is set before the `MergeFrom`
          // call below reads `Gp`.
          Gp = new global::Velvivik.Protocol.Protobuf.GuestPortInfo();
        }
        Gp.MergeFrom(other.Gp);
      }
      if (other.DepthSensor != global::Velvivik.Protocol.Protobuf.PressureSensorType.Unspecified) {
        DepthSensor = other.DepthSensor;
      }
      // Combines both sets of unknown fields; the result stays null only if both are null.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // The library reads from the stream and calls back into `InternalMergeFrom`.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // `ReadTag` returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 marks the end of a group, so reading stops there and hands control back to an
      // enclosing group parser.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // An unrecognised tag, including a known field number sent with an unexpected wire
            // type, is kept as an unknown field instead of being dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // If a scalar field appears more than once in the input, each read overwrites the
            // last, so the final value wins.
            BlunuxVersion = input.ReadString();
            break;
          }
          case 18: {
            SerialNumber = input.ReadBytes();
            break;
          }
          case 26: {
            HardwareId = input.ReadBytes();
            break;
          }
          case 32: {
            // The raw number is cast without validation, so a value with no named member is stored
            // as is.
            Model = (global::Velvivik.Protocol.Protobuf.Model) input.ReadEnum();
            break;
          }
          case 42: {
            MbSerial = input.ReadBytes();
            break;
          }
          case 50: {
            BbSerial = input.ReadBytes();
            break;
          }
          case 58: {
            MbUid = input.ReadBytes();
            break;
          }
          case 66: {
            BbUid = input.ReadBytes();
            break;
          }
          case 74: {
            // A repeated `Gp` occurrence is merged into the existing sub-message instead of
            // replacing it.
            if (gp_ == null) {
              Gp = new global::Velvivik.Protocol.Protobuf.GuestPortInfo();
            }
            input.ReadMessage(Gp);
            break;
          }
          case 82: {
            DsSerial = input.ReadBytes();
            break;
          }
          case 88: {
            // `DepthSensor` is field 11 with varint wire type 0, giving tag `11<<3|0 = 88`; like
            // `Model`, the value is not range-checked.
            DepthSensor = (global::Velvivik.Protocol.Protobuf.PressureSensorType) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
