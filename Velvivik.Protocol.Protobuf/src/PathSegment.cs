/*
 * Carries one path segment as a flat protobuf message: an id, the two waypoint ids it joins, and
 * float values for speed, course, depth speed, horizontal and vertical length, and duration. Only
 * non-default fields are written, with floats as fixed four-byte values and ids as varints.
 * CalculateSize mirrors that rule exactly so that length prefixes computed by enclosing messages
 * stay right. Parsing goes through InternalMergeFrom, which dispatches on each tag and keeps
 * unhandled ones in _unknownFields to be written again later. Equality compares floats by bit
 * pattern, while the merge, hash and write paths all treat zero as not set.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PathSegment : pb::IMessage<PathSegment>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One shared parser builds a fresh PathSegment through its factory for every message it reads.
    /// </summary>
    private static readonly pb::MessageParser<PathSegment> _parser = new pb::MessageParser<PathSegment>(() => new PathSegment());
    /// <summary>
    /// Stays null until an unhandled tag is read. It is then merged, compared, hashed, sized and
    /// written along with the known fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PathSegment> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Position of this type in the mission-planning schema's message list, which must match the
      // declaration order there.
      get { return global::Velvivik.Protocol.Protobuf.MissionPlanningReflection.Descriptor.MessageTypes[14]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PathSegment() {
      OnConstruction();
    }

    /// <summary>
    /// The constructor calls this hook. It compiles away unless another part of the partial class
    /// implements it.
    /// </summary>
    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PathSegment(PathSegment other) : this() {
      // Every field is a value type, so plain assignment makes a full copy. Only the unknown-field
      // set needs its own clone.
      id_ = other.id_;
      speedToTarget_ = other.speedToTarget_;
      courseToTarget_ = other.courseToTarget_;
      depthSpeed_ = other.depthSpeed_;
      horizontalLength_ = other.horizontalLength_;
      verticalLength_ = other.verticalLength_;
      fromWpId_ = other.fromWpId_;
      toWpId_ = other.toWpId_;
      durationTime_ = other.durationTime_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PathSegment Clone() {
      return new PathSegment(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero doubles as absent: an Id of 0 is never written, and a merge never copies it over a
    /// non-zero Id.
    /// </summary>
    private uint id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "speed_to_target" field.</summary>
    public const int SpeedToTargetFieldNumber = 2;
    /// <summary>
    /// All six float fields default to 0F and follow the same rules: skipped when zero, sent as
    /// fixed32, and compared bitwise.
    /// </summary>
    private float speedToTarget_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float SpeedToTarget {
      get { return speedToTarget_; }
      set {
        speedToTarget_ = value;
      }
    }

    /// <summary>Field number for the "course_to_target" field.</summary>
    public const int CourseToTargetFieldNumber = 3;
    private float courseToTarget_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float CourseToTarget {
      get { return courseToTarget_; }
      set {
        courseToTarget_ = value;
      }
    }

    /// <summary>Field number for the "depth_speed" field.</summary>
    public const int DepthSpeedFieldNumber = 4;
    private float depthSpeed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float DepthSpeed {
      get { return depthSpeed_; }
      set {
        depthSpeed_ = value;
      }
    }

    /// <summary>Field number for the "horizontal_length" field.</summary>
    public const int HorizontalLengthFieldNumber = 5;
    private float horizontalLength_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float HorizontalLength {
      get { return horizontalLength_; }
      set {
        horizontalLength_ = value;
      }
    }

    /// <summary>Field number for the "vertical_length" field.</summary>
    public const int VerticalLengthFieldNumber = 6;
    private float verticalLength_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float VerticalLength {
      get { return verticalLength_; }
      set {
        verticalLength_ = value;
      }
    }

    /// <summary>Field number for the "from_wp_id" field.</summary>
    public const int FromWpIdFieldNumber = 7;
    /// <summary>
    /// FromWpId and ToWpId are plain numbers. Nothing here checks that they name existing waypoints
    /// or that they differ.
    /// </summary>
    private uint fromWpId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint FromWpId {
      get { return fromWpId_; }
      set {
        fromWpId_ = value;
      }
    }

    /// <summary>Field number for the "to_wp_id" field.</summary>
    public const int ToWpIdFieldNumber = 8;
    private uint toWpId_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint ToWpId {
      get { return toWpId_; }
      set {
        toWpId_ = value;
      }
    }

    /// <summary>Field number for the "duration_time" field.</summary>
    public const int DurationTimeFieldNumber = 9;
    private float durationTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float DurationTime {
      get { return durationTime_; }
      set {
        durationTime_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Any object that is not a PathSegment becomes null and so compares unequal.
      return Equals(other as PathSegment);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PathSegment other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // The bitwise comparer treats a NaN as equal to a NaN with the same bits, and treats 0F and
      // -0F as different, unlike the == operator.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(SpeedToTarget, other.SpeedToTarget)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(CourseToTarget, other.CourseToTarget)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(DepthSpeed, other.DepthSpeed)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(HorizontalLength, other.HorizontalLength)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(VerticalLength, other.VerticalLength)) return false;
      if (FromWpId != other.FromWpId) return false;
      if (ToWpId != other.ToWpId) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(DurationTime, other.DurationTime)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-default fields feed the hash. Because -0F != 0F is false, a negative zero is
      // skipped as well, which gives it the same hash as 0F even though Equals tells them apart.
      if (Id != 0) hash ^= Id.GetHashCode();
      if (SpeedToTarget != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(SpeedToTarget);
      if (CourseToTarget != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(CourseToTarget);
      if (DepthSpeed != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(DepthSpeed);
      if (HorizontalLength != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(HorizontalLength);
      if (VerticalLength != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(VerticalLength);
      if (FromWpId != 0) hash ^= FromWpId.GetHashCode();
      if (ToWpId != 0) hash ^= ToWpId.GetHashCode();
      if (DurationTime != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(DurationTime);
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
      // Delegates to InternalWriteTo through the buffer-based writer, so both entry points produce
      // the same bytes.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // 8 is field 1 with wire type 0, so Id is written as a varint of one to five bytes.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (SpeedToTarget != 0F) {
        // 21 is field 2 with wire type 5, a fixed 32-bit value. Fields 3 to 6 and 9 use 29, 37,
        // 45, 53 and 77 the same way.
        output.WriteRawTag(21);
        output.WriteFloat(SpeedToTarget);
      }
      if (CourseToTarget != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(CourseToTarget);
      }
      if (DepthSpeed != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(DepthSpeed);
      }
      if (HorizontalLength != 0F) {
        output.WriteRawTag(45);
        output.WriteFloat(HorizontalLength);
      }
      if (VerticalLength != 0F) {
        output.WriteRawTag(53);
        output.WriteFloat(VerticalLength);
      }
      if (FromWpId != 0) {
        // 56 and 64 are fields 7 and 8 with wire type 0, so both waypoint ids are varints.
        output.WriteRawTag(56);
        output.WriteUInt32(FromWpId);
      }
      if (ToWpId != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(ToWpId);
      }
      // The zero test is a numeric comparison, so a DurationTime of -0F is not written and reads
      // back as 0F. The other float fields behave the same way.
      if (DurationTime != 0F) {
        output.WriteRawTag(77);
        output.WriteFloat(DurationTime);
      }
      if (_unknownFields != null) {
        // Unknown fields are appended after the known ones, in the order they were read.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // Counts one tag byte plus the varint size. For example, Id = 300 needs two varint bytes,
        // so the field takes 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (SpeedToTarget != 0F) {
        // A set float always costs one tag byte plus four value bytes, whatever its value.
        size += 1 + 4;
      }
      if (CourseToTarget != 0F) {
        size += 1 + 4;
      }
      if (DepthSpeed != 0F) {
        size += 1 + 4;
      }
      if (HorizontalLength != 0F) {
        size += 1 + 4;
      }
      if (VerticalLength != 0F) {
        size += 1 + 4;
      }
      if (FromWpId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(FromWpId);
      }
      if (ToWpId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(ToWpId);
      }
      if (DurationTime != 0F) {
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      // Must equal the byte count InternalWriteTo produces, because an enclosing message writes
      // this number as the length prefix before the bytes.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PathSegment other) {
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite. Merging {SpeedToTarget = 0, ToWpId = 5} into
      // {SpeedToTarget = 1.5, ToWpId = 2} gives SpeedToTarget 1.5 and ToWpId 5.
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.SpeedToTarget != 0F) {
        SpeedToTarget = other.SpeedToTarget;
      }
      if (other.CourseToTarget != 0F) {
        CourseToTarget = other.CourseToTarget;
      }
      if (other.DepthSpeed != 0F) {
        DepthSpeed = other.DepthSpeed;
      }
      if (other.HorizontalLength != 0F) {
        HorizontalLength = other.HorizontalLength;
      }
      if (other.VerticalLength != 0F) {
        VerticalLength = other.VerticalLength;
      }
      if (other.FromWpId != 0) {
        FromWpId = other.FromWpId;
      }
      if (other.ToWpId != 0) {
        ToWpId = other.ToWpId;
      }
      if (other.DurationTime != 0F) {
        DurationTime = other.DurationTime;
      }
      // Unknown fields from the source are added to this message's set instead of replacing it.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Delegates to InternalMergeFrom, so reading into an existing instance merges with the
      // values already there.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // A zero tag means the input or the current length-limited message has ended.
      while ((tag = input.ReadTag()) != 0) {
      // An end-group tag, wire type 4, returns control to the reader that opened the group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // A known field number with the wrong wire type falls here too, so that field keeps
            // its previous value.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // A repeated tag overwrites the earlier value, so the last occurrence wins.
            Id = input.ReadUInt32();
            break;
          }
          case 21: {
            // ReadFloat consumes exactly four bytes, which matches the wire type 5 in tag 21.
            SpeedToTarget = input.ReadFloat();
            break;
          }
          case 29: {
            CourseToTarget = input.ReadFloat();
            break;
          }
          case 37: {
            DepthSpeed = input.ReadFloat();
            break;
          }
          case 45: {
            HorizontalLength = input.ReadFloat();
            break;
          }
          case 53: {
            VerticalLength = input.ReadFloat();
            break;
          }
          case 56: {
            // Waypoint ids are read as unsigned varints, so they are never negative.
            FromWpId = input.ReadUInt32();
            break;
          }
          case 64: {
            ToWpId = input.ReadUInt32();
            break;
          }
          case 77: {
            DurationTime = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
