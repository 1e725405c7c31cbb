/*
 * Holds one snapshot of autopilot reference values (instruction type, active instruction and path
 * segment ids, course and speed, horizontal and vertical distances to target, acceptance circle,
 * depth set point, heave velocity, depth reference and time to complete) and converts it to and
 * from the protobuf binary wire format. Writing runs from WriteTo through WriteRawMessage into
 * InternalWriteTo, which emits only the fields that differ from their defaults. CalculateSize must
 * count exactly those same fields so that any length prefix matches the bytes written. Reading
 * runs from Parser or MergeFrom(CodedInputStream) into InternalMergeFrom, which dispatches on each
 * wire tag and keeps fields it does not recognise in _unknownFields so they are written back out
 * later. Equals, GetHashCode and MergeFrom all treat zero and Unspecified as absent, and the
 * unknown-field set is cloned on copy and combined on merge.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ReferenceAutoPilot : pb::IMessage<ReferenceAutoPilot>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser is shared by the whole type; its factory builds a fresh empty message for every
    /// parse, so parsed instances never share field state.
    /// </summary>
    private static readonly pb::MessageParser<ReferenceAutoPilot> _parser = new pb::MessageParser<ReferenceAutoPilot>(() => new ReferenceAutoPilot());
    /// <summary>
    /// Holds fields read from the wire whose tags no case in InternalMergeFrom matches; it stays
    /// null until the first such field arrives, and GetHashCode, InternalWriteTo and CalculateSize
    /// skip it while it is null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ReferenceAutoPilot> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // The schema is looked up by position, so entry 15 in the message list of the
      // MissionPlanning file descriptor must be this message, or reflection and JSON formatting
      // would describe a different type.
      get { return global::Velvivik.Protocol.Protobuf.MissionPlanningReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // The explicit interface form lets code holding only an IMessage reach the same static
      // descriptor.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ReferenceAutoPilot() {
      // Calls the partial hook; when no other part of this partial class implements
      // OnConstruction, the language removes the call entirely.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ReferenceAutoPilot(ReferenceAutoPilot other) : this() {
      // Chains to this() so the construction hook also runs for copies, then copies every enum, id
      // and float field by value.
      instructionType_ = other.instructionType_;
      activeInstructionId_ = other.activeInstructionId_;
      activePathSegmentId_ = other.activePathSegmentId_;
      courseToTarget_ = other.courseToTarget_;
      speedOverGround_ = other.speedOverGround_;
      horizontalDistanceToTarget_ = other.horizontalDistanceToTarget_;
      circleOfAcceptance_ = other.circleOfAcceptance_;
      depthSetPoint_ = other.depthSetPoint_;
      heaveVelocity_ = other.heaveVelocity_;
      verticalDistanceToTarget_ = other.verticalDistanceToTarget_;
      depthZeroReference_ = other.depthZeroReference_;
      timeToComplete_ = other.timeToComplete_;
      // Unknown fields are the only reference-typed state in this message, so they go through
      // UnknownFieldSet.Clone instead of a plain reference assignment.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ReferenceAutoPilot Clone() {
      // Builds the copy through the copy constructor; because every declared field is a value
      // type, later property changes on either message do not show up in the other.
      return new ReferenceAutoPilot(this);
    }

    /// <summary>Field number for the "instruction_type" field.</summary>
    public const int InstructionTypeFieldNumber = 1;
    /// <summary>
    /// Starts at Unspecified (numeric 0), the value that the writer, the hash and the merge all
    /// treat as absent.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.InstructionType instructionType_ = global::Velvivik.Protocol.Protobuf.InstructionType.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.InstructionType InstructionType {
      get { return instructionType_; }
      set {
        instructionType_ = value;
      }
    }

    /// <summary>Field number for the "active_instruction_id" field.</summary>
    public const int ActiveInstructionIdFieldNumber = 2;
    /// <summary>
    /// The id is written as a varint, so its wire size depends on its value: ids from 1 to 127 take
    /// one byte, while 300 takes two.
    /// </summary>
    private uint activeInstructionId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint ActiveInstructionId {
      get { return activeInstructionId_; }
      set {
        activeInstructionId_ = value;
      }
    }

    /// <summary>Field number for the "active_path_segment_id" field.</summary>
    public const int ActivePathSegmentIdFieldNumber = 3;
    private uint activePathSegmentId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint ActivePathSegmentId {
      get { return activePathSegmentId_; }
      set {
        activePathSegmentId_ = value;
      }
    }

    /// <summary>Field number for the "course_to_target" field.</summary>
    public const int CourseToTargetFieldNumber = 4;
    /// <summary>
    /// This field and the other float fields travel as 4-byte little-endian fixed32 values,
    /// whatever their magnitude.
    /// </summary>
    private float courseToTarget_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float CourseToTarget {
      get { return courseToTarget_; }
      set {
        courseToTarget_ = value;
      }
    }

    /// <summary>Field number for the "speed_over_ground" field.</summary>
    public const int SpeedOverGroundFieldNumber = 5;
    private float speedOverGround_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float SpeedOverGround {
      get { return speedOverGround_; }
      set {
        speedOverGround_ = value;
      }
    }

    /// <summary>Field number for the "horizontal_distance_to_target" field.</summary>
    public const int HorizontalDistanceToTargetFieldNumber = 6;
    private float horizontalDistanceToTarget_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float HorizontalDistanceToTarget {
      get { return horizontalDistanceToTarget_; }
      set {
        horizontalDistanceToTarget_ = value;
      }
    }

    /// <summary>Field number for the "circle_of_acceptance" field.</summary>
    public const int CircleOfAcceptanceFieldNumber = 7;
    private float circleOfAcceptance_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float CircleOfAcceptance {
      get { return circleOfAcceptance_; }
      set {
        circleOfAcceptance_ = value;
      }
    }

    /// <summary>Field number for the "depth_set_point" field.</summary>
    public const int DepthSetPointFieldNumber = 8;
    private float depthSetPoint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float DepthSetPoint {
      get { return depthSetPoint_; }
      set {
        depthSetPoint_ = value;
      }
    }

    /// <summary>Field number for the "heave_velocity" field.</summary>
    public const int HeaveVelocityFieldNumber = 9;
    private float heaveVelocity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float HeaveVelocity {
      get { return heaveVelocity_; }
      set {
        heaveVelocity_ = value;
      }
    }

    /// <summary>Field number for the "vertical_distance_to_target" field.</summary>
    public const int VerticalDistanceToTargetFieldNumber = 10;
    private float verticalDistanceToTarget_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float VerticalDistanceToTarget {
      get { return verticalDistanceToTarget_; }
      set {
        verticalDistanceToTarget_ = value;
      }
    }

    /// <summary>Field number for the "depth_zero_reference" field.</summary>
    public const int DepthZeroReferenceFieldNumber = 11;
    /// <summary>
    /// Follows the same absent-when-Unspecified rule as InstructionType; any numeric value read
    /// from the wire is stored by cast, even one the enum does not name.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.DepthZeroReference depthZeroReference_ = global::Velvivik.Protocol.Protobuf.DepthZeroReference.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.DepthZeroReference DepthZeroReference {
      get { return depthZeroReference_; }
      set {
        depthZeroReference_ = value;
      }
    }

    /// <summary>Field number for the "time_to_complete" field.</summary>
    public const int TimeToCompleteFieldNumber = 12;
    private float timeToComplete_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float TimeToComplete {
      get { return timeToComplete_; }
      set {
        timeToComplete_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Null and objects of any other type both become null through the as cast, so they compare
      // unequal.
      return Equals(other as ReferenceAutoPilot);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ReferenceAutoPilot other) {
      // Null is never equal; the same instance counts as equal without any field being compared.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Enums and ids compare by value, and the first field that differs ends the check.
      if (InstructionType != other.InstructionType) return false;
      if (ActiveInstructionId != other.ActiveInstructionId) return false;
      if (ActivePathSegmentId != other.ActivePathSegmentId) return false;
      // Floats compare by bit pattern rather than with ==, so a NaN equals a NaN with identical
      // bits, while 0.0 and -0.0 count as different.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(CourseToTarget, other.CourseToTarget)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(SpeedOverGround, other.SpeedOverGround)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(HorizontalDistanceToTarget, other.HorizontalDistanceToTarget)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(CircleOfAcceptance, other.CircleOfAcceptance)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(DepthSetPoint, other.DepthSetPoint)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(HeaveVelocity, other.HeaveVelocity)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(VerticalDistanceToTarget, other.VerticalDistanceToTarget)) return false;
      if (DepthZeroReference != other.DepthZeroReference) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(TimeToComplete, other.TimeToComplete)) return false;
      // The unknown-field sets must also match; static object.Equals makes two null sets equal and
      // a null set against a non-null one unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that differs from its default, so a message
      // with every field at default and no unknown fields hashes to 1.
      int hash = 1;
      if (InstructionType != global::Velvivik.Protocol.Protobuf.InstructionType.Unspecified) hash ^= InstructionType.GetHashCode();
      if (ActiveInstructionId != 0) hash ^= ActiveInstructionId.GetHashCode();
      if (ActivePathSegmentId != 0) hash ^= ActivePathSegmentId.GetHashCode();
      // Float hashes use the bitwise comparer to stay consistent with Equals; the != 0F guard also
      // skips -0.0, because == treats it as zero.
      if (CourseToTarget != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(CourseToTarget);
      if (SpeedOverGround != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(SpeedOverGround);
      if (HorizontalDistanceToTarget != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(HorizontalDistanceToTarget);
      if (CircleOfAcceptance != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(CircleOfAcceptance);
      if (DepthSetPoint != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(DepthSetPoint);
      if (HeaveVelocity != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(HeaveVelocity);
      if (VerticalDistanceToTarget != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(VerticalDistanceToTarget);
      if (DepthZeroReference != global::Velvivik.Protocol.Protobuf.DepthZeroReference.Unspecified) hash ^= DepthZeroReference.GetHashCode();
      if (TimeToComplete != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(TimeToComplete);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as diagnostic JSON, and the DebuggerDisplay attribute on the class
      // shows this same string in the debugger.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the stream to WriteRawMessage, which does the actual writing through InternalWriteTo
      // below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Fields are written in ascending field-number order, and each one only when it is not at
      // its default, so a message with all defaults and no unknown fields writes zero bytes. Each
      // raw tag is (field number << 3) | wire type; field 1 as a varint gives (1 << 3) | 0 = 8.
      if (InstructionType != global::Velvivik.Protocol.Protobuf.InstructionType.Unspecified) {
        output.WriteRawTag(8);
        output.WriteEnum((int) InstructionType);
      }
      if (ActiveInstructionId != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(ActiveInstructionId);
      }
      if (ActivePathSegmentId != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(ActivePathSegmentId);
      }
      if (CourseToTarget != 0F) {
        // Float tags use wire type 5 (fixed32): field 4 gives (4 << 3) | 5 = 37, and fields 5 to
        // 10 follow as 45, 53, 61, 69, 77 and 85.
        output.WriteRawTag(37);
        output.WriteFloat(CourseToTarget);
      }
      if (SpeedOverGround != 0F) {
        output.WriteRawTag(45);
        output.WriteFloat(SpeedOverGround);
      }
      if (HorizontalDistanceToTarget != 0F) {
        output.WriteRawTag(53);
        output.WriteFloat(HorizontalDistanceToTarget);
      }
      if (CircleOfAcceptance != 0F) {
        output.WriteRawTag(61);
        output.WriteFloat(CircleOfAcceptance);
      }
      if (DepthSetPoint != 0F) {
        output.WriteRawTag(69);
        output.WriteFloat(DepthSetPoint);
      }
      if (HeaveVelocity != 0F) {
        output.WriteRawTag(77);
        output.WriteFloat(HeaveVelocity);
      }
      if (VerticalDistanceToTarget != 0F) {
        output.WriteRawTag(85);
        output.WriteFloat(VerticalDistanceToTarget);
      }
      if (DepthZeroReference != global::Velvivik.Protocol.Protobuf.DepthZeroReference.Unspecified) {
        // Field 11 is written as a varint: (11 << 3) | 0 = 88.
        output.WriteRawTag(88);
        output.WriteEnum((int) DepthZeroReference);
      }
      if (TimeToComplete != 0F) {
        // Field 12 is written as fixed32: (12 << 3) | 5 = 101.
        output.WriteRawTag(101);
        output.WriteFloat(TimeToComplete);
      }
      // Unknown fields are written last, after all known ones, so fields that were read but not
      // recognised survive a read-then-write round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // This must count exactly the fields that InternalWriteTo writes, under the same default
      // checks, or a length prefix computed from it would not match the bytes actually written.
      int size = 0;
      if (InstructionType != global::Velvivik.Protocol.Protobuf.InstructionType.Unspecified) {
        // Every tag in this message is below 128, so each costs one varint byte, plus the varint
        // size of the value; an enum value of 2 adds 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) InstructionType);
      }
      if (ActiveInstructionId != 0) {
        // For example, ActiveInstructionId = 300 needs two varint bytes and adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ActiveInstructionId);
      }
      if (ActivePathSegmentId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ActivePathSegmentId);
      }
      if (CourseToTarget != 0F) {
        // Floats are fixed32, so each costs one tag byte plus four data bytes, 5 in total,
        // whatever the value.
        size += 1 + 4;
      }
      if (SpeedOverGround != 0F) {
        size += 1 + 4;
      }
      if (HorizontalDistanceToTarget != 0F) {
        size += 1 + 4;
      }
      if (CircleOfAcceptance != 0F) {
        size += 1 + 4;
      }
      if (DepthSetPoint != 0F) {
        size += 1 + 4;
      }
      if (HeaveVelocity != 0F) {
        size += 1 + 4;
      }
      if (VerticalDistanceToTarget != 0F) {
        size += 1 + 4;
      }
      if (DepthZeroReference != global::Velvivik.Protocol.Protobuf.DepthZeroReference.Unspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DepthZeroReference);
      }
      if (TimeToComplete != 0F) {
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        // The unknown-field set reports its own encoded size, including its tags.
        size += _unknownFields.CalculateSize();
      }
      // Example: with only CourseToTarget = 90 and TimeToComplete = 12.5 set, the size is 5 + 5 =
      // 10.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ReferenceAutoPilot other) {
      // Merging null leaves the message unchanged.
      if (other == null) {
        return;
      }
      // Only fields that are non-default in other overwrite this message, so a merge can never
      // reset a field to zero or Unspecified. With SpeedOverGround at 3 here and 0 in other, it
      // stays 3; with 2.5 in other, it becomes 2.5.
      if (other.InstructionType != global::Velvivik.Protocol.Protobuf.InstructionType.Unspecified) {
        InstructionType = other.InstructionType;
      }
      if (other.ActiveInstructionId != 0) {
        ActiveInstructionId = other.ActiveInstructionId;
      }
      if (other.ActivePathSegmentId != 0) {
        ActivePathSegmentId = other.ActivePathSegmentId;
      }
      if (other.CourseToTarget != 0F) {
        CourseToTarget = other.CourseToTarget;
      }
      if (other.SpeedOverGround != 0F) {
        SpeedOverGround = other.SpeedOverGround;
      }
      if (other.HorizontalDistanceToTarget != 0F) {
        HorizontalDistanceToTarget = other.HorizontalDistanceToTarget;
      }
      if (other.CircleOfAcceptance != 0F) {
        CircleOfAcceptance = other.CircleOfAcceptance;
      }
      if (other.DepthSetPoint != 0F) {
        DepthSetPoint = other.DepthSetPoint;
      }
      if (other.HeaveVelocity != 0F) {
        HeaveVelocity = other.HeaveVelocity;
      }
      if (other.VerticalDistanceToTarget != 0F) {
        VerticalDistanceToTarget = other.VerticalDistanceToTarget;
      }
      if (other.DepthZeroReference != global::Velvivik.Protocol.Protobuf.DepthZeroReference.Unspecified) {
        DepthZeroReference = other.DepthZeroReference;
      }
      if (other.TimeToComplete != 0F) {
        TimeToComplete = other.TimeToComplete;
      }
      // Unknown fields from other are combined with this message's set through
      // UnknownFieldSet.MergeFrom, and the result is stored back.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Parses by way of ReadRawMessage into InternalMergeFrom, merging the read values into the
      // current ones rather than clearing the message first.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reads tags until ReadTag returns 0, which marks the end of the input or of the current
      // length-delimited message.
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of a tag are its wire type, and type 4 closes a group; returning here
      // leaves the remaining input to the caller that opened the group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Dispatch is on the whole tag, field number and wire type together, so a known field number
      // arriving with an unexpected wire type falls to default and is kept as an unknown field
      // instead of being misread.
      switch(tag) {
          default:
            // Any field not matched below is stored with its bytes, so InternalWriteTo can write
            // it back out later.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // The enum arrives as a raw int and is cast, so values the enum does not name are kept
            // rather than rejected.
            InstructionType = (global::Velvivik.Protocol.Protobuf.InstructionType) input.ReadEnum();
            break;
          }
          case 16: {
            // If a field appears more than once in the input, each read overwrites the previous
            // value, so the last occurrence wins.
            ActiveInstructionId = input.ReadUInt32();
            break;
          }
          case 24: {
            ActivePathSegmentId = input.ReadUInt32();
            break;
          }
          case 37: {
            CourseToTarget = input.ReadFloat();
            break;
          }
          case 45: {
            SpeedOverGround = input.ReadFloat();
            break;
          }
          case 53: {
            HorizontalDistanceToTarget = input.ReadFloat();
            break;
          }
          case 61: {
            CircleOfAcceptance = input.ReadFloat();
            break;
          }
          case 69: {
            DepthSetPoint = input.ReadFloat();
            break;
          }
          case 77: {
            HeaveVelocity = input.ReadFloat();
            break;
          }
          case 85: {
            VerticalDistanceToTarget = input.ReadFloat();
            break;
          }
          case 88: {
            DepthZeroReference = (global::Velvivik.Protocol.Protobuf.DepthZeroReference) input.ReadEnum();
            break;
          }
          case 101: {
            TimeToComplete = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
