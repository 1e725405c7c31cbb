/*
 * Defines protobuf messages for one battery telemetry record. The top-level message holds measured
 * floats, unsigned counters, identity strings and a manufacture timestamp. Nested messages carry
 * pack and cell voltages, temperatures, status flags with an error enum, lifetime extremes with
 * per-cell voltage sets, and safety and charging event counters. Each class encodes itself:
 * WriteTo hands off to InternalWriteTo and MergeFrom(CodedInputStream) to InternalMergeFrom, while
 * a parent asks each child for CalculateSize to write the length prefix in front of the child's
 * bytes, so writer and sizer must agree byte for byte. Zero, false, empty-string, Unspecified and
 * null values count as absent: they are skipped when writing, hashing and merging from another
 * message, and tags with no matching case are kept in _unknownFields and written back after the
 * known fields.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {

  #region Messages
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class BatteryBQ40Z50 : pb::IMessage<BatteryBQ40Z50>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser is shared by all callers. Its factory lambda gives every parse a fresh
    /// all-default instance, which the parser then fills through MergeFrom, so a parsed message
    /// carries nothing over from an earlier parse.
    /// </summary>
    private static readonly pb::MessageParser<BatteryBQ40Z50> _parser = new pb::MessageParser<BatteryBQ40Z50>(() => new BatteryBQ40Z50());
    /// <summary>
    /// Stays null until a tag with no matching case is read, or until another message's unknown
    /// fields are merged in. InternalWriteTo, CalculateSize and GetHashCode skip it while it is
    /// null. Equals does count it, so two messages with the same known fields but different
    /// preserved unknown data compare unequal.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;

    /// <summary>
    /// Entry point for decoding, for example Parser.ParseFrom(bytes); it returns the single shared
    /// parser above rather than building a new one per call.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pb::MessageParser<BatteryBQ40Z50> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static pbr::MessageDescriptor Descriptor {
      // Index 30 is this message's position among the top-level messages of the file descriptor
      // held by MessageFormatsReflection. The nested classes below derive their descriptors from
      // this one through NestedTypes. If the index pointed elsewhere, every reflection-based
      // lookup in this tree, including the JSON text produced by ToString, would describe a
      // different message.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[30]; }
    }

    /// <summary>
    /// Explicit IMessage member, so code that holds only the interface reaches the same static
    /// descriptor without knowing the concrete type.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// Leaves every field at its initializer: numbers at 0, strings at "", submessages and the
    /// timestamp at null, and no unknown fields. This is the state the shared parser starts each
    /// decode from.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BatteryBQ40Z50() {
    }

    /// <summary>
    /// Deep copy: each submessage and the timestamp is cloned, so editing the copy's nested values
    /// leaves this source untouched. Scalars are copied by value and strings by reference.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BatteryBQ40Z50(BatteryBQ40Z50 other) : this() {
      // The null test keeps an absent submessage absent in the copy. Replacing null with an empty
      // Voltage would change the output, because a present but empty submessage still writes its
      // tag 10 and a zero length byte, two bytes in all, where null writes nothing.
      voltage_ = other.voltage_ != null ? other.voltage_.Clone() : null;
      temperature_ = other.temperature_ != null ? other.temperature_.Clone() : null;
      status_ = other.status_ != null ? other.status_.Clone() : null;
      current_ = other.current_;
      averageCurrent_ = other.averageCurrent_;
      relativeStateOfCharge_ = other.relativeStateOfCharge_;
      absoluteStateOfCharge_ = other.absoluteStateOfCharge_;
      calculatedStateOfCharge_ = other.calculatedStateOfCharge_;
      remainingCapacity_ = other.remainingCapacity_;
      fullChargeCapacity_ = other.fullChargeCapacity_;
      runtimeToEmpty_ = other.runtimeToEmpty_;
      averageTimeToEmpty_ = other.averageTimeToEmpty_;
      averageTimeToFull_ = other.averageTimeToFull_;
      chargingCurrent_ = other.chargingCurrent_;
      chargingVoltage_ = other.chargingVoltage_;
      cycleCount_ = other.cycleCount_;
      designCapacity_ = other.designCapacity_;
      // The Timestamp is cloned like the nested messages, so the copy's date can be changed
      // without touching the source.
      manufactureDate_ = other.manufactureDate_ != null ? other.manufactureDate_.Clone() : null;
      // The serial number and the three strings are assigned directly; strings cannot be changed
      // in place, so sharing them ties nothing between the two messages.
      serialNumber_ = other.serialNumber_;
      manufacturerName_ = other.manufacturerName_;
      deviceName_ = other.deviceName_;
      deviceChemistry_ = other.deviceChemistry_;
      // The three summary submessages at the end are cloned the same way, keeping null as null.
      lifetimes_ = other.lifetimes_ != null ? other.lifetimes_.Clone() : null;
      safetyEvents_ = other.safetyEvents_ != null ? other.safetyEvents_.Clone() : null;
      chargingEvents_ = other.chargingEvents_ != null ? other.chargingEvents_.Clone() : null;
      // Unknown fields are cloned too, so later merges or parses into the copy do not add entries
      // to the source's set.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Returns a new instance built by the deep-copying constructor above.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public BatteryBQ40Z50 Clone() {
      return new BatteryBQ40Z50(this);
    }

    /// <summary>Field number for the "voltage" field.</summary>
    public const int VoltageFieldNumber = 1;
    /// <summary>
    /// Field 1, length-delimited; null means absent. The setter stores the given object itself
    /// without copying, so the caller and this message share it and later edits through either side
    /// are seen by both.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.Voltage voltage_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.Voltage Voltage {
      get { return voltage_; }
      set {
        voltage_ = value;
      }
    }

    /// <summary>Field number for the "temperature" field.</summary>
    public const int TemperatureFieldNumber = 2;
    /// <summary>
    /// Field 2, same null-means-absent and shared-reference rules as the voltage field.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.Temperature temperature_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.Temperature Temperature {
      get { return temperature_; }
      set {
        temperature_ = value;
      }
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 4;
    /// <summary>
    /// Field 4 holds the flags and error code. Field number 3 has no member, so a field 3 read from
    /// input lands in _unknownFields and is written back unchanged.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.BatteryStatus status_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.BatteryStatus Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "current" field.</summary>
    public const int CurrentFieldNumber = 6;
    /// <summary>
    /// Field 6, a float sent as four fixed bytes. 0F is the default and counts as absent throughout
    /// the methods below; field number 5 has no member.
    /// </summary>
    private float current_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float Current {
      get { return current_; }
      set {
        current_ = value;
      }
    }

    /// <summary>Field number for the "averageCurrent" field.</summary>
    public const int AverageCurrentFieldNumber = 7;
    /// <summary>
    /// Field 7, float encoded like Current, with the same 0F-means-absent rule.
    /// </summary>
    private float averageCurrent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float AverageCurrent {
      get { return averageCurrent_; }
      set {
        averageCurrent_ = value;
      }
    }

    /// <summary>Field number for the "relativeStateOfCharge" field.</summary>
    public const int RelativeStateOfChargeFieldNumber = 8;
    /// <summary>
    /// Field 8. Stored as a float with no range check, so whatever value is set here is written
    /// exactly as given.
    /// </summary>
    private float relativeStateOfCharge_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float RelativeStateOfCharge {
      get { return relativeStateOfCharge_; }
      set {
        relativeStateOfCharge_ = value;
      }
    }

    /// <summary>Field number for the "absoluteStateOfCharge" field.</summary>
    public const int AbsoluteStateOfChargeFieldNumber = 9;
    /// <summary>
    /// Field 9, float, also unchecked.
    /// </summary>
    private float absoluteStateOfCharge_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float AbsoluteStateOfCharge {
      get { return absoluteStateOfCharge_; }
      set {
        absoluteStateOfCharge_ = value;
      }
    }

    /// <summary>Field number for the "calculatedStateOfCharge" field.</summary>
    public const int CalculatedStateOfChargeFieldNumber = 26;
    /// <summary>
    /// Declared here but numbered 26, so InternalWriteTo emits it after field 25 near the end, with
    /// a two-byte tag, and CalculateSize counts 2 + 4 bytes for it. Declaration order has no effect
    /// on the wire.
    /// </summary>
    private float calculatedStateOfCharge_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float CalculatedStateOfCharge {
      get { return calculatedStateOfCharge_; }
      set {
        calculatedStateOfCharge_ = value;
      }
    }

    /// <summary>Field number for the "remainingCapacity" field.</summary>
    public const int RemainingCapacityFieldNumber = 10;
    /// <summary>
    /// Field 10, float.
    /// </summary>
    private float remainingCapacity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float RemainingCapacity {
      get { return remainingCapacity_; }
      set {
        remainingCapacity_ = value;
      }
    }

    /// <summary>Field number for the "fullChargeCapacity" field.</summary>
    public const int FullChargeCapacityFieldNumber = 11;
    /// <summary>
    /// Field 11, float. Fields 12 to 14 that follow switch to varint-encoded unsigned integers.
    /// </summary>
    private float fullChargeCapacity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float FullChargeCapacity {
      get { return fullChargeCapacity_; }
      set {
        fullChargeCapacity_ = value;
      }
    }

    /// <summary>Field number for the "runtimeToEmpty" field.</summary>
    public const int RuntimeToEmptyFieldNumber = 12;
    /// <summary>
    /// Field 12, varint. Values up to 127 take one byte, values up to 16383 take two, and the
    /// largest uint takes five.
    /// </summary>
    private uint runtimeToEmpty_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint RuntimeToEmpty {
      get { return runtimeToEmpty_; }
      set {
        runtimeToEmpty_ = value;
      }
    }

    /// <summary>Field number for the "averageTimeToEmpty" field.</summary>
    public const int AverageTimeToEmptyFieldNumber = 13;
    /// <summary>
    /// Field 13, varint like RuntimeToEmpty; 0 counts as absent and is not written.
    /// </summary>
    private uint averageTimeToEmpty_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint AverageTimeToEmpty {
      get { return averageTimeToEmpty_; }
      set {
        averageTimeToEmpty_ = value;
      }
    }

    /// <summary>Field number for the "averageTimeToFull" field.</summary>
    public const int AverageTimeToFullFieldNumber = 14;
    /// <summary>
    /// Field 14, the last field with a one-byte tag in this message.
    /// </summary>
    private uint averageTimeToFull_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint AverageTimeToFull {
      get { return averageTimeToFull_; }
      set {
        averageTimeToFull_ = value;
      }
    }

    /// <summary>Field number for the "chargingCurrent" field.</summary>
    public const int ChargingCurrentFieldNumber = 17;
    /// <summary>
    /// Field 17, the first field here whose number is 16 or more, so its tag needs two bytes. Field
    /// numbers 15 and 16 have no member and end up in _unknownFields if they appear in input.
    /// </summary>
    private float chargingCurrent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float ChargingCurrent {
      get { return chargingCurrent_; }
      set {
        chargingCurrent_ = value;
      }
    }

    /// <summary>Field number for the "chargingVoltage" field.</summary>
    public const int ChargingVoltageFieldNumber = 18;
    /// <summary>
    /// Field 18, fixed 32-bit float with a two-byte tag.
    /// </summary>
    private float chargingVoltage_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float ChargingVoltage {
      get { return chargingVoltage_; }
      set {
        chargingVoltage_ = value;
      }
    }

    /// <summary>Field number for the "cycleCount" field.</summary>
    public const int CycleCountFieldNumber = 19;
    /// <summary>
    /// Field 19, varint with a two-byte tag.
    /// </summary>
    private uint cycleCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint CycleCount {
      get { return cycleCount_; }
      set {
        cycleCount_ = value;
      }
    }

    /// <summary>Field number for the "designCapacity" field.</summary>
    public const int DesignCapacityFieldNumber = 20;
    /// <summary>
    /// Field 20, float.
    /// </summary>
    private float designCapacity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public float DesignCapacity {
      get { return designCapacity_; }
      set {
        designCapacity_ = value;
      }
    }

    /// <summary>Field number for the "manufactureDate" field.</summary>
    public const int ManufactureDateFieldNumber = 21;
    /// <summary>
    /// Field 21, a well-known Timestamp message; null means no date. The copy constructor
    /// deep-copies it, but the property setter shares the object it is given.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp manufactureDate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Google.Protobuf.WellKnownTypes.Timestamp ManufactureDate {
      get { return manufactureDate_; }
      set {
        manufactureDate_ = value;
      }
    }

    /// <summary>Field number for the "serialNumber" field.</summary>
    public const int SerialNumberFieldNumber = 22;
    /// <summary>
    /// Field 22, varint. A serial number of 0 cannot be told apart from an absent one, because 0 is
    /// never written.
    /// </summary>
    private uint serialNumber_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public uint SerialNumber {
      get { return serialNumber_; }
      set {
        serialNumber_ = value;
      }
    }

    /// <summary>Field number for the "manufacturerName" field.</summary>
    public const int ManufacturerNameFieldNumber = 23;
    /// <summary>
    /// Field 23. Starts as "" and the setter refuses null, so the Length checks in the hashing,
    /// writing and merging code never meet a null string.
    /// </summary>
    private string manufacturerName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string ManufacturerName {
      get { return manufacturerName_; }
      set {
        // CheckNotNull throws ArgumentNullException for null. To clear the name, assign "", which
        // then drops the field from the output.
        manufacturerName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "deviceName" field.</summary>
    public const int DeviceNameFieldNumber = 24;
    /// <summary>
    /// Field 24, with the same non-null string rule as the manufacturer name.
    /// </summary>
    private string deviceName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DeviceName {
      get { return deviceName_; }
      set {
        // A null value throws here instead of being stored.
        deviceName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "deviceChemistry" field.</summary>
    public const int DeviceChemistryFieldNumber = 25;
    /// <summary>
    /// Field 25, non-null string. When parsing, ReadString decodes it from UTF-8 before it reaches
    /// this setter.
    /// </summary>
    private string deviceChemistry_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public string DeviceChemistry {
      get { return deviceChemistry_; }
      set {
        deviceChemistry_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "lifetimes" field.</summary>
    public const int LifetimesFieldNumber = 27;
    /// <summary>
    /// Field 27, two-byte tag, nested lifetime extremes; null means absent.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.BatteryLifetimes lifetimes_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.BatteryLifetimes Lifetimes {
      get { return lifetimes_; }
      set {
        lifetimes_ = value;
      }
    }

    /// <summary>Field number for the "safetyEvents" field.</summary>
    public const int SafetyEventsFieldNumber = 28;
    /// <summary>
    /// Field 28, nested safety event counters; null means absent.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.BatterySafetyEvents safetyEvents_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.BatterySafetyEvents SafetyEvents {
      get { return safetyEvents_; }
      set {
        safetyEvents_ = value;
      }
    }

    /// <summary>Field number for the "chargingEvents" field.</summary>
    public const int ChargingEventsFieldNumber = 29;
    /// <summary>
    /// Field 29, nested charging event counters. It has the highest field number, so it is the last
    /// known field written.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.BatteryChargingEvents chargingEvents_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.BatteryChargingEvents ChargingEvents {
      get { return chargingEvents_; }
      set {
        chargingEvents_ = value;
      }
    }

    /// <summary>
    /// The as-cast turns null or any other type into null, which the typed overload answers with
    /// false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override bool Equals(object other) {
      return Equals(other as BatteryBQ40Z50);
    }

    /// <summary>
    /// Compares every known field and then the preserved unknown fields, returning false at the
    /// first difference. Swapping the order of the checks would not change the result.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public bool Equals(BatteryBQ40Z50 other) {
      // A null argument is never equal to an existing instance.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // The same instance short-cuts to true without comparing fields.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals returns true for two nulls and false when only one side is null, so an
      // absent submessage is unequal to a present empty one even though the empty one carries no
      // values.
      if (!object.Equals(Voltage, other.Voltage)) return false;
      if (!object.Equals(Temperature, other.Temperature)) return false;
      if (!object.Equals(Status, other.Status)) return false;
      // Floats compare by bit pattern, not with ==. A NaN equals a NaN with the same bits, while
      // 0F and -0F compare unequal.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Current, other.Current)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(AverageCurrent, other.AverageCurrent)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(RelativeStateOfCharge, other.RelativeStateOfCharge)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(AbsoluteStateOfCharge, other.AbsoluteStateOfCharge)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(CalculatedStateOfCharge, other.CalculatedStateOfCharge)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(RemainingCapacity, other.RemainingCapacity)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(FullChargeCapacity, other.FullChargeCapacity)) return false;
      // Unsigned durations and counters compare by plain value.
      if (RuntimeToEmpty != other.RuntimeToEmpty) return false;
      if (AverageTimeToEmpty != other.AverageTimeToEmpty) return false;
      if (AverageTimeToFull != other.AverageTimeToFull) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ChargingCurrent, other.ChargingCurrent)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ChargingVoltage, other.ChargingVoltage)) return false;
      if (CycleCount != other.CycleCount) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(DesignCapacity, other.DesignCapacity)) return false;
      // The Timestamp compares through its own Equals, field by field.
      if (!object.Equals(ManufactureDate, other.ManufactureDate)) return false;
      if (SerialNumber != other.SerialNumber) return false;
      // String != is an ordinal content comparison, so a difference in letter case makes the
      // messages unequal.
      if (ManufacturerName != other.ManufacturerName) return false;
      if (DeviceName != other.DeviceName) return false;
      if (DeviceChemistry != other.DeviceChemistry) return false;
      if (!object.Equals(Lifetimes, other.Lifetimes)) return false;
      if (!object.Equals(SafetyEvents, other.SafetyEvents)) return false;
      if (!object.Equals(ChargingEvents, other.ChargingEvents)) return false;
      // The static Equals tolerates null on either side, so two messages without unknown fields
      // pass this last check.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Starts at 1 and XORs in the hash of each non-default field. Skipping defaults keeps the hash
    /// of a message whose every field is zero equal to that of a new one, which matches Equals
    /// treating them as equal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override int GetHashCode() {
      int hash = 1;
      // The backing field is tested for null and the property supplies the hash; both refer to the
      // same object.
      if (voltage_ != null) hash ^= Voltage.GetHashCode();
      if (temperature_ != null) hash ^= Temperature.GetHashCode();
      if (status_ != null) hash ^= Status.GetHashCode();
      // The float hash comes from the bit pattern, the same basis Equals uses, so floats that
      // compare equal hash alike.
      if (Current != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Current);
      if (AverageCurrent != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(AverageCurrent);
      if (RelativeStateOfCharge != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(RelativeStateOfCharge);
      if (AbsoluteStateOfCharge != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(AbsoluteStateOfCharge);
      if (CalculatedStateOfCharge != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(CalculatedStateOfCharge);
      if (RemainingCapacity != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(RemainingCapacity);
      if (FullChargeCapacity != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(FullChargeCapacity);
      // uint.GetHashCode returns the value itself, so XOR can cancel out: with RuntimeToEmpty = 5
      // and AverageTimeToEmpty = 5 the hash is 1 ^ 5 ^ 5 = 1, the same as an empty message. Such
      // collisions are allowed, since only equal messages need equal hashes.
      if (RuntimeToEmpty != 0) hash ^= RuntimeToEmpty.GetHashCode();
      if (AverageTimeToEmpty != 0) hash ^= AverageTimeToEmpty.GetHashCode();
      if (AverageTimeToFull != 0) hash ^= AverageTimeToFull.GetHashCode();
      if (ChargingCurrent != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ChargingCurrent);
      if (ChargingVoltage != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ChargingVoltage);
      if (CycleCount != 0) hash ^= CycleCount.GetHashCode();
      if (DesignCapacity != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(DesignCapacity);
      if (manufactureDate_ != null) hash ^= ManufactureDate.GetHashCode();
      if (SerialNumber != 0) hash ^= SerialNumber.GetHashCode();
      // Empty strings are skipped, like the other defaults.
      if (ManufacturerName.Length != 0) hash ^= ManufacturerName.GetHashCode();
      if (DeviceName.Length != 0) hash ^= DeviceName.GetHashCode();
      if (DeviceChemistry.Length != 0) hash ^= DeviceChemistry.GetHashCode();
      if (lifetimes_ != null) hash ^= Lifetimes.GetHashCode();
      if (safetyEvents_ != null) hash ^= SafetyEvents.GetHashCode();
      if (chargingEvents_ != null) hash ^= ChargingEvents.GetHashCode();
      // Unknown fields are folded in last, matching their part in Equals.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Returns the JSON text of JsonFormatter.ToDiagnosticString; the DebuggerDisplay attribute on
    /// the class shows this text without quotes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Public write path: WriteRawMessage sets up a WriteContext over the stream and then calls
    /// InternalWriteTo below.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes each non-default field as a tag followed by its value, in ascending field number, and
    /// then the unknown fields. A tag is the field number shifted left three bits, ORed with the
    /// wire type: 0 for varint, 2 for length-delimited, 5 for fixed 32-bit. Any tag changed here
    /// must also change in CalculateSize and in the switch of InternalMergeFrom.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (voltage_ != null) {
        // 10 = 1 << 3 | 2, meaning field 1, length-delimited. WriteMessage puts the submessage's
        // CalculateSize in front of its bytes as a length prefix.
        output.WriteRawTag(10);
        output.WriteMessage(Voltage);
      }
      if (temperature_ != null) {
        // 18 = 2 << 3 | 2.
        output.WriteRawTag(18);
        output.WriteMessage(Temperature);
      }
      if (status_ != null) {
        // 34 = 4 << 3 | 2.
        output.WriteRawTag(34);
        output.WriteMessage(Status);
      }
      if (Current != 0F) {
        // 53 = 6 << 3 | 5, meaning fixed 32-bit; WriteFloat emits the float's four bytes in
        // little-endian order.
        output.WriteRawTag(53);
        output.WriteFloat(Current);
      }
      if (AverageCurrent != 0F) {
        // 61 = 7 << 3 | 5.
        output.WriteRawTag(61);
        output.WriteFloat(AverageCurrent);
      }
      if (RelativeStateOfCharge != 0F) {
        // 69 = 8 << 3 | 5.
        output.WriteRawTag(69);
        output.WriteFloat(RelativeStateOfCharge);
      }
      if (AbsoluteStateOfCharge != 0F) {
        // 77 = 9 << 3 | 5.
        output.WriteRawTag(77);
        output.WriteFloat(AbsoluteStateOfCharge);
      }
      if (RemainingCapacity != 0F) {
        // 85 = 10 << 3 | 5.
        output.WriteRawTag(85);
        output.WriteFloat(RemainingCapacity);
      }
      if (FullChargeCapacity != 0F) {
        // 93 = 11 << 3 | 5.
        output.WriteRawTag(93);
        output.WriteFloat(FullChargeCapacity);
      }
      if (RuntimeToEmpty != 0) {
        // 96 = 12 << 3 | 0, a varint; WriteUInt32 writes seven bits per byte, low bits first.
        output.WriteRawTag(96);
        output.WriteUInt32(RuntimeToEmpty);
      }
      if (AverageTimeToEmpty != 0) {
        // 104 = 13 << 3 | 0.
        output.WriteRawTag(104);
        output.WriteUInt32(AverageTimeToEmpty);
      }
      if (AverageTimeToFull != 0) {
        // 112 = 14 << 3 | 0, the last one-byte tag in this message.
        output.WriteRawTag(112);
        output.WriteUInt32(AverageTimeToFull);
      }
      if (ChargingCurrent != 0F) {
        // Field 17 gives 17 << 3 | 5 = 141, which is above 127, so the tag becomes a two-byte
        // varint. The first byte is 141 & 127 = 13 with the continuation bit added, which gives
        // 141 again, and the second byte is 141 >> 7 = 1.
        output.WriteRawTag(141, 1);
        output.WriteFloat(ChargingCurrent);
      }
      if (ChargingVoltage != 0F) {
        // The bytes 149, 1 decode to 149 = 18 << 3 | 5.
        output.WriteRawTag(149, 1);
        output.WriteFloat(ChargingVoltage);
      }
      if (CycleCount != 0) {
        // 152 = 19 << 3 | 0, followed by a varint count.
        output.WriteRawTag(152, 1);
        output.WriteUInt32(CycleCount);
      }
      if (DesignCapacity != 0F) {
        // 165 = 20 << 3 | 5.
        output.WriteRawTag(165, 1);
        output.WriteFloat(DesignCapacity);
      }
      if (manufactureDate_ != null) {
        // 170 = 21 << 3 | 2; the Timestamp is written as a nested message.
        output.WriteRawTag(170, 1);
        output.WriteMessage(ManufactureDate);
      }
      if (SerialNumber != 0) {
        // 176 = 22 << 3 | 0.
        output.WriteRawTag(176, 1);
        output.WriteUInt32(SerialNumber);
      }
      if (ManufacturerName.Length != 0) {
        // 186 = 23 << 3 | 2. WriteString writes the UTF-8 byte length and then the bytes.
        output.WriteRawTag(186, 1);
        output.WriteString(ManufacturerName);
      }
      if (DeviceName.Length != 0) {
        // 194 = 24 << 3 | 2.
        output.WriteRawTag(194, 1);
        output.WriteString(DeviceName);
      }
      if (DeviceChemistry.Length != 0) {
        // 202 = 25 << 3 | 2.
        output.WriteRawTag(202, 1);
        output.WriteString(DeviceChemistry);
      }
      if (CalculatedStateOfCharge != 0F) {
        // 213 = 26 << 3 | 5. Placed here to keep ascending field order, even though the property
        // is declared near the top.
        output.WriteRawTag(213, 1);
        output.WriteFloat(CalculatedStateOfCharge);
      }
      if (lifetimes_ != null) {
        // 218 = 27 << 3 | 2.
        output.WriteRawTag(218, 1);
        output.WriteMessage(Lifetimes);
      }
      if (safetyEvents_ != null) {
        // 226 = 28 << 3 | 2.
        output.WriteRawTag(226, 1);
        output.WriteMessage(SafetyEvents);
      }
      if (chargingEvents_ != null) {
        // 234 = 29 << 3 | 2.
        output.WriteRawTag(234, 1);
        output.WriteMessage(ChargingEvents);
      }
      if (_unknownFields != null) {
        // Unknown fields follow all known ones, so after a round trip they can sit in a different
        // position than they had in the input.
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Returns exactly the number of bytes InternalWriteTo will emit. A parent's WriteMessage and
    /// ComputeMessageSize use it as the length prefix, so any mismatch shifts every byte that
    /// follows. Example: with only Current = 1.5F and CycleCount = 300 set, the size is (1 + 4) +
    /// (2 + 2) = 9, since 300 needs a two-byte varint.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public int CalculateSize() {
      int size = 0;
      if (voltage_ != null) {
        // One tag byte plus ComputeMessageSize, which is the length-prefix varint plus the body. A
        // Voltage with only Total set gives 1 + (1 + 5) = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Voltage);
      }
      if (temperature_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Temperature);
      }
      if (status_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Status);
      }
      if (Current != 0F) {
        // One tag byte for field 6 plus four fixed bytes, whatever the float's value.
        size += 1 + 4;
      }
      if (AverageCurrent != 0F) {
        size += 1 + 4;
      }
      if (RelativeStateOfCharge != 0F) {
        size += 1 + 4;
      }
      if (AbsoluteStateOfCharge != 0F) {
        size += 1 + 4;
      }
      if (CalculatedStateOfCharge != 0F) {
        // Field 26 needs the two-byte tag. The running sum does not depend on the order in which
        // the writer emits fields.
        size += 2 + 4;
      }
      if (RemainingCapacity != 0F) {
        size += 1 + 4;
      }
      if (FullChargeCapacity != 0F) {
        size += 1 + 4;
      }
      if (RuntimeToEmpty != 0) {
        // Varint size: 1 byte up to 127, 2 bytes up to 16383, at most 5 for a uint.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(RuntimeToEmpty);
      }
      if (AverageTimeToEmpty != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AverageTimeToEmpty);
      }
      if (AverageTimeToFull != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AverageTimeToFull);
      }
      if (ChargingCurrent != 0F) {
        // Two-byte tag for field 17 plus four bytes.
        size += 2 + 4;
      }
      if (ChargingVoltage != 0F) {
        size += 2 + 4;
      }
      if (CycleCount != 0) {
        // Two-byte tag plus the varint, so CycleCount = 128 gives 2 + 2 = 4.
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(CycleCount);
      }
      if (DesignCapacity != 0F) {
        size += 2 + 4;
      }
      if (manufactureDate_ != null) {
        // Two-byte tag plus the Timestamp's length prefix and body.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ManufactureDate);
      }
      if (SerialNumber != 0) {
        // Two-byte tag plus the varint of the serial number.
        size += 2 + pb::CodedOutputStream.ComputeUInt32Size(SerialNumber);
      }
      if (ManufacturerName.Length != 0) {
        // ComputeStringSize counts UTF-8 bytes, not chars, plus their length prefix. "Ab" gives 1
        // + 2 = 3, making 5 with the tag, and a two-byte character such as é adds 2 rather than 1.
        size += 2 + pb::CodedOutputStream.ComputeStringSize(ManufacturerName);
      }
      if (DeviceName.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(DeviceName);
      }
      if (DeviceChemistry.Length != 0) {
        size += 2 + pb::CodedOutputStream.ComputeStringSize(DeviceChemistry);
      }
      if (lifetimes_ != null) {
        // The three summary submessages are sized the same way, with two-byte tags because their
        // numbers are above 15.
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(Lifetimes);
      }
      if (safetyEvents_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(SafetyEvents);
      }
      if (chargingEvents_ != null) {
        size += 2 + pb::CodedOutputStream.ComputeMessageSize(ChargingEvents);
      }
      if (_unknownFields != null) {
        // Preserved unknown fields are counted at the size they will be written.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Copies every non-default value of other into this message. Defaults in other leave this
    /// message's value alone, so this method cannot reset a field: with this.Current = 2F,
    /// other.Current = 0F leaves 2F, while 3F replaces it. Submessages merge field by field instead
    /// of being replaced.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(BatteryBQ40Z50 other) {
      // A null other is ignored without throwing.
      if (other == null) {
        return;
      }
      if (other.voltage_ != null) {
        // A fresh instance is created and then merged into, instead of taking other's object, so
        // the merge itself does not make the two messages share a submessage.
        if (voltage_ == null) {
          Voltage = new global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.Voltage();
        }
        // This is a merge, not an assignment: a field of this Voltage that other leaves at 0F
        // keeps its value.
        Voltage.MergeFrom(other.Voltage);
      }
      if (other.temperature_ != null) {
        if (temperature_ == null) {
          Temperature = new global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.Temperature();
        }
        Temperature.MergeFrom(other.Temperature);
      }
      if (other.status_ != null) {
        if (status_ == null) {
          Status = new global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.BatteryStatus();
        }
        Status.MergeFrom(other.Status);
      }
      // Scalar fields overwrite only when other's value is non-zero.
      if (other.Current != 0F) {
        Current = other.Current;
      }
      if (other.AverageCurrent != 0F) {
        AverageCurrent = other.AverageCurrent;
      }
      if (other.RelativeStateOfCharge != 0F) {
        RelativeStateOfCharge = other.RelativeStateOfCharge;
      }
      if (other.AbsoluteStateOfCharge != 0F) {
        AbsoluteStateOfCharge = other.AbsoluteStateOfCharge;
      }
      if (other.CalculatedStateOfCharge != 0F) {
        CalculatedStateOfCharge = other.CalculatedStateOfCharge;
      }
      if (other.RemainingCapacity != 0F) {
        RemainingCapacity = other.RemainingCapacity;
      }
      if (other.FullChargeCapacity != 0F) {
        FullChargeCapacity = other.FullChargeCapacity;
      }
      // The unsigned fields follow the same non-zero rule.
      if (other.RuntimeToEmpty != 0) {
        RuntimeToEmpty = other.RuntimeToEmpty;
      }
      if (other.AverageTimeToEmpty != 0) {
        AverageTimeToEmpty = other.AverageTimeToEmpty;
      }
      if (other.AverageTimeToFull != 0) {
        AverageTimeToFull = other.AverageTimeToFull;
      }
      if (other.ChargingCurrent != 0F) {
        ChargingCurrent = other.ChargingCurrent;
      }
      if (other.ChargingVoltage != 0F) {
        ChargingVoltage = other.ChargingVoltage;
      }
      if (other.CycleCount != 0) {
        CycleCount = other.CycleCount;
      }
      if (other.DesignCapacity != 0F) {
        DesignCapacity = other.DesignCapacity;
      }
      // The Timestamp merges through its own MergeFrom, so non-zero seconds or nanos in other
      // overwrite ours.
      if (other.manufactureDate_ != null) {
        if (manufactureDate_ == null) {
          ManufactureDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        ManufactureDate.MergeFrom(other.ManufactureDate);
      }
      if (other.SerialNumber != 0) {
        SerialNumber = other.SerialNumber;
      }
      // An empty string in other keeps the current name.
      if (other.ManufacturerName.Length != 0) {
        ManufacturerName = other.ManufacturerName;
      }
      if (other.DeviceName.Length != 0) {
        DeviceName = other.DeviceName;
      }
      if (other.DeviceChemistry.Length != 0) {
        DeviceChemistry = other.DeviceChemistry;
      }
      // The three summary submessages merge recursively too, each created on first need.
      if (other.lifetimes_ != null) {
        if (lifetimes_ == null) {
          Lifetimes = new global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.BatteryLifetimes();
        }
        Lifetimes.MergeFrom(other.Lifetimes);
      }
      if (other.safetyEvents_ != null) {
        if (safetyEvents_ == null) {
          SafetyEvents = new global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.BatterySafetyEvents();
        }
        SafetyEvents.MergeFrom(other.SafetyEvents);
      }
      if (other.chargingEvents_ != null) {
        if (chargingEvents_ == null) {
          ChargingEvents = new global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.BatteryChargingEvents();
        }
        ChargingEvents.MergeFrom(other.ChargingEvents);
      }
      // Unknown fields from other are added to ours.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Reads from a stream and merges into the current values without clearing them first. Parse
    /// into a new instance, for example through Parser, to get a fresh message.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Reads tags until the input ends and dispatches on the full tag, field number and wire type
    /// together. The same field number arriving with another wire type, such as field 6 as a varint
    /// with tag 48 instead of 53, falls to the default branch and is kept as unknown instead of
    /// being misread.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag yields 0 at the end of the input, or at the end of the current nested message's
      // length limit, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // MergeFieldFrom consumes the field's value according to its wire type and records it.
            // Unrecognised data, including field numbers 3, 5, 15 and 16, is therefore read in
            // full and written back later.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // The submessage is created only if absent, and then ReadMessage merges into it, so a
          // second field 1 in the same input combines with the first instead of replacing it.
          case 10: {
            if (voltage_ == null) {
              Voltage = new global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.Voltage();
            }
            input.ReadMessage(Voltage);
            break;
          }
          case 18: {
            if (temperature_ == null) {
              Temperature = new global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.Temperature();
            }
            input.ReadMessage(Temperature);
            break;
          }
          case 34: {
            if (status_ == null) {
              Status = new global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.BatteryStatus();
            }
            input.ReadMessage(Status);
            break;
          }
          // Unlike MergeFrom(BatteryBQ40Z50), an explicit 0F read from the input is stored. If the
          // field repeats, the last value wins.
          case 53: {
            Current = input.ReadFloat();
            break;
          }
          case 61: {
            AverageCurrent = input.ReadFloat();
            break;
          }
          case 69: {
            RelativeStateOfCharge = input.ReadFloat();
            break;
          }
          case 77: {
            AbsoluteStateOfCharge = input.ReadFloat();
            break;
          }
          case 85: {
            RemainingCapacity = input.ReadFloat();
            break;
          }
          case 93: {
            FullChargeCapacity = input.ReadFloat();
            break;
          }
          case 96: {
            // Decodes the varint into an unsigned 32-bit value.
            RuntimeToEmpty = input.ReadUInt32();
            break;
          }
          case 104: {
            AverageTimeToEmpty = input.ReadUInt32();
            break;
          }
          case 112: {
            AverageTimeToFull = input.ReadUInt32();
            break;
          }
          // ReadTag returns the decoded varint, so the bytes 141, 1 arrive as 13 + 1 * 128 = 141,
          // which is field 17, fixed 32-bit.
          case 141: {
            ChargingCurrent = input.ReadFloat();
            break;
          }
          case 149: {
            ChargingVoltage = input.ReadFloat();
            break;
          }
          // 152 decodes to field 19, varint.
          case 152: {
            CycleCount = input.ReadUInt32();
            break;
          }
          case 165: {
            DesignCapacity = input.ReadFloat();
            break;
          }
          // Field 21: the timestamp merges into any value already present.
          case 170: {
            if (manufactureDate_ == null) {
              ManufactureDate = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(ManufactureDate);
            break;
          }
          case 176: {
            SerialNumber = input.ReadUInt32();
            break;
          }
          case 186: {
            // ReadString decodes UTF-8, and the result passes through the non-null setter.
            ManufacturerName = input.ReadString();
            break;
          }
          case 194: {
            DeviceName = input.ReadString();
            break;
          }
          case 202: {
            DeviceChemistry = input.ReadString();
            break;
          }
          // Field 26 is matched here although the writer sends it near the end; the switch does
          // not care about input order.
          case 213: {
            CalculatedStateOfCharge = input.ReadFloat();
            break;
          }
          // Field 27, merged into any lifetimes value already present.
          case 218: {
            if (lifetimes_ == null) {
              Lifetimes = new global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.BatteryLifetimes();
            }
            input.ReadMessage(Lifetimes);
            break;
          }
          // Field 28, merged the same way.
          case 226: {
            if (safetyEvents_ == null) {
              SafetyEvents = new global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.BatterySafetyEvents();
            }
            input.ReadMessage(SafetyEvents);
            break;
          }
          // Field 29, the last known tag; anything else went to the default branch above.
          case 234: {
            if (chargingEvents_ == null) {
              ChargingEvents = new global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.BatteryChargingEvents();
            }
            input.ReadMessage(ChargingEvents);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the BatteryBQ40Z50 message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    public static class Types {
      /// <summary>
      /// Pack voltage: a total plus four per-cell values, each a fixed 32-bit float under fields 1
      /// to 5 with tags 13, 21, 29, 37 and 45. Encoding, merging and equality follow the same rules
      /// as the parent message.
      /// </summary>
      [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
      public sealed class Voltage : pb::IMessage<Voltage>
          , pb::IBufferMessage
      {
        /// <summary>
        /// Shared parser that builds a fresh Voltage for each decode.
        /// </summary>
        private static readonly pb::MessageParser<Voltage> _parser = new pb::MessageParser<Voltage>(() => new Voltage());
        /// <summary>
        /// Null until an unknown tag is read or merged in.
        /// </summary>
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Voltage> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // First entry in the parent's nested types. This index and those of the sibling classes
          // follow their order in the schema.
          get { return global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Descriptor.NestedTypes[0]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Voltage() {
        }

        /// <summary>
        /// Every field is a float, so a field-by-field copy plus a cloned unknown set is a complete
        /// deep copy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Voltage(Voltage other) : this() {
          total_ = other.total_;
          cell1_ = other.cell1_;
          cell2_ = other.cell2_;
          cell3_ = other.cell3_;
          cell4_ = other.cell4_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        /// <summary>
        /// Returns a new instance made by the copy constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Voltage Clone() {
          return new Voltage(this);
        }

        /// <summary>Field number for the "total" field.</summary>
        public const int TotalFieldNumber = 1;
        /// <summary>
        /// Field 1, tag 13; 0F means absent and is not written.
        /// </summary>
        private float total_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float Total {
          get { return total_; }
          set {
            total_ = value;
          }
        }

        /// <summary>Field number for the "cell1" field.</summary>
        public const int Cell1FieldNumber = 2;
        /// <summary>
        /// Field 2, tag 21.
        /// </summary>
        private float cell1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float Cell1 {
          get { return cell1_; }
          set {
            cell1_ = value;
          }
        }

        /// <summary>Field number for the "cell2" field.</summary>
        public const int Cell2FieldNumber = 3;
        /// <summary>
        /// Field 3, tag 29.
        /// </summary>
        private float cell2_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float Cell2 {
          get { return cell2_; }
          set {
            cell2_ = value;
          }
        }

        /// <summary>Field number for the "cell3" field.</summary>
        public const int Cell3FieldNumber = 4;
        /// <summary>
        /// Field 4, tag 37.
        /// </summary>
        private float cell3_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float Cell3 {
          get { return cell3_; }
          set {
            cell3_ = value;
          }
        }

        /// <summary>Field number for the "cell4" field.</summary>
        public const int Cell4FieldNumber = 5;
        /// <summary>
        /// Field 5, tag 45.
        /// </summary>
        private float cell4_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float Cell4 {
          get { return cell4_; }
          set {
            cell4_ = value;
          }
        }

        /// <summary>
        /// Any other type, or null, compares unequal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as Voltage);
        }

        /// <summary>
        /// Bitwise float comparison over all five values, then the unknown fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(Voltage other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Total, other.Total)) return false;
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Cell1, other.Cell1)) return false;
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Cell2, other.Cell2)) return false;
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Cell3, other.Cell3)) return false;
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Cell4, other.Cell4)) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // XOR over the non-default fields from a start of 1, as in the parent.
          int hash = 1;
          if (Total != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Total);
          if (Cell1 != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Cell1);
          if (Cell2 != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Cell2);
          if (Cell3 != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Cell3);
          if (Cell4 != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Cell4);
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        /// <summary>
        /// JSON diagnostic text, also shown by the debugger display.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        /// <summary>
        /// Routes through WriteRawMessage to InternalWriteTo.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          output.WriteRawMessage(this);
        }

        /// <summary>
        /// Writes up to five five-byte fields in field order, then any unknown fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          if (Total != 0F) {
            // 13 = 1 << 3 | 5.
            output.WriteRawTag(13);
            output.WriteFloat(Total);
          }
          if (Cell1 != 0F) {
            // 21 = 2 << 3 | 5.
            output.WriteRawTag(21);
            output.WriteFloat(Cell1);
          }
          if (Cell2 != 0F) {
            // 29 = 3 << 3 | 5.
            output.WriteRawTag(29);
            output.WriteFloat(Cell2);
          }
          if (Cell3 != 0F) {
            // 37 = 4 << 3 | 5.
            output.WriteRawTag(37);
            output.WriteFloat(Cell3);
          }
          if (Cell4 != 0F) {
            // 45 = 5 << 3 | 5.
            output.WriteRawTag(45);
            output.WriteFloat(Cell4);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        /// <summary>
        /// Five bytes per non-zero field, so at most 25 plus unknown fields. With Total and Cell2
        /// set the size is 10.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (Total != 0F) {
            size += 1 + 4;
          }
          if (Cell1 != 0F) {
            size += 1 + 4;
          }
          if (Cell2 != 0F) {
            size += 1 + 4;
          }
          if (Cell3 != 0F) {
            size += 1 + 4;
          }
          if (Cell4 != 0F) {
            size += 1 + 4;
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        /// <summary>
        /// Non-zero values in other overwrite ours and zeros keep ours, so a reading of exactly 0F
        /// cannot be merged in.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Voltage other) {
          if (other == null) {
            return;
          }
          if (other.Total != 0F) {
            Total = other.Total;
          }
          if (other.Cell1 != 0F) {
            Cell1 = other.Cell1;
          }
          if (other.Cell2 != 0F) {
            Cell2 = other.Cell2;
          }
          if (other.Cell3 != 0F) {
            Cell3 = other.Cell3;
          }
          if (other.Cell4 != 0F) {
            Cell4 = other.Cell4;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        /// <summary>
        /// Merges stream data over the current values.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }

        /// <summary>
        /// Same tag loop as the parent; a second tag 13 in the input overwrites Total.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          if ((tag & 7) == 4) {
            // Abort on any end group tag.
            return;
          }
          switch(tag) {
              default:
                // Other tags are kept in _unknownFields.
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 13: {
                Total = input.ReadFloat();
                break;
              }
              case 21: {
                Cell1 = input.ReadFloat();
                break;
              }
              case 29: {
                Cell2 = input.ReadFloat();
                break;
              }
              case 37: {
                Cell3 = input.ReadFloat();
                break;
              }
              case 45: {
                Cell4 = input.ReadFloat();
                break;
              }
            }
          }
        }

      }

      /// <summary>
      /// Average and four per-cell temperatures in fields 1 to 5, fixed 32-bit, with the same tags
      /// 13 to 45 as Voltage. Because the encodings match, the bytes of one parse as the other with
      /// each value landing in the same-numbered field, so nothing on the wire tells the two apart.
      /// </summary>
      [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
      public sealed class Temperature : pb::IMessage<Temperature>
          , pb::IBufferMessage
      {
        /// <summary>
        /// Shared parser for Temperature.
        /// </summary>
        private static readonly pb::MessageParser<Temperature> _parser = new pb::MessageParser<Temperature>(() => new Temperature());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<Temperature> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Second entry in the parent's nested types.
          get { return global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Descriptor.NestedTypes[1]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Temperature() {
        }

        /// <summary>
        /// A float-only copy plus cloned unknown fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Temperature(Temperature other) : this() {
          average_ = other.average_;
          cell1_ = other.cell1_;
          cell2_ = other.cell2_;
          cell3_ = other.cell3_;
          cell4_ = other.cell4_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public Temperature Clone() {
          return new Temperature(this);
        }

        /// <summary>Field number for the "average" field.</summary>
        public const int AverageFieldNumber = 1;
        /// <summary>
        /// Field 1, tag 13; 0F is not written.
        /// </summary>
        private float average_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float Average {
          get { return average_; }
          set {
            average_ = value;
          }
        }

        /// <summary>Field number for the "cell1" field.</summary>
        public const int Cell1FieldNumber = 2;
        /// <summary>
        /// Field 2, tag 21.
        /// </summary>
        private float cell1_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float Cell1 {
          get { return cell1_; }
          set {
            cell1_ = value;
          }
        }

        /// <summary>Field number for the "cell2" field.</summary>
        public const int Cell2FieldNumber = 3;
        /// <summary>
        /// Field 3, tag 29.
        /// </summary>
        private float cell2_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float Cell2 {
          get { return cell2_; }
          set {
            cell2_ = value;
          }
        }

        /// <summary>Field number for the "cell3" field.</summary>
        public const int Cell3FieldNumber = 4;
        /// <summary>
        /// Field 4, tag 37.
        /// </summary>
        private float cell3_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float Cell3 {
          get { return cell3_; }
          set {
            cell3_ = value;
          }
        }

        /// <summary>Field number for the "cell4" field.</summary>
        public const int Cell4FieldNumber = 5;
        /// <summary>
        /// Field 5, tag 45.
        /// </summary>
        private float cell4_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float Cell4 {
          get { return cell4_; }
          set {
            cell4_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as Temperature);
        }

        /// <summary>
        /// Compares all five floats by bits, then the unknown fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(Temperature other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Average, other.Average)) return false;
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Cell1, other.Cell1)) return false;
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Cell2, other.Cell2)) return false;
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Cell3, other.Cell3)) return false;
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Cell4, other.Cell4)) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // Starts at 1 and XORs in each non-zero value's bit hash.
          int hash = 1;
          if (Average != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Average);
          if (Cell1 != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Cell1);
          if (Cell2 != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Cell2);
          if (Cell3 != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Cell3);
          if (Cell4 != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Cell4);
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          output.WriteRawMessage(this);
        }

        /// <summary>
        /// Writes the non-zero fields in field order, then the unknown fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          if (Average != 0F) {
            // 13 = 1 << 3 | 5, followed by four bytes.
            output.WriteRawTag(13);
            output.WriteFloat(Average);
          }
          if (Cell1 != 0F) {
            output.WriteRawTag(21);
            output.WriteFloat(Cell1);
          }
          if (Cell2 != 0F) {
            output.WriteRawTag(29);
            output.WriteFloat(Cell2);
          }
          if (Cell3 != 0F) {
            output.WriteRawTag(37);
            output.WriteFloat(Cell3);
          }
          if (Cell4 != 0F) {
            output.WriteRawTag(45);
            output.WriteFloat(Cell4);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        /// <summary>
        /// Five bytes per non-zero reading; with only Average set the size is 5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (Average != 0F) {
            size += 1 + 4;
          }
          if (Cell1 != 0F) {
            size += 1 + 4;
          }
          if (Cell2 != 0F) {
            size += 1 + 4;
          }
          if (Cell3 != 0F) {
            size += 1 + 4;
          }
          if (Cell4 != 0F) {
            size += 1 + 4;
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        /// <summary>
        /// Zero readings in other leave ours unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(Temperature other) {
          if (other == null) {
            return;
          }
          if (other.Average != 0F) {
            Average = other.Average;
          }
          if (other.Cell1 != 0F) {
            Cell1 = other.Cell1;
          }
          if (other.Cell2 != 0F) {
            Cell2 = other.Cell2;
          }
          if (other.Cell3 != 0F) {
            Cell3 = other.Cell3;
          }
          if (other.Cell4 != 0F) {
            Cell4 = other.Cell4;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }

        /// <summary>
        /// A later occurrence of a tag overwrites the earlier value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          if ((tag & 7) == 4) {
            // Abort on any end group tag.
            return;
          }
          switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 13: {
                Average = input.ReadFloat();
                break;
              }
              case 21: {
                Cell1 = input.ReadFloat();
                break;
              }
              case 29: {
                Cell2 = input.ReadFloat();
                break;
              }
              case 37: {
                Cell3 = input.ReadFloat();
                break;
              }
              case 45: {
                Cell4 = input.ReadFloat();
                break;
              }
            }
          }
        }

      }

      /// <summary>
      /// Ten boolean flags in fields 1 to 10 and an error code in field 11, all varints, using tags
      /// 8 through 88 in steps of 8. false and Unspecified count as absent.
      /// </summary>
      [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
      public sealed class BatteryStatus : pb::IMessage<BatteryStatus>
          , pb::IBufferMessage
      {
        /// <summary>
        /// Shared parser for BatteryStatus.
        /// </summary>
        private static readonly pb::MessageParser<BatteryStatus> _parser = new pb::MessageParser<BatteryStatus>(() => new BatteryStatus());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<BatteryStatus> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Third entry in the parent's nested types.
          get { return global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Descriptor.NestedTypes[2]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public BatteryStatus() {
        }

        /// <summary>
        /// Flags and the enum are value types, so plain assignment copies them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public BatteryStatus(BatteryStatus other) : this() {
          overchargedAlarm_ = other.overchargedAlarm_;
          terminateChargeAlarm_ = other.terminateChargeAlarm_;
          overTemperatureAlarm_ = other.overTemperatureAlarm_;
          terminateDischargeAlarm_ = other.terminateDischargeAlarm_;
          remainingCapacityAlarm_ = other.remainingCapacityAlarm_;
          remainingTimeAlarm_ = other.remainingTimeAlarm_;
          initialization_ = other.initialization_;
          dischargingOrRelax_ = other.dischargingOrRelax_;
          fullyCharged_ = other.fullyCharged_;
          fullyDischarged_ = other.fullyDischarged_;
          error_ = other.error_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public BatteryStatus Clone() {
          return new BatteryStatus(this);
        }

        /// <summary>Field number for the "overchargedAlarm" field.</summary>
        public const int OverchargedAlarmFieldNumber = 1;
        /// <summary>
        /// Field 1, tag 8; false is not written.
        /// </summary>
        private bool overchargedAlarm_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool OverchargedAlarm {
          get { return overchargedAlarm_; }
          set {
            overchargedAlarm_ = value;
          }
        }

        /// <summary>Field number for the "terminateChargeAlarm" field.</summary>
        public const int TerminateChargeAlarmFieldNumber = 2;
        /// <summary>
        /// Field 2, tag 16.
        /// </summary>
        private bool terminateChargeAlarm_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool TerminateChargeAlarm {
          get { return terminateChargeAlarm_; }
          set {
            terminateChargeAlarm_ = value;
          }
        }

        /// <summary>Field number for the "overTemperatureAlarm" field.</summary>
        public const int OverTemperatureAlarmFieldNumber = 3;
        /// <summary>
        /// Field 3, tag 24.
        /// </summary>
        private bool overTemperatureAlarm_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool OverTemperatureAlarm {
          get { return overTemperatureAlarm_; }
          set {
            overTemperatureAlarm_ = value;
          }
        }

        /// <summary>Field number for the "terminateDischargeAlarm" field.</summary>
        public const int TerminateDischargeAlarmFieldNumber = 4;
        /// <summary>
        /// Field 4, tag 32.
        /// </summary>
        private bool terminateDischargeAlarm_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool TerminateDischargeAlarm {
          get { return terminateDischargeAlarm_; }
          set {
            terminateDischargeAlarm_ = value;
          }
        }

        /// <summary>Field number for the "remainingCapacityAlarm" field.</summary>
        public const int RemainingCapacityAlarmFieldNumber = 5;
        /// <summary>
        /// Field 5, tag 40.
        /// </summary>
        private bool remainingCapacityAlarm_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool RemainingCapacityAlarm {
          get { return remainingCapacityAlarm_; }
          set {
            remainingCapacityAlarm_ = value;
          }
        }

        /// <summary>Field number for the "remainingTimeAlarm" field.</summary>
        public const int RemainingTimeAlarmFieldNumber = 6;
        /// <summary>
        /// Field 6, tag 48.
        /// </summary>
        private bool remainingTimeAlarm_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool RemainingTimeAlarm {
          get { return remainingTimeAlarm_; }
          set {
            remainingTimeAlarm_ = value;
          }
        }

        /// <summary>Field number for the "initialization" field.</summary>
        public const int InitializationFieldNumber = 7;
        /// <summary>
        /// Field 7, tag 56.
        /// </summary>
        private bool initialization_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Initialization {
          get { return initialization_; }
          set {
            initialization_ = value;
          }
        }

        /// <summary>Field number for the "dischargingOrRelax" field.</summary>
        public const int DischargingOrRelaxFieldNumber = 8;
        /// <summary>
        /// Field 8, tag 64.
        /// </summary>
        private bool dischargingOrRelax_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool DischargingOrRelax {
          get { return dischargingOrRelax_; }
          set {
            dischargingOrRelax_ = value;
          }
        }

        /// <summary>Field number for the "fullyCharged" field.</summary>
        public const int FullyChargedFieldNumber = 9;
        /// <summary>
        /// Field 9, tag 72.
        /// </summary>
        private bool fullyCharged_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool FullyCharged {
          get { return fullyCharged_; }
          set {
            fullyCharged_ = value;
          }
        }

        /// <summary>Field number for the "fullyDischarged" field.</summary>
        public const int FullyDischargedFieldNumber = 10;
        /// <summary>
        /// Field 10, tag 80.
        /// </summary>
        private bool fullyDischarged_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool FullyDischarged {
          get { return fullyDischarged_; }
          set {
            fullyDischarged_ = value;
          }
        }

        /// <summary>Field number for the "error" field.</summary>
        public const int ErrorFieldNumber = 11;
        /// <summary>
        /// Field 11, tag 88. Starts at Unspecified (0), the value treated as absent.
        /// </summary>
        private global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.BatteryStatus.Types.BatteryError error_ = global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.BatteryStatus.Types.BatteryError.Unspecified;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.BatteryStatus.Types.BatteryError Error {
          get { return error_; }
          set {
            error_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as BatteryStatus);
        }

        /// <summary>
        /// Plain == on the flags and the enum, then the unknown fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(BatteryStatus other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (OverchargedAlarm != other.OverchargedAlarm) return false;
          if (TerminateChargeAlarm != other.TerminateChargeAlarm) return false;
          if (OverTemperatureAlarm != other.OverTemperatureAlarm) return false;
          if (TerminateDischargeAlarm != other.TerminateDischargeAlarm) return false;
          if (RemainingCapacityAlarm != other.RemainingCapacityAlarm) return false;
          if (RemainingTimeAlarm != other.RemainingTimeAlarm) return false;
          if (Initialization != other.Initialization) return false;
          if (DischargingOrRelax != other.DischargingOrRelax) return false;
          if (FullyCharged != other.FullyCharged) return false;
          if (FullyDischarged != other.FullyDischarged) return false;
          if (Error != other.Error) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // bool hashes to 1 for true, so each set flag flips the low bit. One set flag gives 1 ^
          // 1 = 0 and two give 1 again, which is allowed because only equal messages must hash
          // alike.
          if (OverchargedAlarm != false) hash ^= OverchargedAlarm.GetHashCode();
          if (TerminateChargeAlarm != false) hash ^= TerminateChargeAlarm.GetHashCode();
          if (OverTemperatureAlarm != false) hash ^= OverTemperatureAlarm.GetHashCode();
          if (TerminateDischargeAlarm != false) hash ^= TerminateDischargeAlarm.GetHashCode();
          if (RemainingCapacityAlarm != false) hash ^= RemainingCapacityAlarm.GetHashCode();
          if (RemainingTimeAlarm != false) hash ^= RemainingTimeAlarm.GetHashCode();
          if (Initialization != false) hash ^= Initialization.GetHashCode();
          if (DischargingOrRelax != false) hash ^= DischargingOrRelax.GetHashCode();
          if (FullyCharged != false) hash ^= FullyCharged.GetHashCode();
          if (FullyDischarged != false) hash ^= FullyDischarged.GetHashCode();
          // The enum hashes through its underlying int value.
          if (Error != global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.BatteryStatus.Types.BatteryError.Unspecified) hash ^= Error.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          output.WriteRawMessage(this);
        }

        /// <summary>
        /// Writes each true flag and a non-Unspecified error code, in field order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          if (OverchargedAlarm != false) {
            // 8 = 1 << 3 | 0; WriteBool writes a single byte, 1 for true.
            output.WriteRawTag(8);
            output.WriteBool(OverchargedAlarm);
          }
          if (TerminateChargeAlarm != false) {
            // 16 = 2 << 3 | 0.
            output.WriteRawTag(16);
            output.WriteBool(TerminateChargeAlarm);
          }
          if (OverTemperatureAlarm != false) {
            // 24 = 3 << 3 | 0.
            output.WriteRawTag(24);
            output.WriteBool(OverTemperatureAlarm);
          }
          if (TerminateDischargeAlarm != false) {
            // 32 = 4 << 3 | 0.
            output.WriteRawTag(32);
            output.WriteBool(TerminateDischargeAlarm);
          }
          if (RemainingCapacityAlarm != false) {
            // 40 = 5 << 3 | 0.
            output.WriteRawTag(40);
            output.WriteBool(RemainingCapacityAlarm);
          }
          if (RemainingTimeAlarm != false) {
            // 48 = 6 << 3 | 0.
            output.WriteRawTag(48);
            output.WriteBool(RemainingTimeAlarm);
          }
          if (Initialization != false) {
            // 56 = 7 << 3 | 0.
            output.WriteRawTag(56);
            output.WriteBool(Initialization);
          }
          if (DischargingOrRelax != false) {
            // 64 = 8 << 3 | 0.
            output.WriteRawTag(64);
            output.WriteBool(DischargingOrRelax);
          }
          if (FullyCharged != false) {
            // 72 = 9 << 3 | 0.
            output.WriteRawTag(72);
            output.WriteBool(FullyCharged);
          }
          if (FullyDischarged != false) {
            // 80 = 10 << 3 | 0.
            output.WriteRawTag(80);
            output.WriteBool(FullyDischarged);
          }
          if (Error != global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.BatteryStatus.Types.BatteryError.Unspecified) {
            // 88 = 11 << 3 | 0; WriteEnum writes the int value as a varint.
            output.WriteRawTag(88);
            output.WriteEnum((int) Error);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        /// <summary>
        /// Each true flag costs 2 bytes. With every flag true and Error = Busy, the total is 10 * 2
        /// + 2 = 22.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (OverchargedAlarm != false) {
            size += 1 + 1;
          }
          if (TerminateChargeAlarm != false) {
            size += 1 + 1;
          }
          if (OverTemperatureAlarm != false) {
            size += 1 + 1;
          }
          if (TerminateDischargeAlarm != false) {
            size += 1 + 1;
          }
          if (RemainingCapacityAlarm != false) {
            size += 1 + 1;
          }
          if (RemainingTimeAlarm != false) {
            size += 1 + 1;
          }
          if (Initialization != false) {
            size += 1 + 1;
          }
          if (DischargingOrRelax != false) {
            size += 1 + 1;
          }
          if (FullyCharged != false) {
            size += 1 + 1;
          }
          if (FullyDischarged != false) {
            size += 1 + 1;
          }
          if (Error != global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.BatteryStatus.Types.BatteryError.Unspecified) {
            // The enum's int value is sized as a varint, one byte for every declared value from 1
            // to 8.
            size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Error);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        /// <summary>
        /// A true flag in other sets ours, but a false one cannot clear ours: merging
        /// OverchargedAlarm = false into true leaves true.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(BatteryStatus other) {
          if (other == null) {
            return;
          }
          if (other.OverchargedAlarm != false) {
            OverchargedAlarm = other.OverchargedAlarm;
          }
          if (other.TerminateChargeAlarm != false) {
            TerminateChargeAlarm = other.TerminateChargeAlarm;
          }
          if (other.OverTemperatureAlarm != false) {
            OverTemperatureAlarm = other.OverTemperatureAlarm;
          }
          if (other.TerminateDischargeAlarm != false) {
            TerminateDischargeAlarm = other.TerminateDischargeAlarm;
          }
          if (other.RemainingCapacityAlarm != false) {
            RemainingCapacityAlarm = other.RemainingCapacityAlarm;
          }
          if (other.RemainingTimeAlarm != false) {
            RemainingTimeAlarm = other.RemainingTimeAlarm;
          }
          if (other.Initialization != false) {
            Initialization = other.Initialization;
          }
          if (other.DischargingOrRelax != false) {
            DischargingOrRelax = other.DischargingOrRelax;
          }
          if (other.FullyCharged != false) {
            FullyCharged = other.FullyCharged;
          }
          if (other.FullyDischarged != false) {
            FullyDischarged = other.FullyDischarged;
          }
          // Unspecified in other keeps our error code.
          if (other.Error != global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.BatteryStatus.Types.BatteryError.Unspecified) {
            Error = other.Error;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }

        /// <summary>
        /// Reads varint tags 8 to 88; anything else becomes an unknown field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          if ((tag & 7) == 4) {
            // Abort on any end group tag.
            return;
          }
          switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 8: {
                // ReadBool reads a varint and treats any non-zero value as true.
                OverchargedAlarm = input.ReadBool();
                break;
              }
              case 16: {
                TerminateChargeAlarm = input.ReadBool();
                break;
              }
              case 24: {
                OverTemperatureAlarm = input.ReadBool();
                break;
              }
              case 32: {
                TerminateDischargeAlarm = input.ReadBool();
                break;
              }
              case 40: {
                RemainingCapacityAlarm = input.ReadBool();
                break;
              }
              case 48: {
                RemainingTimeAlarm = input.ReadBool();
                break;
              }
              case 56: {
                Initialization = input.ReadBool();
                break;
              }
              case 64: {
                DischargingOrRelax = input.ReadBool();
                break;
              }
              case 72: {
                FullyCharged = input.ReadBool();
                break;
              }
              case 80: {
                FullyDischarged = input.ReadBool();
                break;
              }
              case 88: {
                // The int is cast without a range check, so a number outside the declared members,
                // such as 9, is stored as that numeric enum value and written back unchanged.
                Error = (global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.BatteryStatus.Types.BatteryError) input.ReadEnum();
                break;
              }
            }
          }
        }

        #region Nested types
        /// <summary>Container for nested types declared in the BatteryStatus message type.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static class Types {
          /// <summary>
          /// Error codes for field 11. The OriginalName attributes give the schema names used by
          /// JSON formatting and parsing, and 0 (Unspecified) is the default, which is never
          /// written.
          /// </summary>
          public enum BatteryError {
            [pbr::OriginalName("BATTERY_ERROR_UNSPECIFIED")] Unspecified = 0,
            [pbr::OriginalName("BATTERY_ERROR_OK")] Ok = 1,
            [pbr::OriginalName("BATTERY_ERROR_BUSY")] Busy = 2,
            [pbr::OriginalName("BATTERY_ERROR_RESERVED_COMMAND")] ReservedCommand = 3,
            [pbr::OriginalName("BATTERY_ERROR_UNSUPPORTED_COMMAND")] UnsupportedCommand = 4,
            [pbr::OriginalName("BATTERY_ERROR_ACCESS_DENIED")] AccessDenied = 5,
            [pbr::OriginalName("BATTERY_ERROR_OVERFLOW_UNDERFLOW")] OverflowUnderflow = 6,
            [pbr::OriginalName("BATTERY_ERROR_BAD_SIZE")] BadSize = 7,
            [pbr::OriginalName("BATTERY_ERROR_UNKNOWN_ERROR")] UnknownError = 8,
          }
        }
        #endregion
      }

      /// <summary>
      /// Lifetime extremes: maximum and minimum per-cell voltage sets as nested messages in fields
      /// 1 and 2, followed by eleven floats in fields 3 to 13 for deltas, currents, power and
      /// temperatures.
      /// </summary>
      [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
      public sealed class BatteryLifetimes : pb::IMessage<BatteryLifetimes>
          , pb::IBufferMessage
      {
        /// <summary>
        /// Shared parser for BatteryLifetimes.
        /// </summary>
        private static readonly pb::MessageParser<BatteryLifetimes> _parser = new pb::MessageParser<BatteryLifetimes>(() => new BatteryLifetimes());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<BatteryLifetimes> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Fourth entry in the parent's nested types; its own nested CellVoltages is looked up
          // through this descriptor.
          get { return global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Descriptor.NestedTypes[3]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public BatteryLifetimes() {
        }

        /// <summary>
        /// The two CellVoltages are cloned so the copy's cell values are independent, while the
        /// floats are copied directly.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public BatteryLifetimes(BatteryLifetimes other) : this() {
          maxCellVoltages_ = other.maxCellVoltages_ != null ? other.maxCellVoltages_.Clone() : null;
          minCellVoltages_ = other.minCellVoltages_ != null ? other.minCellVoltages_.Clone() : null;
          maxDeltaCellVoltage_ = other.maxDeltaCellVoltage_;
          maxChargeCurrent_ = other.maxChargeCurrent_;
          maxDischargeCurrent_ = other.maxDischargeCurrent_;
          maxAvgDischargeCurrent_ = other.maxAvgDischargeCurrent_;
          maxAvgDischargePower_ = other.maxAvgDischargePower_;
          maxCellTemperature_ = other.maxCellTemperature_;
          minCellTemperature_ = other.minCellTemperature_;
          maxDeltaCellTemperature_ = other.maxDeltaCellTemperature_;
          maxTemperatureInternalSensor_ = other.maxTemperatureInternalSensor_;
          minTemperatureInternalSensor_ = other.minTemperatureInternalSensor_;
          maxTemperatureFet_ = other.maxTemperatureFet_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public BatteryLifetimes Clone() {
          return new BatteryLifetimes(this);
        }

        /// <summary>Field number for the "maxCellVoltages" field.</summary>
        public const int MaxCellVoltagesFieldNumber = 1;
        /// <summary>
        /// Field 1, tag 10, nested. Null means absent, and setting it shares the given object.
        /// </summary>
        private global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.BatteryLifetimes.Types.CellVoltages maxCellVoltages_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.BatteryLifetimes.Types.CellVoltages MaxCellVoltages {
          get { return maxCellVoltages_; }
          set {
            maxCellVoltages_ = value;
          }
        }

        /// <summary>Field number for the "minCellVoltages" field.</summary>
        public const int MinCellVoltagesFieldNumber = 2;
        /// <summary>
        /// Field 2, tag 18, same type and rules as the maximum set.
        /// </summary>
        private global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.BatteryLifetimes.Types.CellVoltages minCellVoltages_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.BatteryLifetimes.Types.CellVoltages MinCellVoltages {
          get { return minCellVoltages_; }
          set {
            minCellVoltages_ = value;
          }
        }

        /// <summary>Field number for the "maxDeltaCellVoltage" field.</summary>
        public const int MaxDeltaCellVoltageFieldNumber = 3;
        /// <summary>
        /// Field 3, tag 29, the first of the fixed 32-bit floats.
        /// </summary>
        private float maxDeltaCellVoltage_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float MaxDeltaCellVoltage {
          get { return maxDeltaCellVoltage_; }
          set {
            maxDeltaCellVoltage_ = value;
          }
        }

        /// <summary>Field number for the "maxChargeCurrent" field.</summary>
        public const int MaxChargeCurrentFieldNumber = 4;
        /// <summary>
        /// Field 4, tag 37.
        /// </summary>
        private float maxChargeCurrent_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float MaxChargeCurrent {
          get { return maxChargeCurrent_; }
          set {
            maxChargeCurrent_ = value;
          }
        }

        /// <summary>Field number for the "maxDischargeCurrent" field.</summary>
        public const int MaxDischargeCurrentFieldNumber = 5;
        /// <summary>
        /// Field 5, tag 45.
        /// </summary>
        private float maxDischargeCurrent_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float MaxDischargeCurrent {
          get { return maxDischargeCurrent_; }
          set {
            maxDischargeCurrent_ = value;
          }
        }

        /// <summary>Field number for the "maxAvgDischargeCurrent" field.</summary>
        public const int MaxAvgDischargeCurrentFieldNumber = 6;
        /// <summary>
        /// Field 6, tag 53.
        /// </summary>
        private float maxAvgDischargeCurrent_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float MaxAvgDischargeCurrent {
          get { return maxAvgDischargeCurrent_; }
          set {
            maxAvgDischargeCurrent_ = value;
          }
        }

        /// <summary>Field number for the "maxAvgDischargePower" field.</summary>
        public const int MaxAvgDischargePowerFieldNumber = 7;
        /// <summary>
        /// Field 7, tag 61.
        /// </summary>
        private float maxAvgDischargePower_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float MaxAvgDischargePower {
          get { return maxAvgDischargePower_; }
          set {
            maxAvgDischargePower_ = value;
          }
        }

        /// <summary>Field number for the "maxCellTemperature" field.</summary>
        public const int MaxCellTemperatureFieldNumber = 8;
        /// <summary>
        /// Field 8, tag 69.
        /// </summary>
        private float maxCellTemperature_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float MaxCellTemperature {
          get { return maxCellTemperature_; }
          set {
            maxCellTemperature_ = value;
          }
        }

        /// <summary>Field number for the "minCellTemperature" field.</summary>
        public const int MinCellTemperatureFieldNumber = 9;
        /// <summary>
        /// Field 9, tag 77.
        /// </summary>
        private float minCellTemperature_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float MinCellTemperature {
          get { return minCellTemperature_; }
          set {
            minCellTemperature_ = value;
          }
        }

        /// <summary>Field number for the "maxDeltaCellTemperature" field.</summary>
        public const int MaxDeltaCellTemperatureFieldNumber = 10;
        /// <summary>
        /// Field 10, tag 85.
        /// </summary>
        private float maxDeltaCellTemperature_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float MaxDeltaCellTemperature {
          get { return maxDeltaCellTemperature_; }
          set {
            maxDeltaCellTemperature_ = value;
          }
        }

        /// <summary>Field number for the "maxTemperatureInternalSensor" field.</summary>
        public const int MaxTemperatureInternalSensorFieldNumber = 11;
        /// <summary>
        /// Field 11, tag 93.
        /// </summary>
        private float maxTemperatureInternalSensor_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float MaxTemperatureInternalSensor {
          get { return maxTemperatureInternalSensor_; }
          set {
            maxTemperatureInternalSensor_ = value;
          }
        }

        /// <summary>Field number for the "minTemperatureInternalSensor" field.</summary>
        public const int MinTemperatureInternalSensorFieldNumber = 12;
        /// <summary>
        /// Field 12, tag 101.
        /// </summary>
        private float minTemperatureInternalSensor_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float MinTemperatureInternalSensor {
          get { return minTemperatureInternalSensor_; }
          set {
            minTemperatureInternalSensor_ = value;
          }
        }

        /// <summary>Field number for the "maxTemperatureFet" field.</summary>
        public const int MaxTemperatureFetFieldNumber = 13;
        /// <summary>
        /// Field 13, tag 109, the highest field number here, still below 16, so every tag in this
        /// message is one byte.
        /// </summary>
        private float maxTemperatureFet_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public float MaxTemperatureFet {
          get { return maxTemperatureFet_; }
          set {
            maxTemperatureFet_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as BatteryLifetimes);
        }

        /// <summary>
        /// Compares the two voltage sets, then the eleven floats by bits, then the unknown fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(BatteryLifetimes other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          // object.Equals handles null on either side before delegating to CellVoltages.Equals.
          if (!object.Equals(MaxCellVoltages, other.MaxCellVoltages)) return false;
          if (!object.Equals(MinCellVoltages, other.MinCellVoltages)) return false;
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(MaxDeltaCellVoltage, other.MaxDeltaCellVoltage)) return false;
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(MaxChargeCurrent, other.MaxChargeCurrent)) return false;
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(MaxDischargeCurrent, other.MaxDischargeCurrent)) return false;
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(MaxAvgDischargeCurrent, other.MaxAvgDischargeCurrent)) return false;
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(MaxAvgDischargePower, other.MaxAvgDischargePower)) return false;
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(MaxCellTemperature, other.MaxCellTemperature)) return false;
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(MinCellTemperature, other.MinCellTemperature)) return false;
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(MaxDeltaCellTemperature, other.MaxDeltaCellTemperature)) return false;
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(MaxTemperatureInternalSensor, other.MaxTemperatureInternalSensor)) return false;
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(MinTemperatureInternalSensor, other.MinTemperatureInternalSensor)) return false;
          if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(MaxTemperatureFet, other.MaxTemperatureFet)) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          int hash = 1;
          // A present voltage set contributes its own XOR hash; null is skipped.
          if (maxCellVoltages_ != null) hash ^= MaxCellVoltages.GetHashCode();
          if (minCellVoltages_ != null) hash ^= MinCellVoltages.GetHashCode();
          if (MaxDeltaCellVoltage != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(MaxDeltaCellVoltage);
          if (MaxChargeCurrent != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(MaxChargeCurrent);
          if (MaxDischargeCurrent != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(MaxDischargeCurrent);
          if (MaxAvgDischargeCurrent != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(MaxAvgDischargeCurrent);
          if (MaxAvgDischargePower != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(MaxAvgDischargePower);
          if (MaxCellTemperature != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(MaxCellTemperature);
          if (MinCellTemperature != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(MinCellTemperature);
          if (MaxDeltaCellTemperature != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(MaxDeltaCellTemperature);
          if (MaxTemperatureInternalSensor != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(MaxTemperatureInternalSensor);
          if (MinTemperatureInternalSensor != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(MinTemperatureInternalSensor);
          if (MaxTemperatureFet != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(MaxTemperatureFet);
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          output.WriteRawMessage(this);
        }

        /// <summary>
        /// Writes the two submessages first, then the floats by field number.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          if (maxCellVoltages_ != null) {
            // 10 = 1 << 3 | 2; the body is prefixed with its length.
            output.WriteRawTag(10);
            output.WriteMessage(MaxCellVoltages);
          }
          if (minCellVoltages_ != null) {
            // 18 = 2 << 3 | 2.
            output.WriteRawTag(18);
            output.WriteMessage(MinCellVoltages);
          }
          if (MaxDeltaCellVoltage != 0F) {
            // 29 = 3 << 3 | 5.
            output.WriteRawTag(29);
            output.WriteFloat(MaxDeltaCellVoltage);
          }
          if (MaxChargeCurrent != 0F) {
            // 37 = 4 << 3 | 5.
            output.WriteRawTag(37);
            output.WriteFloat(MaxChargeCurrent);
          }
          if (MaxDischargeCurrent != 0F) {
            // 45 = 5 << 3 | 5.
            output.WriteRawTag(45);
            output.WriteFloat(MaxDischargeCurrent);
          }
          if (MaxAvgDischargeCurrent != 0F) {
            // 53 = 6 << 3 | 5.
            output.WriteRawTag(53);
            output.WriteFloat(MaxAvgDischargeCurrent);
          }
          if (MaxAvgDischargePower != 0F) {
            // 61 = 7 << 3 | 5.
            output.WriteRawTag(61);
            output.WriteFloat(MaxAvgDischargePower);
          }
          if (MaxCellTemperature != 0F) {
            // 69 = 8 << 3 | 5.
            output.WriteRawTag(69);
            output.WriteFloat(MaxCellTemperature);
          }
          if (MinCellTemperature != 0F) {
            // 77 = 9 << 3 | 5.
            output.WriteRawTag(77);
            output.WriteFloat(MinCellTemperature);
          }
          if (MaxDeltaCellTemperature != 0F) {
            // 85 = 10 << 3 | 5.
            output.WriteRawTag(85);
            output.WriteFloat(MaxDeltaCellTemperature);
          }
          if (MaxTemperatureInternalSensor != 0F) {
            // 93 = 11 << 3 | 5.
            output.WriteRawTag(93);
            output.WriteFloat(MaxTemperatureInternalSensor);
          }
          if (MinTemperatureInternalSensor != 0F) {
            // 101 = 12 << 3 | 5.
            output.WriteRawTag(101);
            output.WriteFloat(MinTemperatureInternalSensor);
          }
          if (MaxTemperatureFet != 0F) {
            // 109 = 13 << 3 | 5.
            output.WriteRawTag(109);
            output.WriteFloat(MaxTemperatureFet);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        /// <summary>
        /// Example: MaxCellVoltages holding only Cell1, plus MaxChargeCurrent, gives (1 + 1 + 5) +
        /// (1 + 4) = 12.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (maxCellVoltages_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(MaxCellVoltages);
          }
          if (minCellVoltages_ != null) {
            size += 1 + pb::CodedOutputStream.ComputeMessageSize(MinCellVoltages);
          }
          if (MaxDeltaCellVoltage != 0F) {
            size += 1 + 4;
          }
          if (MaxChargeCurrent != 0F) {
            size += 1 + 4;
          }
          if (MaxDischargeCurrent != 0F) {
            size += 1 + 4;
          }
          if (MaxAvgDischargeCurrent != 0F) {
            size += 1 + 4;
          }
          if (MaxAvgDischargePower != 0F) {
            size += 1 + 4;
          }
          if (MaxCellTemperature != 0F) {
            size += 1 + 4;
          }
          if (MinCellTemperature != 0F) {
            size += 1 + 4;
          }
          if (MaxDeltaCellTemperature != 0F) {
            size += 1 + 4;
          }
          if (MaxTemperatureInternalSensor != 0F) {
            size += 1 + 4;
          }
          if (MinTemperatureInternalSensor != 0F) {
            size += 1 + 4;
          }
          if (MaxTemperatureFet != 0F) {
            size += 1 + 4;
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        /// <summary>
        /// Voltage sets merge cell by cell; floats overwrite only when non-zero.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(BatteryLifetimes other) {
          if (other == null) {
            return;
          }
          if (other.maxCellVoltages_ != null) {
            if (maxCellVoltages_ == null) {
              // Created on demand, so other's object is not shared.
              MaxCellVoltages = new global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.BatteryLifetimes.Types.CellVoltages();
            }
            MaxCellVoltages.MergeFrom(other.MaxCellVoltages);
          }
          if (other.minCellVoltages_ != null) {
            if (minCellVoltages_ == null) {
              MinCellVoltages = new global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.BatteryLifetimes.Types.CellVoltages();
            }
            MinCellVoltages.MergeFrom(other.MinCellVoltages);
          }
          if (other.MaxDeltaCellVoltage != 0F) {
            MaxDeltaCellVoltage = other.MaxDeltaCellVoltage;
          }
          if (other.MaxChargeCurrent != 0F) {
            MaxChargeCurrent = other.MaxChargeCurrent;
          }
          if (other.MaxDischargeCurrent != 0F) {
            MaxDischargeCurrent = other.MaxDischargeCurrent;
          }
          if (other.MaxAvgDischargeCurrent != 0F) {
            MaxAvgDischargeCurrent = other.MaxAvgDischargeCurrent;
          }
          if (other.MaxAvgDischargePower != 0F) {
            MaxAvgDischargePower = other.MaxAvgDischargePower;
          }
          if (other.MaxCellTemperature != 0F) {
            MaxCellTemperature = other.MaxCellTemperature;
          }
          if (other.MinCellTemperature != 0F) {
            MinCellTemperature = other.MinCellTemperature;
          }
          if (other.MaxDeltaCellTemperature != 0F) {
            MaxDeltaCellTemperature = other.MaxDeltaCellTemperature;
          }
          if (other.MaxTemperatureInternalSensor != 0F) {
            MaxTemperatureInternalSensor = other.MaxTemperatureInternalSensor;
          }
          if (other.MinTemperatureInternalSensor != 0F) {
            MinTemperatureInternalSensor = other.MinTemperatureInternalSensor;
          }
          if (other.MaxTemperatureFet != 0F) {
            MaxTemperatureFet = other.MaxTemperatureFet;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }

        /// <summary>
        /// Same tag loop as the parent, with fields 1 to 13.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          if ((tag & 7) == 4) {
            // Abort on any end group tag.
            return;
          }
          switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 10: {
                // A repeated field 1 merges into the same CellVoltages.
                if (maxCellVoltages_ == null) {
                  MaxCellVoltages = new global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.BatteryLifetimes.Types.CellVoltages();
                }
                input.ReadMessage(MaxCellVoltages);
                break;
              }
              case 18: {
                if (minCellVoltages_ == null) {
                  MinCellVoltages = new global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.BatteryLifetimes.Types.CellVoltages();
                }
                input.ReadMessage(MinCellVoltages);
                break;
              }
              case 29: {
                MaxDeltaCellVoltage = input.ReadFloat();
                break;
              }
              case 37: {
                MaxChargeCurrent = input.ReadFloat();
                break;
              }
              case 45: {
                MaxDischargeCurrent = input.ReadFloat();
                break;
              }
              case 53: {
                MaxAvgDischargeCurrent = input.ReadFloat();
                break;
              }
              case 61: {
                MaxAvgDischargePower = input.ReadFloat();
                break;
              }
              case 69: {
                MaxCellTemperature = input.ReadFloat();
                break;
              }
              case 77: {
                MinCellTemperature = input.ReadFloat();
                break;
              }
              case 85: {
                MaxDeltaCellTemperature = input.ReadFloat();
                break;
              }
              case 93: {
                MaxTemperatureInternalSensor = input.ReadFloat();
                break;
              }
              case 101: {
                MinTemperatureInternalSensor = input.ReadFloat();
                break;
              }
              case 109: {
                MaxTemperatureFet = input.ReadFloat();
                break;
              }
            }
          }
        }

        #region Nested types
        /// <summary>Container for nested types declared in the BatteryLifetimes message type.</summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static class Types {
          /// <summary>
          /// Four per-cell floats in fields 1 to 4, with tags 13 to 37. There is no total, so tag
          /// 13 here is Cell1 while in Voltage it is Total, and the two messages do not map cell to
          /// cell on the wire.
          /// </summary>
          [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
          public sealed class CellVoltages : pb::IMessage<CellVoltages>
              , pb::IBufferMessage
          {
            /// <summary>
            /// Shared parser for CellVoltages.
            /// </summary>
            private static readonly pb::MessageParser<CellVoltages> _parser = new pb::MessageParser<CellVoltages>(() => new CellVoltages());
            private pb::UnknownFieldSet _unknownFields;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public static pb::MessageParser<CellVoltages> Parser { get { return _parser; } }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public static pbr::MessageDescriptor Descriptor {
              // One level deeper: first entry in BatteryLifetimes' nested types.
              get { return global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Types.BatteryLifetimes.Descriptor.NestedTypes[0]; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            pbr::MessageDescriptor pb::IMessage.Descriptor {
              get { return Descriptor; }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public CellVoltages() {
            }

            /// <summary>
            /// A float-only copy plus cloned unknown fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public CellVoltages(CellVoltages other) : this() {
              cell1_ = other.cell1_;
              cell2_ = other.cell2_;
              cell3_ = other.cell3_;
              cell4_ = other.cell4_;
              _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public CellVoltages Clone() {
              return new CellVoltages(this);
            }

            /// <summary>Field number for the "cell1" field.</summary>
            public const int Cell1FieldNumber = 1;
            /// <summary>
            /// Field 1, tag 13.
            /// </summary>
            private float cell1_;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public float Cell1 {
              get { return cell1_; }
              set {
                cell1_ = value;
              }
            }

            /// <summary>Field number for the "cell2" field.</summary>
            public const int Cell2FieldNumber = 2;
            /// <summary>
            /// Field 2, tag 21.
            /// </summary>
            private float cell2_;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public float Cell2 {
              get { return cell2_; }
              set {
                cell2_ = value;
              }
            }

            /// <summary>Field number for the "cell3" field.</summary>
            public const int Cell3FieldNumber = 3;
            /// <summary>
            /// Field 3, tag 29.
            /// </summary>
            private float cell3_;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public float Cell3 {
              get { return cell3_; }
              set {
                cell3_ = value;
              }
            }

            /// <summary>Field number for the "cell4" field.</summary>
            public const int Cell4FieldNumber = 4;
            /// <summary>
            /// Field 4, tag 37.
            /// </summary>
            private float cell4_;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public float Cell4 {
              get { return cell4_; }
              set {
                cell4_ = value;
              }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public override bool Equals(object other) {
              return Equals(other as CellVoltages);
            }

            /// <summary>
            /// Compares the four cells by bits, then the unknown fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public bool Equals(CellVoltages other) {
              if (ReferenceEquals(other, null)) {
                return false;
              }
              if (ReferenceEquals(other, this)) {
                return true;
              }
              if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Cell1, other.Cell1)) return false;
              if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Cell2, other.Cell2)) return false;
              if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Cell3, other.Cell3)) return false;
              if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Cell4, other.Cell4)) return false;
              return Equals(_unknownFields, other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public override int GetHashCode() {
              // XOR over the non-zero cells from a start of 1.
              int hash = 1;
              if (Cell1 != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Cell1);
              if (Cell2 != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Cell2);
              if (Cell3 != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Cell3);
              if (Cell4 != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Cell4);
              if (_unknownFields != null) {
                hash ^= _unknownFields.GetHashCode();
              }
              return hash;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public override string ToString() {
              return pb::JsonFormatter.ToDiagnosticString(this);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void WriteTo(pb::CodedOutputStream output) {
              output.WriteRawMessage(this);
            }

            /// <summary>
            /// Writes the non-zero cells in order, then the unknown fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
              if (Cell1 != 0F) {
                // 13 = 1 << 3 | 5.
                output.WriteRawTag(13);
                output.WriteFloat(Cell1);
              }
              if (Cell2 != 0F) {
                output.WriteRawTag(21);
                output.WriteFloat(Cell2);
              }
              if (Cell3 != 0F) {
                output.WriteRawTag(29);
                output.WriteFloat(Cell3);
              }
              if (Cell4 != 0F) {
                output.WriteRawTag(37);
                output.WriteFloat(Cell4);
              }
              if (_unknownFields != null) {
                _unknownFields.WriteTo(ref output);
              }
            }

            /// <summary>
            /// Five bytes per non-zero cell, so at most 20 plus unknown fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public int CalculateSize() {
              int size = 0;
              if (Cell1 != 0F) {
                size += 1 + 4;
              }
              if (Cell2 != 0F) {
                size += 1 + 4;
              }
              if (Cell3 != 0F) {
                size += 1 + 4;
              }
              if (Cell4 != 0F) {
                size += 1 + 4;
              }
              if (_unknownFields != null) {
                size += _unknownFields.CalculateSize();
              }
              return size;
            }

            /// <summary>
            /// A cell that is 0F in other keeps its current value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void MergeFrom(CellVoltages other) {
              if (other == null) {
                return;
              }
              if (other.Cell1 != 0F) {
                Cell1 = other.Cell1;
              }
              if (other.Cell2 != 0F) {
                Cell2 = other.Cell2;
              }
              if (other.Cell3 != 0F) {
                Cell3 = other.Cell3;
              }
              if (other.Cell4 != 0F) {
                Cell4 = other.Cell4;
              }
              _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            public void MergeFrom(pb::CodedInputStream input) {
              input.ReadRawMessage(this);
            }

            /// <summary>
            /// Reads tags 13 to 37; other tags become unknown fields.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
            void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
              uint tag;
              while ((tag = input.ReadTag()) != 0) {
              if ((tag & 7) == 4) {
                // Abort on any end group tag.
                return;
              }
              switch(tag) {
                  default:
                    _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                    break;
                  case 13: {
                    Cell1 = input.ReadFloat();
                    break;
                  }
                  case 21: {
                    Cell2 = input.ReadFloat();
                    break;
                  }
                  case 29: {
                    Cell3 = input.ReadFloat();
                    break;
                  }
                  case 37: {
                    Cell4 = input.ReadFloat();
                    break;
                  }
                }
              }
            }

          }

        }
        #endregion
      }

      /// <summary>
      /// Twelve pairs of unsigned values, an event count and a last-event value for each kind, in
      /// fields 1 to 24, all varints. Fields 1 to 15 use one-byte tags and fields 16 to 24 two-byte
      /// tags.
      /// </summary>
      [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
      public sealed class BatterySafetyEvents : pb::IMessage<BatterySafetyEvents>
          , pb::IBufferMessage
      {
        /// <summary>
        /// Shared parser for BatterySafetyEvents.
        /// </summary>
        private static readonly pb::MessageParser<BatterySafetyEvents> _parser = new pb::MessageParser<BatterySafetyEvents>(() => new BatterySafetyEvents());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<BatterySafetyEvents> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Fifth entry in the parent's nested types.
          get { return global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Descriptor.NestedTypes[4]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public BatterySafetyEvents() {
        }

        /// <summary>
        /// Every field is a uint, so this copy is complete apart from the unknown set cloned at the
        /// end.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public BatterySafetyEvents(BatterySafetyEvents other) : this() {
          covEventsCount_ = other.covEventsCount_;
          covLastEvent_ = other.covLastEvent_;
          cuvEventsCount_ = other.cuvEventsCount_;
          cuvLastEvent_ = other.cuvLastEvent_;
          ocd1EventsCount_ = other.ocd1EventsCount_;
          ocd1LastEvent_ = other.ocd1LastEvent_;
          ocd2EventsCount_ = other.ocd2EventsCount_;
          ocd2LastEvent_ = other.ocd2LastEvent_;
          occ1EventsCount_ = other.occ1EventsCount_;
          occ1LastEvent_ = other.occ1LastEvent_;
          occ2EventsCount_ = other.occ2EventsCount_;
          occ2LastEvent_ = other.occ2LastEvent_;
          aoldEventsCount_ = other.aoldEventsCount_;
          aoldLastEvent_ = other.aoldLastEvent_;
          ascdEventsCount_ = other.ascdEventsCount_;
          ascdLastEvent_ = other.ascdLastEvent_;
          asccEventsCount_ = other.asccEventsCount_;
          asccLastEvent_ = other.asccLastEvent_;
          otcEventsCount_ = other.otcEventsCount_;
          otcLastEvent_ = other.otcLastEvent_;
          otdEventsCount_ = other.otdEventsCount_;
          otdLastEvent_ = other.otdLastEvent_;
          otfEventsCount_ = other.otfEventsCount_;
          otfLastEvent_ = other.otfLastEvent_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public BatterySafetyEvents Clone() {
          return new BatterySafetyEvents(this);
        }

        /// <summary>Field number for the "covEventsCount" field.</summary>
        public const int CovEventsCountFieldNumber = 1;
        /// <summary>
        /// Field 1, tag 8; 0 is not written.
        /// </summary>
        private uint covEventsCount_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint CovEventsCount {
          get { return covEventsCount_; }
          set {
            covEventsCount_ = value;
          }
        }

        /// <summary>Field number for the "covLastEvent" field.</summary>
        public const int CovLastEventFieldNumber = 2;
        /// <summary>
        /// Field 2, tag 16. The value is kept as a raw unsigned number; this class applies no unit
        /// to it.
        /// </summary>
        private uint covLastEvent_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint CovLastEvent {
          get { return covLastEvent_; }
          set {
            covLastEvent_ = value;
          }
        }

        /// <summary>Field number for the "cuvEventsCount" field.</summary>
        public const int CuvEventsCountFieldNumber = 3;
        /// <summary>
        /// Field 3, tag 24.
        /// </summary>
        private uint cuvEventsCount_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint CuvEventsCount {
          get { return cuvEventsCount_; }
          set {
            cuvEventsCount_ = value;
          }
        }

        /// <summary>Field number for the "cuvLastEvent" field.</summary>
        public const int CuvLastEventFieldNumber = 4;
        /// <summary>
        /// Field 4, tag 32.
        /// </summary>
        private uint cuvLastEvent_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint CuvLastEvent {
          get { return cuvLastEvent_; }
          set {
            cuvLastEvent_ = value;
          }
        }

        /// <summary>Field number for the "ocd1EventsCount" field.</summary>
        public const int Ocd1EventsCountFieldNumber = 5;
        /// <summary>
        /// Field 5, tag 40.
        /// </summary>
        private uint ocd1EventsCount_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint Ocd1EventsCount {
          get { return ocd1EventsCount_; }
          set {
            ocd1EventsCount_ = value;
          }
        }

        /// <summary>Field number for the "ocd1LastEvent" field.</summary>
        public const int Ocd1LastEventFieldNumber = 6;
        /// <summary>
        /// Field 6, tag 48.
        /// </summary>
        private uint ocd1LastEvent_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint Ocd1LastEvent {
          get { return ocd1LastEvent_; }
          set {
            ocd1LastEvent_ = value;
          }
        }

        /// <summary>Field number for the "ocd2EventsCount" field.</summary>
        public const int Ocd2EventsCountFieldNumber = 7;
        /// <summary>
        /// Field 7, tag 56.
        /// </summary>
        private uint ocd2EventsCount_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint Ocd2EventsCount {
          get { return ocd2EventsCount_; }
          set {
            ocd2EventsCount_ = value;
          }
        }

        /// <summary>Field number for the "ocd2LastEvent" field.</summary>
        public const int Ocd2LastEventFieldNumber = 8;
        /// <summary>
        /// Field 8, tag 64.
        /// </summary>
        private uint ocd2LastEvent_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint Ocd2LastEvent {
          get { return ocd2LastEvent_; }
          set {
            ocd2LastEvent_ = value;
          }
        }

        /// <summary>Field number for the "occ1EventsCount" field.</summary>
        public const int Occ1EventsCountFieldNumber = 9;
        /// <summary>
        /// Field 9, tag 72.
        /// </summary>
        private uint occ1EventsCount_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint Occ1EventsCount {
          get { return occ1EventsCount_; }
          set {
            occ1EventsCount_ = value;
          }
        }

        /// <summary>Field number for the "occ1LastEvent" field.</summary>
        public const int Occ1LastEventFieldNumber = 10;
        /// <summary>
        /// Field 10, tag 80.
        /// </summary>
        private uint occ1LastEvent_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint Occ1LastEvent {
          get { return occ1LastEvent_; }
          set {
            occ1LastEvent_ = value;
          }
        }

        /// <summary>Field number for the "occ2EventsCount" field.</summary>
        public const int Occ2EventsCountFieldNumber = 11;
        /// <summary>
        /// Field 11, tag 88.
        /// </summary>
        private uint occ2EventsCount_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint Occ2EventsCount {
          get { return occ2EventsCount_; }
          set {
            occ2EventsCount_ = value;
          }
        }

        /// <summary>Field number for the "occ2LastEvent" field.</summary>
        public const int Occ2LastEventFieldNumber = 12;
        /// <summary>
        /// Field 12, tag 96.
        /// </summary>
        private uint occ2LastEvent_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint Occ2LastEvent {
          get { return occ2LastEvent_; }
          set {
            occ2LastEvent_ = value;
          }
        }

        /// <summary>Field number for the "aoldEventsCount" field.</summary>
        public const int AoldEventsCountFieldNumber = 13;
        /// <summary>
        /// Field 13, tag 104.
        /// </summary>
        private uint aoldEventsCount_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint AoldEventsCount {
          get { return aoldEventsCount_; }
          set {
            aoldEventsCount_ = value;
          }
        }

        /// <summary>Field number for the "aoldLastEvent" field.</summary>
        public const int AoldLastEventFieldNumber = 14;
        /// <summary>
        /// Field 14, tag 112.
        /// </summary>
        private uint aoldLastEvent_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint AoldLastEvent {
          get { return aoldLastEvent_; }
          set {
            aoldLastEvent_ = value;
          }
        }

        /// <summary>Field number for the "ascdEventsCount" field.</summary>
        public const int AscdEventsCountFieldNumber = 15;
        /// <summary>
        /// Field 15, tag 120, the last one-byte tag.
        /// </summary>
        private uint ascdEventsCount_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint AscdEventsCount {
          get { return ascdEventsCount_; }
          set {
            ascdEventsCount_ = value;
          }
        }

        /// <summary>Field number for the "ascdLastEvent" field.</summary>
        public const int AscdLastEventFieldNumber = 16;
        /// <summary>
        /// Field 16, the first field with a two-byte tag: 16 &lt;&lt; 3 = 128 needs a continuation
        /// byte, so it is written as 128, 1.
        /// </summary>
        private uint ascdLastEvent_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint AscdLastEvent {
          get { return ascdLastEvent_; }
          set {
            ascdLastEvent_ = value;
          }
        }

        /// <summary>Field number for the "asccEventsCount" field.</summary>
        public const int AsccEventsCountFieldNumber = 17;
        /// <summary>
        /// Field 17, tag 136, 1.
        /// </summary>
        private uint asccEventsCount_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint AsccEventsCount {
          get { return asccEventsCount_; }
          set {
            asccEventsCount_ = value;
          }
        }

        /// <summary>Field number for the "asccLastEvent" field.</summary>
        public const int AsccLastEventFieldNumber = 18;
        /// <summary>
        /// Field 18, tag 144, 1.
        /// </summary>
        private uint asccLastEvent_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint AsccLastEvent {
          get { return asccLastEvent_; }
          set {
            asccLastEvent_ = value;
          }
        }

        /// <summary>Field number for the "otcEventsCount" field.</summary>
        public const int OtcEventsCountFieldNumber = 19;
        /// <summary>
        /// Field 19, tag 152, 1.
        /// </summary>
        private uint otcEventsCount_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint OtcEventsCount {
          get { return otcEventsCount_; }
          set {
            otcEventsCount_ = value;
          }
        }

        /// <summary>Field number for the "otcLastEvent" field.</summary>
        public const int OtcLastEventFieldNumber = 20;
        /// <summary>
        /// Field 20, tag 160, 1.
        /// </summary>
        private uint otcLastEvent_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint OtcLastEvent {
          get { return otcLastEvent_; }
          set {
            otcLastEvent_ = value;
          }
        }

        /// <summary>Field number for the "otdEventsCount" field.</summary>
        public const int OtdEventsCountFieldNumber = 21;
        /// <summary>
        /// Field 21, tag 168, 1.
        /// </summary>
        private uint otdEventsCount_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint OtdEventsCount {
          get { return otdEventsCount_; }
          set {
            otdEventsCount_ = value;
          }
        }

        /// <summary>Field number for the "otdLastEvent" field.</summary>
        public const int OtdLastEventFieldNumber = 22;
        /// <summary>
        /// Field 22, tag 176, 1.
        /// </summary>
        private uint otdLastEvent_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint OtdLastEvent {
          get { return otdLastEvent_; }
          set {
            otdLastEvent_ = value;
          }
        }

        /// <summary>Field number for the "otfEventsCount" field.</summary>
        public const int OtfEventsCountFieldNumber = 23;
        /// <summary>
        /// Field 23, tag 184, 1.
        /// </summary>
        private uint otfEventsCount_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint OtfEventsCount {
          get { return otfEventsCount_; }
          set {
            otfEventsCount_ = value;
          }
        }

        /// <summary>Field number for the "otfLastEvent" field.</summary>
        public const int OtfLastEventFieldNumber = 24;
        /// <summary>
        /// Field 24, tag 192, 1.
        /// </summary>
        private uint otfLastEvent_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint OtfLastEvent {
          get { return otfLastEvent_; }
          set {
            otfLastEvent_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as BatterySafetyEvents);
        }

        /// <summary>
        /// Plain value comparison over all 24 fields, then the unknown fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(BatterySafetyEvents other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (CovEventsCount != other.CovEventsCount) return false;
          if (CovLastEvent != other.CovLastEvent) return false;
          if (CuvEventsCount != other.CuvEventsCount) return false;
          if (CuvLastEvent != other.CuvLastEvent) return false;
          if (Ocd1EventsCount != other.Ocd1EventsCount) return false;
          if (Ocd1LastEvent != other.Ocd1LastEvent) return false;
          if (Ocd2EventsCount != other.Ocd2EventsCount) return false;
          if (Ocd2LastEvent != other.Ocd2LastEvent) return false;
          if (Occ1EventsCount != other.Occ1EventsCount) return false;
          if (Occ1LastEvent != other.Occ1LastEvent) return false;
          if (Occ2EventsCount != other.Occ2EventsCount) return false;
          if (Occ2LastEvent != other.Occ2LastEvent) return false;
          if (AoldEventsCount != other.AoldEventsCount) return false;
          if (AoldLastEvent != other.AoldLastEvent) return false;
          if (AscdEventsCount != other.AscdEventsCount) return false;
          if (AscdLastEvent != other.AscdLastEvent) return false;
          if (AsccEventsCount != other.AsccEventsCount) return false;
          if (AsccLastEvent != other.AsccLastEvent) return false;
          if (OtcEventsCount != other.OtcEventsCount) return false;
          if (OtcLastEvent != other.OtcLastEvent) return false;
          if (OtdEventsCount != other.OtdEventsCount) return false;
          if (OtdLastEvent != other.OtdLastEvent) return false;
          if (OtfEventsCount != other.OtfEventsCount) return false;
          if (OtfLastEvent != other.OtfLastEvent) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // XOR of raw values can cancel: CovEventsCount = CuvEventsCount = 7 gives 1 ^ 7 ^ 7 = 1,
          // the same hash as an empty message.
          int hash = 1;
          if (CovEventsCount != 0) hash ^= CovEventsCount.GetHashCode();
          if (CovLastEvent != 0) hash ^= CovLastEvent.GetHashCode();
          if (CuvEventsCount != 0) hash ^= CuvEventsCount.GetHashCode();
          if (CuvLastEvent != 0) hash ^= CuvLastEvent.GetHashCode();
          if (Ocd1EventsCount != 0) hash ^= Ocd1EventsCount.GetHashCode();
          if (Ocd1LastEvent != 0) hash ^= Ocd1LastEvent.GetHashCode();
          if (Ocd2EventsCount != 0) hash ^= Ocd2EventsCount.GetHashCode();
          if (Ocd2LastEvent != 0) hash ^= Ocd2LastEvent.GetHashCode();
          if (Occ1EventsCount != 0) hash ^= Occ1EventsCount.GetHashCode();
          if (Occ1LastEvent != 0) hash ^= Occ1LastEvent.GetHashCode();
          if (Occ2EventsCount != 0) hash ^= Occ2EventsCount.GetHashCode();
          if (Occ2LastEvent != 0) hash ^= Occ2LastEvent.GetHashCode();
          if (AoldEventsCount != 0) hash ^= AoldEventsCount.GetHashCode();
          if (AoldLastEvent != 0) hash ^= AoldLastEvent.GetHashCode();
          if (AscdEventsCount != 0) hash ^= AscdEventsCount.GetHashCode();
          if (AscdLastEvent != 0) hash ^= AscdLastEvent.GetHashCode();
          if (AsccEventsCount != 0) hash ^= AsccEventsCount.GetHashCode();
          if (AsccLastEvent != 0) hash ^= AsccLastEvent.GetHashCode();
          if (OtcEventsCount != 0) hash ^= OtcEventsCount.GetHashCode();
          if (OtcLastEvent != 0) hash ^= OtcLastEvent.GetHashCode();
          if (OtdEventsCount != 0) hash ^= OtdEventsCount.GetHashCode();
          if (OtdLastEvent != 0) hash ^= OtdLastEvent.GetHashCode();
          if (OtfEventsCount != 0) hash ^= OtfEventsCount.GetHashCode();
          if (OtfLastEvent != 0) hash ^= OtfLastEvent.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          output.WriteRawMessage(this);
        }

        /// <summary>
        /// Writes the non-zero values in field order, then the unknown fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          if (CovEventsCount != 0) {
            // 8 = 1 << 3 | 0.
            output.WriteRawTag(8);
            output.WriteUInt32(CovEventsCount);
          }
          if (CovLastEvent != 0) {
            output.WriteRawTag(16);
            output.WriteUInt32(CovLastEvent);
          }
          if (CuvEventsCount != 0) {
            output.WriteRawTag(24);
            output.WriteUInt32(CuvEventsCount);
          }
          if (CuvLastEvent != 0) {
            output.WriteRawTag(32);
            output.WriteUInt32(CuvLastEvent);
          }
          if (Ocd1EventsCount != 0) {
            output.WriteRawTag(40);
            output.WriteUInt32(Ocd1EventsCount);
          }
          if (Ocd1LastEvent != 0) {
            output.WriteRawTag(48);
            output.WriteUInt32(Ocd1LastEvent);
          }
          if (Ocd2EventsCount != 0) {
            output.WriteRawTag(56);
            output.WriteUInt32(Ocd2EventsCount);
          }
          if (Ocd2LastEvent != 0) {
            output.WriteRawTag(64);
            output.WriteUInt32(Ocd2LastEvent);
          }
          if (Occ1EventsCount != 0) {
            output.WriteRawTag(72);
            output.WriteUInt32(Occ1EventsCount);
          }
          if (Occ1LastEvent != 0) {
            output.WriteRawTag(80);
            output.WriteUInt32(Occ1LastEvent);
          }
          if (Occ2EventsCount != 0) {
            output.WriteRawTag(88);
            output.WriteUInt32(Occ2EventsCount);
          }
          if (Occ2LastEvent != 0) {
            output.WriteRawTag(96);
            output.WriteUInt32(Occ2LastEvent);
          }
          if (AoldEventsCount != 0) {
            output.WriteRawTag(104);
            output.WriteUInt32(AoldEventsCount);
          }
          if (AoldLastEvent != 0) {
            output.WriteRawTag(112);
            output.WriteUInt32(AoldLastEvent);
          }
          if (AscdEventsCount != 0) {
            // 120 = 15 << 3 | 0, the largest tag that fits in one byte.
            output.WriteRawTag(120);
            output.WriteUInt32(AscdEventsCount);
          }
          if (AscdLastEvent != 0) {
            // 16 << 3 | 0 = 128, which becomes the two bytes 128, 1.
            output.WriteRawTag(128, 1);
            output.WriteUInt32(AscdLastEvent);
          }
          if (AsccEventsCount != 0) {
            output.WriteRawTag(136, 1);
            output.WriteUInt32(AsccEventsCount);
          }
          if (AsccLastEvent != 0) {
            output.WriteRawTag(144, 1);
            output.WriteUInt32(AsccLastEvent);
          }
          if (OtcEventsCount != 0) {
            output.WriteRawTag(152, 1);
            output.WriteUInt32(OtcEventsCount);
          }
          if (OtcLastEvent != 0) {
            output.WriteRawTag(160, 1);
            output.WriteUInt32(OtcLastEvent);
          }
          if (OtdEventsCount != 0) {
            output.WriteRawTag(168, 1);
            output.WriteUInt32(OtdEventsCount);
          }
          if (OtdLastEvent != 0) {
            output.WriteRawTag(176, 1);
            output.WriteUInt32(OtdLastEvent);
          }
          if (OtfEventsCount != 0) {
            output.WriteRawTag(184, 1);
            output.WriteUInt32(OtfEventsCount);
          }
          if (OtfLastEvent != 0) {
            // 192 = 24 << 3 | 0, written as 192, 1.
            output.WriteRawTag(192, 1);
            output.WriteUInt32(OtfLastEvent);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        /// <summary>
        /// Example: CovEventsCount = 3 and OtfLastEvent = 200 give (1 + 1) + (2 + 2) = 6.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (CovEventsCount != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CovEventsCount);
          }
          if (CovLastEvent != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CovLastEvent);
          }
          if (CuvEventsCount != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CuvEventsCount);
          }
          if (CuvLastEvent != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(CuvLastEvent);
          }
          if (Ocd1EventsCount != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Ocd1EventsCount);
          }
          if (Ocd1LastEvent != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Ocd1LastEvent);
          }
          if (Ocd2EventsCount != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Ocd2EventsCount);
          }
          if (Ocd2LastEvent != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Ocd2LastEvent);
          }
          if (Occ1EventsCount != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Occ1EventsCount);
          }
          if (Occ1LastEvent != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Occ1LastEvent);
          }
          if (Occ2EventsCount != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Occ2EventsCount);
          }
          if (Occ2LastEvent != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Occ2LastEvent);
          }
          if (AoldEventsCount != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AoldEventsCount);
          }
          if (AoldLastEvent != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AoldLastEvent);
          }
          if (AscdEventsCount != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(AscdEventsCount);
          }
          // Two-byte tags from field 16 on.
          if (AscdLastEvent != 0) {
            size += 2 + pb::CodedOutputStream.ComputeUInt32Size(AscdLastEvent);
          }
          if (AsccEventsCount != 0) {
            size += 2 + pb::CodedOutputStream.ComputeUInt32Size(AsccEventsCount);
          }
          if (AsccLastEvent != 0) {
            size += 2 + pb::CodedOutputStream.ComputeUInt32Size(AsccLastEvent);
          }
          if (OtcEventsCount != 0) {
            size += 2 + pb::CodedOutputStream.ComputeUInt32Size(OtcEventsCount);
          }
          if (OtcLastEvent != 0) {
            size += 2 + pb::CodedOutputStream.ComputeUInt32Size(OtcLastEvent);
          }
          if (OtdEventsCount != 0) {
            size += 2 + pb::CodedOutputStream.ComputeUInt32Size(OtdEventsCount);
          }
          if (OtdLastEvent != 0) {
            size += 2 + pb::CodedOutputStream.ComputeUInt32Size(OtdLastEvent);
          }
          if (OtfEventsCount != 0) {
            size += 2 + pb::CodedOutputStream.ComputeUInt32Size(OtfEventsCount);
          }
          if (OtfLastEvent != 0) {
            size += 2 + pb::CodedOutputStream.ComputeUInt32Size(OtfLastEvent);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        /// <summary>
        /// A non-zero count in other replaces ours instead of being added to it: 4 merged over 10
        /// gives 4, while 0 leaves 10.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(BatterySafetyEvents other) {
          if (other == null) {
            return;
          }
          if (other.CovEventsCount != 0) {
            CovEventsCount = other.CovEventsCount;
          }
          if (other.CovLastEvent != 0) {
            CovLastEvent = other.CovLastEvent;
          }
          if (other.CuvEventsCount != 0) {
            CuvEventsCount = other.CuvEventsCount;
          }
          if (other.CuvLastEvent != 0) {
            CuvLastEvent = other.CuvLastEvent;
          }
          if (other.Ocd1EventsCount != 0) {
            Ocd1EventsCount = other.Ocd1EventsCount;
          }
          if (other.Ocd1LastEvent != 0) {
            Ocd1LastEvent = other.Ocd1LastEvent;
          }
          if (other.Ocd2EventsCount != 0) {
            Ocd2EventsCount = other.Ocd2EventsCount;
          }
          if (other.Ocd2LastEvent != 0) {
            Ocd2LastEvent = other.Ocd2LastEvent;
          }
          if (other.Occ1EventsCount != 0) {
            Occ1EventsCount = other.Occ1EventsCount;
          }
          if (other.Occ1LastEvent != 0) {
            Occ1LastEvent = other.Occ1LastEvent;
          }
          if (other.Occ2EventsCount != 0) {
            Occ2EventsCount = other.Occ2EventsCount;
          }
          if (other.Occ2LastEvent != 0) {
            Occ2LastEvent = other.Occ2LastEvent;
          }
          if (other.AoldEventsCount != 0) {
            AoldEventsCount = other.AoldEventsCount;
          }
          if (other.AoldLastEvent != 0) {
            AoldLastEvent = other.AoldLastEvent;
          }
          if (other.AscdEventsCount != 0) {
            AscdEventsCount = other.AscdEventsCount;
          }
          if (other.AscdLastEvent != 0) {
            AscdLastEvent = other.AscdLastEvent;
          }
          if (other.AsccEventsCount != 0) {
            AsccEventsCount = other.AsccEventsCount;
          }
          if (other.AsccLastEvent != 0) {
            AsccLastEvent = other.AsccLastEvent;
          }
          if (other.OtcEventsCount != 0) {
            OtcEventsCount = other.OtcEventsCount;
          }
          if (other.OtcLastEvent != 0) {
            OtcLastEvent = other.OtcLastEvent;
          }
          if (other.OtdEventsCount != 0) {
            OtdEventsCount = other.OtdEventsCount;
          }
          if (other.OtdLastEvent != 0) {
            OtdLastEvent = other.OtdLastEvent;
          }
          if (other.OtfEventsCount != 0) {
            OtfEventsCount = other.OtfEventsCount;
          }
          if (other.OtfLastEvent != 0) {
            OtfLastEvent = other.OtfLastEvent;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }

        /// <summary>
        /// Reads varint tags 8 to 120 and the two-byte tags 128 to 192.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          if ((tag & 7) == 4) {
            // Abort on any end group tag.
            return;
          }
          switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              case 8: {
                CovEventsCount = input.ReadUInt32();
                break;
              }
              case 16: {
                CovLastEvent = input.ReadUInt32();
                break;
              }
              case 24: {
                CuvEventsCount = input.ReadUInt32();
                break;
              }
              case 32: {
                CuvLastEvent = input.ReadUInt32();
                break;
              }
              case 40: {
                Ocd1EventsCount = input.ReadUInt32();
                break;
              }
              case 48: {
                Ocd1LastEvent = input.ReadUInt32();
                break;
              }
              case 56: {
                Ocd2EventsCount = input.ReadUInt32();
                break;
              }
              case 64: {
                Ocd2LastEvent = input.ReadUInt32();
                break;
              }
              case 72: {
                Occ1EventsCount = input.ReadUInt32();
                break;
              }
              case 80: {
                Occ1LastEvent = input.ReadUInt32();
                break;
              }
              case 88: {
                Occ2EventsCount = input.ReadUInt32();
                break;
              }
              case 96: {
                Occ2LastEvent = input.ReadUInt32();
                break;
              }
              case 104: {
                AoldEventsCount = input.ReadUInt32();
                break;
              }
              case 112: {
                AoldLastEvent = input.ReadUInt32();
                break;
              }
              case 120: {
                AscdEventsCount = input.ReadUInt32();
                break;
              }
              // The bytes 128, 1 decode to 128, which is field 16.
              case 128: {
                AscdLastEvent = input.ReadUInt32();
                break;
              }
              case 136: {
                AsccEventsCount = input.ReadUInt32();
                break;
              }
              case 144: {
                AsccLastEvent = input.ReadUInt32();
                break;
              }
              case 152: {
                OtcEventsCount = input.ReadUInt32();
                break;
              }
              case 160: {
                OtcLastEvent = input.ReadUInt32();
                break;
              }
              case 168: {
                OtdEventsCount = input.ReadUInt32();
                break;
              }
              case 176: {
                OtdLastEvent = input.ReadUInt32();
                break;
              }
              case 184: {
                OtfEventsCount = input.ReadUInt32();
                break;
              }
              // Field 24, the last known tag.
              case 192: {
                OtfLastEvent = input.ReadUInt32();
                break;
              }
            }
          }
        }

      }

      /// <summary>
      /// A count and a last-event value for charge termination in fields 1 and 2, varints with tags
      /// 8 and 16.
      /// </summary>
      [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
      public sealed class BatteryChargingEvents : pb::IMessage<BatteryChargingEvents>
          , pb::IBufferMessage
      {
        /// <summary>
        /// Shared parser for BatteryChargingEvents.
        /// </summary>
        private static readonly pb::MessageParser<BatteryChargingEvents> _parser = new pb::MessageParser<BatteryChargingEvents>(() => new BatteryChargingEvents());
        private pb::UnknownFieldSet _unknownFields;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pb::MessageParser<BatteryChargingEvents> Parser { get { return _parser; } }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public static pbr::MessageDescriptor Descriptor {
          // Sixth and last entry in the parent's nested types.
          get { return global::Velvivik.Protocol.Protobuf.BatteryBQ40Z50.Descriptor.NestedTypes[5]; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        pbr::MessageDescriptor pb::IMessage.Descriptor {
          get { return Descriptor; }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public BatteryChargingEvents() {
        }

        /// <summary>
        /// Two uints and the cloned unknown set make a full copy.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public BatteryChargingEvents(BatteryChargingEvents other) : this() {
          chargeTerminationEventsCount_ = other.chargeTerminationEventsCount_;
          chargeTerminationLastEvent_ = other.chargeTerminationLastEvent_;
          _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public BatteryChargingEvents Clone() {
          return new BatteryChargingEvents(this);
        }

        /// <summary>Field number for the "chargeTerminationEventsCount" field.</summary>
        public const int ChargeTerminationEventsCountFieldNumber = 1;
        /// <summary>
        /// Field 1, tag 8; 0 is not written.
        /// </summary>
        private uint chargeTerminationEventsCount_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint ChargeTerminationEventsCount {
          get { return chargeTerminationEventsCount_; }
          set {
            chargeTerminationEventsCount_ = value;
          }
        }

        /// <summary>Field number for the "chargeTerminationLastEvent" field.</summary>
        public const int ChargeTerminationLastEventFieldNumber = 2;
        /// <summary>
        /// Field 2, tag 16; 0 is not written.
        /// </summary>
        private uint chargeTerminationLastEvent_;
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public uint ChargeTerminationLastEvent {
          get { return chargeTerminationLastEvent_; }
          set {
            chargeTerminationLastEvent_ = value;
          }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override bool Equals(object other) {
          return Equals(other as BatteryChargingEvents);
        }

        /// <summary>
        /// Compares both values, then the unknown fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public bool Equals(BatteryChargingEvents other) {
          if (ReferenceEquals(other, null)) {
            return false;
          }
          if (ReferenceEquals(other, this)) {
            return true;
          }
          if (ChargeTerminationEventsCount != other.ChargeTerminationEventsCount) return false;
          if (ChargeTerminationLastEvent != other.ChargeTerminationLastEvent) return false;
          return Equals(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override int GetHashCode() {
          // The same value in both fields cancels to 1 under XOR.
          int hash = 1;
          if (ChargeTerminationEventsCount != 0) hash ^= ChargeTerminationEventsCount.GetHashCode();
          if (ChargeTerminationLastEvent != 0) hash ^= ChargeTerminationLastEvent.GetHashCode();
          if (_unknownFields != null) {
            hash ^= _unknownFields.GetHashCode();
          }
          return hash;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public override string ToString() {
          return pb::JsonFormatter.ToDiagnosticString(this);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void WriteTo(pb::CodedOutputStream output) {
          output.WriteRawMessage(this);
        }

        /// <summary>
        /// Writes the non-zero values, then the unknown fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
          if (ChargeTerminationEventsCount != 0) {
            output.WriteRawTag(8);
            output.WriteUInt32(ChargeTerminationEventsCount);
          }
          if (ChargeTerminationLastEvent != 0) {
            output.WriteRawTag(16);
            output.WriteUInt32(ChargeTerminationLastEvent);
          }
          if (_unknownFields != null) {
            _unknownFields.WriteTo(ref output);
          }
        }

        /// <summary>
        /// Example: a count of 1 and a last event of 1000 give (1 + 1) + (1 + 2) = 5.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public int CalculateSize() {
          int size = 0;
          if (ChargeTerminationEventsCount != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ChargeTerminationEventsCount);
          }
          if (ChargeTerminationLastEvent != 0) {
            size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ChargeTerminationLastEvent);
          }
          if (_unknownFields != null) {
            size += _unknownFields.CalculateSize();
          }
          return size;
        }

        /// <summary>
        /// Non-zero values in other replace ours, and zeros keep ours.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(BatteryChargingEvents other) {
          if (other == null) {
            return;
          }
          if (other.ChargeTerminationEventsCount != 0) {
            ChargeTerminationEventsCount = other.ChargeTerminationEventsCount;
          }
          if (other.ChargeTerminationLastEvent != 0) {
            ChargeTerminationLastEvent = other.ChargeTerminationLastEvent;
          }
          _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        public void MergeFrom(pb::CodedInputStream input) {
          input.ReadRawMessage(this);
        }

        /// <summary>
        /// Reads tags 8 and 16; other tags become unknown fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
        void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
          uint tag;
          while ((tag = input.ReadTag()) != 0) {
          if ((tag & 7) == 4) {
            // Abort on any end group tag.
            return;
          }
          switch(tag) {
              default:
                _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
                break;
              // A repeated tag 8 overwrites the count rather than adding to it.
              case 8: {
                ChargeTerminationEventsCount = input.ReadUInt32();
                break;
              }
              // The last known tag in this file; a repeated occurrence overwrites the earlier
              // value.
              case 16: {
                ChargeTerminationLastEvent = input.ReadUInt32();
                break;
              }
            }
          }
        }

      }

    }
    #endregion

  }
  #endregion

}

#endregion Designer generated code
