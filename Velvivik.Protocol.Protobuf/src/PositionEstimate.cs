/*
 * Carries one navigation estimate as a protocol buffers message: local position, heading, motion
 * rates, current, odometer, a validity flag, an optional global position, a list of navigation
 * sensor statuses, ground speed and course, a reset timer and an accuracy value. Reading runs
 * through Parser or MergeFrom(CodedInputStream) into InternalMergeFrom, which dispatches on each
 * wire tag; writing runs through WriteTo into InternalWriteTo, and CalculateSize must count
 * exactly the bytes InternalWriteTo emits, in the same field order. Scalars at their zero value
 * and a null global position are treated as absent: they are not written, do not overwrite on
 * merge and are left out of the hash. Fields this type does not recognise are kept and written
 * back out.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PositionEstimate : pb::IMessage<PositionEstimate>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser is shared by all callers; its factory builds a fresh empty instance for each
    /// parse, so parsed messages never share lists or nested messages.
    /// </summary>
    private static readonly pb::MessageParser<PositionEstimate> _parser = new pb::MessageParser<PositionEstimate>(() => new PositionEstimate());
    /// <summary>
    /// Stays null until a field with an unhandled tag is read or merged; every use checks for null
    /// before touching it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PositionEstimate> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the schema up by position in the file-level descriptor's message list, so this index
      // must keep matching this message's place in that list.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[35]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PositionEstimate() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PositionEstimate(PositionEstimate other) : this() {
      // Scalars are value types, so plain assignment copies them, while the nested message and the
      // list below are cloned so the copy does not share them with the source.
      northing_ = other.northing_;
      easting_ = other.easting_;
      heading_ = other.heading_;
      surgeRate_ = other.surgeRate_;
      swayRate_ = other.swayRate_;
      yawRate_ = other.yawRate_;
      oceanCurrent_ = other.oceanCurrent_;
      odometer_ = other.odometer_;
      isValid_ = other.isValid_;
      // A null global position stays null in the copy; otherwise the copy gets its own
      // LatLongPosition through its Clone method.
      globalPosition_ = other.globalPosition_ != null ? other.globalPosition_.Clone() : null;
      // The list is never null, being created with the instance and readonly, so Clone is called
      // on it without a check.
      navigationSensors_ = other.navigationSensors_.Clone();
      speedOverGround_ = other.speedOverGround_;
      courseOverGround_ = other.courseOverGround_;
      timeSinceResetSec_ = other.timeSinceResetSec_;
      accuracy_ = other.accuracy_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PositionEstimate Clone() {
      return new PositionEstimate(this);
    }

    /// <summary>Field number for the "northing" field.</summary>
    public const int NorthingFieldNumber = 1;
    /// <summary>
    /// Every float field starts at 0, which also stands for "absent": a zero value is never
    /// written, so a reader sees the same 0 whether or not it was sent.
    /// </summary>
    private float northing_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Northing {
      get { return northing_; }
      set {
        northing_ = value;
      }
    }

    /// <summary>Field number for the "easting" field.</summary>
    public const int EastingFieldNumber = 2;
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
    public const int HeadingFieldNumber = 3;
    private float heading_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Heading {
      get { return heading_; }
      set {
        heading_ = value;
      }
    }

    /// <summary>Field number for the "surge_rate" field.</summary>
    public const int SurgeRateFieldNumber = 4;
    private float surgeRate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float SurgeRate {
      get { return surgeRate_; }
      set {
        surgeRate_ = value;
      }
    }

    /// <summary>Field number for the "sway_rate" field.</summary>
    public const int SwayRateFieldNumber = 5;
    private float swayRate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float SwayRate {
      get { return swayRate_; }
      set {
        swayRate_ = value;
      }
    }

    /// <summary>Field number for the "yaw_rate" field.</summary>
    public const int YawRateFieldNumber = 6;
    private float yawRate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float YawRate {
      get { return yawRate_; }
      set {
        yawRate_ = value;
      }
    }

    /// <summary>Field number for the "ocean_current" field.</summary>
    public const int OceanCurrentFieldNumber = 7;
    private float oceanCurrent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float OceanCurrent {
      get { return oceanCurrent_; }
      set {
        oceanCurrent_ = value;
      }
    }

    /// <summary>Field number for the "odometer" field.</summary>
    public const int OdometerFieldNumber = 8;
    private float odometer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Odometer {
      get { return odometer_; }
      set {
        odometer_ = value;
      }
    }

    /// <summary>Field number for the "is_valid" field.</summary>
    public const int IsValidFieldNumber = 9;
    /// <summary>
    /// False is the default and is never written, so only true reaches the wire.
    /// </summary>
    private bool isValid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsValid {
      get { return isValid_; }
      set {
        isValid_ = value;
      }
    }

    /// <summary>Field number for the "global_position" field.</summary>
    public const int GlobalPositionFieldNumber = 10;
    /// <summary>
    /// Null means no global position; it is the one field here where "absent" differs from a
    /// zero-valued message, since an empty LatLongPosition is still written.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.LatLongPosition globalPosition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.LatLongPosition GlobalPosition {
      get { return globalPosition_; }
      // Null is accepted and clears the field, so the field is then left out of writing, size and
      // hash.
      set {
        globalPosition_ = value;
      }
    }

    /// <summary>Field number for the "navigation_sensors" field.</summary>
    public const int NavigationSensorsFieldNumber = 11;
    /// <summary>
    /// Tag 90 is field 11 with the length-delimited wire type (11 &lt;&lt; 3 | 2); the codec writes
    /// and reads every list element under that tag.
    /// </summary>
    private static readonly pb::FieldCodec<global::Velvivik.Protocol.Protobuf.NavigationSensorStatus> _repeated_navigationSensors_codec
        = pb::FieldCodec.ForMessage(90, global::Velvivik.Protocol.Protobuf.NavigationSensorStatus.Parser);
    /// <summary>
    /// Readonly, so the list object lives as long as the message; callers change its contents but
    /// cannot swap in another list.
    /// </summary>
    private readonly pbc::RepeatedField<global::Velvivik.Protocol.Protobuf.NavigationSensorStatus> navigationSensors_ = new pbc::RepeatedField<global::Velvivik.Protocol.Protobuf.NavigationSensorStatus>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Velvivik.Protocol.Protobuf.NavigationSensorStatus> NavigationSensors {
      // There is no setter; to replace the list, callers clear it and add entries, or use
      // MergeFrom, which appends.
      get { return navigationSensors_; }
    }

    /// <summary>Field number for the "speed_over_ground" field.</summary>
    public const int SpeedOverGroundFieldNumber = 12;
    private float speedOverGround_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float SpeedOverGround {
      get { return speedOverGround_; }
      set {
        speedOverGround_ = value;
      }
    }

    /// <summary>Field number for the "course_over_ground" field.</summary>
    public const int CourseOverGroundFieldNumber = 13;
    private float courseOverGround_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float CourseOverGround {
      get { return courseOverGround_; }
      set {
        courseOverGround_ = value;
      }
    }

    /// <summary>Field number for the "time_since_reset_sec" field.</summary>
    public const int TimeSinceResetSecFieldNumber = 14;
    /// <summary>
    /// A plain int field: the wire carries it as a varint, and 0 counts as absent like the floats.
    /// </summary>
    private int timeSinceResetSec_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int TimeSinceResetSec {
      get { return timeSinceResetSec_; }
      set {
        timeSinceResetSec_ = value;
      }
    }

    /// <summary>Field number for the "accuracy" field.</summary>
    public const int AccuracyFieldNumber = 15;
    private float accuracy_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Accuracy {
      get { return accuracy_; }
      set {
        accuracy_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PositionEstimate);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PositionEstimate other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Floats are compared by bit pattern rather than with ==, so two NaN values with the same
      // bits are equal, and 0 and -0 are not.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Northing, other.Northing)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Easting, other.Easting)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Heading, other.Heading)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(SurgeRate, other.SurgeRate)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(SwayRate, other.SwayRate)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(YawRate, other.YawRate)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(OceanCurrent, other.OceanCurrent)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Odometer, other.Odometer)) return false;
      if (IsValid != other.IsValid) return false;
      // The static object.Equals treats two null positions as equal and a null versus a non-null
      // one as different, before calling LatLongPosition's own Equals.
      if (!object.Equals(GlobalPosition, other.GlobalPosition)) return false;
      // List equality compares elements in order, so the same sensors in a different order make
      // the messages unequal.
      if(!navigationSensors_.Equals(other.navigationSensors_)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(SpeedOverGround, other.SpeedOverGround)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(CourseOverGround, other.CourseOverGround)) return false;
      if (TimeSinceResetSec != other.TimeSinceResetSec) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Accuracy, other.Accuracy)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Each non-default field is hashed with the same bitwise comparer that Equals uses, and
      // XORed into a running value starting at 1.
      if (Northing != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Northing);
      if (Easting != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Easting);
      if (Heading != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Heading);
      if (SurgeRate != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(SurgeRate);
      if (SwayRate != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(SwayRate);
      if (YawRate != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(YawRate);
      if (OceanCurrent != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(OceanCurrent);
      if (Odometer != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Odometer);
      if (IsValid != false) hash ^= IsValid.GetHashCode();
      if (globalPosition_ != null) hash ^= GlobalPosition.GetHashCode();
      // The list is hashed even when empty, because it is never null.
      hash ^= navigationSensors_.GetHashCode();
      if (SpeedOverGround != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(SpeedOverGround);
      if (CourseOverGround != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(CourseOverGround);
      if (TimeSinceResetSec != 0) hash ^= TimeSinceResetSec.GetHashCode();
      if (Accuracy != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Accuracy);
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
      // Tag 13 is field 1 with the 32-bit fixed wire type (1 << 3 | 5). Since -0 compares equal to
      // 0F, a negative zero is skipped here and reads back as 0.
      if (Northing != 0F) {
        output.WriteRawTag(13);
        output.WriteFloat(Northing);
      }
      if (Easting != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(Easting);
      }
      if (Heading != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(Heading);
      }
      if (SurgeRate != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(SurgeRate);
      }
      if (SwayRate != 0F) {
        output.WriteRawTag(45);
        output.WriteFloat(SwayRate);
      }
      if (YawRate != 0F) {
        output.WriteRawTag(53);
        output.WriteFloat(YawRate);
      }
      if (OceanCurrent != 0F) {
        output.WriteRawTag(61);
        output.WriteFloat(OceanCurrent);
      }
      if (Odometer != 0F) {
        output.WriteRawTag(69);
        output.WriteFloat(Odometer);
      }
      // Tag 72 is field 9 with the varint wire type (9 << 3 | 0); true goes out as a one-byte
      // varint.
      if (IsValid != false) {
        output.WriteRawTag(72);
        output.WriteBool(IsValid);
      }
      // Tag 82 is field 10, length-delimited (10 << 3 | 2); WriteMessage puts the nested message's
      // byte length before its contents.
      if (globalPosition_ != null) {
        output.WriteRawTag(82);
        output.WriteMessage(GlobalPosition);
      }
      // Writes one tag-90 record per list element, in list order; an empty list writes nothing.
      navigationSensors_.WriteTo(ref output, _repeated_navigationSensors_codec);
      if (SpeedOverGround != 0F) {
        // Tag 101 is field 12 with the 32-bit fixed wire type (12 << 3 | 5).
        output.WriteRawTag(101);
        output.WriteFloat(SpeedOverGround);
      }
      if (CourseOverGround != 0F) {
        output.WriteRawTag(109);
        output.WriteFloat(CourseOverGround);
      }
      if (TimeSinceResetSec != 0) {
        // Tag 112 is field 14 with the varint wire type (14 << 3 | 0); a negative value is
        // sign-extended to a 10-byte varint under the protobuf encoding rules.
        output.WriteRawTag(112);
        output.WriteInt32(TimeSinceResetSec);
      }
      if (Accuracy != 0F) {
        // Tag 125 is field 15 with the 32-bit fixed wire type (15 << 3 | 5); every field number
        // here is at most 15, so each tag fits in one byte.
        output.WriteRawTag(125);
        output.WriteFloat(Accuracy);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Northing != 0F) {
        // One tag byte plus four bytes of fixed-width float; with all eleven float fields non-zero
        // they add 11 × 5 = 55 bytes.
        size += 1 + 4;
      }
      if (Easting != 0F) {
        size += 1 + 4;
      }
      if (Heading != 0F) {
        size += 1 + 4;
      }
      if (SurgeRate != 0F) {
        size += 1 + 4;
      }
      if (SwayRate != 0F) {
        size += 1 + 4;
      }
      if (YawRate != 0F) {
        size += 1 + 4;
      }
      if (OceanCurrent != 0F) {
        size += 1 + 4;
      }
      if (Odometer != 0F) {
        size += 1 + 4;
      }
      if (IsValid != false) {
        // One tag byte plus one varint byte for true.
        size += 1 + 1;
      }
      if (globalPosition_ != null) {
        // ComputeMessageSize counts the length prefix plus the nested body; a 20-byte position
        // costs 1 + (1 + 20) = 22 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GlobalPosition);
      }
      // The codec adds, for each element, the tag byte, its length prefix and its body; zero
      // elements add 0.
      size += navigationSensors_.CalculateSize(_repeated_navigationSensors_codec);
      if (SpeedOverGround != 0F) {
        size += 1 + 4;
      }
      if (CourseOverGround != 0F) {
        size += 1 + 4;
      }
      if (TimeSinceResetSec != 0) {
        // Varint size depends on the value: 300 needs two bytes, so 1 + 2 = 3; a negative value
        // takes 1 + 10 = 11.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(TimeSinceResetSec);
      }
      if (Accuracy != 0F) {
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PositionEstimate other) {
      if (other == null) {
        return;
      }
      // Scalars follow "last non-default wins": a zero in the source never clears a value already
      // set here.
      if (other.Northing != 0F) {
        Northing = other.Northing;
      }
      if (other.Easting != 0F) {
        Easting = other.Easting;
      }
      if (other.Heading != 0F) {
        Heading = other.Heading;
      }
      if (other.SurgeRate != 0F) {
        SurgeRate = other.SurgeRate;
      }
      if (other.SwayRate != 0F) {
        SwayRate = other.SwayRate;
      }
      if (other.YawRate != 0F) {
        YawRate = other.YawRate;
      }
      if (other.OceanCurrent != 0F) {
        OceanCurrent = other.OceanCurrent;
      }
      if (other.Odometer != 0F) {
        Odometer = other.Odometer;
      }
      // Only true is copied, so merging cannot reset IsValid from true to false.
      if (other.IsValid != false) {
        IsValid = other.IsValid;
      }
      // A nested position is merged field by field into the existing one, or into a new empty one
      // when this message has none, rather than replacing it.
      if (other.globalPosition_ != null) {
        if (globalPosition_ == null) {
          GlobalPosition = new global::Velvivik.Protocol.Protobuf.LatLongPosition();
        }
        GlobalPosition.MergeFrom(other.GlobalPosition);
      }
      // The source's sensor entries are appended after the current ones; nothing is replaced or
      // deduplicated.
      navigationSensors_.Add(other.navigationSensors_);
      if (other.SpeedOverGround != 0F) {
        SpeedOverGround = other.SpeedOverGround;
      }
      if (other.CourseOverGround != 0F) {
        CourseOverGround = other.CourseOverGround;
      }
      if (other.TimeSinceResetSec != 0) {
        TimeSinceResetSec = other.TimeSinceResetSec;
      }
      if (other.Accuracy != 0F) {
        Accuracy = other.Accuracy;
      }
      // Unknown fields from both sides are combined, creating the set here if it was null.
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
      // A tag whose low three bits are 4 is an end-group marker; returning here stops reading this
      // message at that point.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag not listed below, including a known field number sent with another wire
            // type, is kept in the unknown-field set rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 13: {
            // A repeated occurrence of a scalar tag simply overwrites the earlier value, so the
            // last one read wins.
            Northing = input.ReadFloat();
            break;
          }
          case 21: {
            Easting = input.ReadFloat();
            break;
          }
          case 29: {
            Heading = input.ReadFloat();
            break;
          }
          case 37: {
            SurgeRate = input.ReadFloat();
            break;
          }
          case 45: {
            SwayRate = input.ReadFloat();
            break;
          }
          case 53: {
            YawRate = input.ReadFloat();
            break;
          }
          case 61: {
            OceanCurrent = input.ReadFloat();
            break;
          }
          case 69: {
            Odometer = input.ReadFloat();
            break;
          }
          case 72: {
            IsValid = input.ReadBool();
            break;
          }
          // When field 10 appears more than once, each occurrence is merged into the same position
          // object instead of replacing it.
          case 82: {
            if (globalPosition_ == null) {
              GlobalPosition = new global::Velvivik.Protocol.Protobuf.LatLongPosition();
            }
            input.ReadMessage(GlobalPosition);
            break;
          }
          case 90: {
            // Each tag-90 record read appends one NavigationSensorStatus, so the list keeps the
            // order of the input and adds to any existing entries.
            navigationSensors_.AddEntriesFrom(ref input, _repeated_navigationSensors_codec);
            break;
          }
          case 101: {
            SpeedOverGround = input.ReadFloat();
            break;
          }
          case 109: {
            CourseOverGround = input.ReadFloat();
            break;
          }
          case 112: {
            // ReadInt32 reads a varint and keeps its low 32 bits, matching how negative values are
            // written above.
            TimeSinceResetSec = input.ReadInt32();
            break;
          }
          case 125: {
            Accuracy = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
