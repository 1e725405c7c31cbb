/*
 * Holds an id, a name, ordered lists of instructions and path segments, two totals and three float
 * defaults, and converts them to and from the protobuf binary format. The lists are read-only,
 * never-null RepeatedField instances, each paired with a static codec that supplies its element
 * tag. Writing goes through WriteTo to InternalWriteTo in field-number order, and reading goes
 * through MergeFrom(stream) or Parser to InternalMergeFrom, which appends list entries and
 * overwrites scalars. Zero, the empty string and empty lists are omitted on the wire, and
 * unrecognized fields are kept and written back last.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class Mission : pb::IMessage<Mission>
      , pb::IBufferMessage
  {
    /// <summary>
    /// A single parser shared by all callers, creating a new empty Mission per parse.
    /// </summary>
    private static readonly pb::MessageParser<Mission> _parser = new pb::MessageParser<Mission>(() => new Mission());
    /// <summary>
    /// Null until an unrecognized field shows up; all uses guard against that.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<Mission> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Comes from a different schema descriptor than the other message types here, at position 0
      // of its message list, so the index must follow that schema's order.
      get { return global::Velvivik.Protocol.Protobuf.MissionPlanningReflection.Descriptor.MessageTypes[0]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Mission() {
      // Hook for another part of this partial class; with no implementation the call does nothing.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Mission(Mission other) : this() {
      // The lists are copied through their own Clone, which clones each element; the string is
      // shared because strings cannot change.
      id_ = other.id_;
      name_ = other.name_;
      instructions_ = other.instructions_.Clone();
      pathSegments_ = other.pathSegments_.Clone();
      totalDistance_ = other.totalDistance_;
      totalDurationTime_ = other.totalDurationTime_;
      defaultSurgeSpeed_ = other.defaultSurgeSpeed_;
      defaultHeaveSpeed_ = other.defaultHeaveSpeed_;
      defaultCircleOfAcceptance_ = other.defaultCircleOfAcceptance_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Mission Clone() {
      return new Mission(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    private uint id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 2;
    /// <summary>
    /// Starts empty, never null: the setter rejects null, so the Name.Length checks below cannot
    /// throw.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws ArgumentNullException for null; use the empty string to mean not
        // set.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "instructions" field.</summary>
    public const int InstructionsFieldNumber = 3;
    /// <summary>
    /// Element codec: 26 is field 3 with the length-delimited wire type, and it is written before
    /// every Instruction.
    /// </summary>
    private static readonly pb::FieldCodec<global::Velvivik.Protocol.Protobuf.Instruction> _repeated_instructions_codec
        = pb::FieldCodec.ForMessage(26, global::Velvivik.Protocol.Protobuf.Instruction.Parser);
    /// <summary>
    /// Readonly and exposed without a setter, so callers edit the contents but can never replace
    /// the list or set it to null.
    /// </summary>
    private readonly pbc::RepeatedField<global::Velvivik.Protocol.Protobuf.Instruction> instructions_ = new pbc::RepeatedField<global::Velvivik.Protocol.Protobuf.Instruction>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Velvivik.Protocol.Protobuf.Instruction> Instructions {
      get { return instructions_; }
    }

    /// <summary>Field number for the "path_segments" field.</summary>
    public const int PathSegmentsFieldNumber = 4;
    /// <summary>
    /// 34 is field 4, length-delimited; each path segment gets its own tag and length prefix.
    /// </summary>
    private static readonly pb::FieldCodec<global::Velvivik.Protocol.Protobuf.PathSegment> _repeated_pathSegments_codec
        = pb::FieldCodec.ForMessage(34, global::Velvivik.Protocol.Protobuf.PathSegment.Parser);
    private readonly pbc::RepeatedField<global::Velvivik.Protocol.Protobuf.PathSegment> pathSegments_ = new pbc::RepeatedField<global::Velvivik.Protocol.Protobuf.PathSegment>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Velvivik.Protocol.Protobuf.PathSegment> PathSegments {
      get { return pathSegments_; }
    }

    /// <summary>Field number for the "total_distance" field.</summary>
    public const int TotalDistanceFieldNumber = 5;
    private uint totalDistance_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint TotalDistance {
      get { return totalDistance_; }
      set {
        totalDistance_ = value;
      }
    }

    /// <summary>Field number for the "total_duration_time" field.</summary>
    public const int TotalDurationTimeFieldNumber = 6;
    private uint totalDurationTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint TotalDurationTime {
      get { return totalDurationTime_; }
      set {
        totalDurationTime_ = value;
      }
    }

    /// <summary>Field number for the "default_surge_speed" field.</summary>
    public const int DefaultSurgeSpeedFieldNumber = 7;
    /// <summary>
    /// Fields 7 to 9 are fixed four-byte floats on the wire, with tags 61, 69 and 77.
    /// </summary>
    private float defaultSurgeSpeed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float DefaultSurgeSpeed {
      get { return defaultSurgeSpeed_; }
      set {
        defaultSurgeSpeed_ = value;
      }
    }

    /// <summary>Field number for the "default_heave_speed" field.</summary>
    public const int DefaultHeaveSpeedFieldNumber = 8;
    private float defaultHeaveSpeed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float DefaultHeaveSpeed {
      get { return defaultHeaveSpeed_; }
      set {
        defaultHeaveSpeed_ = value;
      }
    }

    /// <summary>Field number for the "default_circle_of_acceptance" field.</summary>
    public const int DefaultCircleOfAcceptanceFieldNumber = 9;
    private float defaultCircleOfAcceptance_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float DefaultCircleOfAcceptance {
      get { return defaultCircleOfAcceptance_; }
      set {
        defaultCircleOfAcceptance_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Non-Mission objects become null here and so compare unequal.
      return Equals(other as Mission);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(Mission other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // Names compare by value, character for character.
      if (Name != other.Name) return false;
      // Lists compare element by element in order, so the same entries in a different order make
      // two missions unequal.
      if(!instructions_.Equals(other.instructions_)) return false;
      if(!pathSegments_.Equals(other.pathSegments_)) return false;
      if (TotalDistance != other.TotalDistance) return false;
      if (TotalDurationTime != other.TotalDurationTime) return false;
      // Bitwise float equality: identical NaNs match, and 0 and -0 do not.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(DefaultSurgeSpeed, other.DefaultSurgeSpeed)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(DefaultHeaveSpeed, other.DefaultHeaveSpeed)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(DefaultCircleOfAcceptance, other.DefaultCircleOfAcceptance)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Lists are always hashed, and an empty list adds a fixed value; scalars join only when
      // non-default.
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      hash ^= instructions_.GetHashCode();
      hash ^= pathSegments_.GetHashCode();
      if (TotalDistance != 0) hash ^= TotalDistance.GetHashCode();
      if (TotalDurationTime != 0) hash ^= TotalDurationTime.GetHashCode();
      if (DefaultSurgeSpeed != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(DefaultSurgeSpeed);
      if (DefaultHeaveSpeed != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(DefaultHeaveSpeed);
      if (DefaultCircleOfAcceptance != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(DefaultCircleOfAcceptance);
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
      // Tag 8 is field 1 as a varint; tag 18 is field 2 length-delimited, written as a length
      // followed by UTF-8 bytes.
      if (Id != 0) {
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      // Each list writes one tagged entry per element and nothing when empty, so on the wire an
      // empty list looks the same as an absent one.
      instructions_.WriteTo(ref output, _repeated_instructions_codec);
      pathSegments_.WriteTo(ref output, _repeated_pathSegments_codec);
      // 40 and 48 are fields 5 and 6 as varints; the float tags below are fields 7 to 9 as fixed
      // 32-bit values.
      if (TotalDistance != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(TotalDistance);
      }
      if (TotalDurationTime != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(TotalDurationTime);
      }
      if (DefaultSurgeSpeed != 0F) {
        output.WriteRawTag(61);
        output.WriteFloat(DefaultSurgeSpeed);
      }
      if (DefaultHeaveSpeed != 0F) {
        output.WriteRawTag(69);
        output.WriteFloat(DefaultHeaveSpeed);
      }
      if (DefaultCircleOfAcceptance != 0F) {
        output.WriteRawTag(77);
        output.WriteFloat(DefaultCircleOfAcceptance);
      }
      // Unknown fields are written last, after every known field.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (Name.Length != 0) {
        // ComputeStringSize counts the UTF-8 bytes plus their length prefix, so "Alpha" adds 1 + 1
        // + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      // Each list adds, per element, one tag byte plus the element's length-prefixed size, and
      // adds 0 when empty.
      size += instructions_.CalculateSize(_repeated_instructions_codec);
      size += pathSegments_.CalculateSize(_repeated_pathSegments_codec);
      if (TotalDistance != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TotalDistance);
      }
      if (TotalDurationTime != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TotalDurationTime);
      }
      if (DefaultSurgeSpeed != 0F) {
        size += 1 + 4;
      }
      if (DefaultHeaveSpeed != 0F) {
        size += 1 + 4;
      }
      if (DefaultCircleOfAcceptance != 0F) {
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(Mission other) {
      // Merging null changes nothing.
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      // An empty source name leaves the current name in place, so a merge cannot clear it.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      // Lists are appended, not replaced: merging a mission with 2 instructions into one with 3
      // leaves 5.
      instructions_.Add(other.instructions_);
      pathSegments_.Add(other.pathSegments_);
      if (other.TotalDistance != 0) {
        TotalDistance = other.TotalDistance;
      }
      if (other.TotalDurationTime != 0) {
        TotalDurationTime = other.TotalDurationTime;
      }
      if (other.DefaultSurgeSpeed != 0F) {
        DefaultSurgeSpeed = other.DefaultSurgeSpeed;
      }
      if (other.DefaultHeaveSpeed != 0F) {
        DefaultHeaveSpeed = other.DefaultHeaveSpeed;
      }
      if (other.DefaultCircleOfAcceptance != 0F) {
        DefaultCircleOfAcceptance = other.DefaultCircleOfAcceptance;
      }
      // The merged set is returned and can start from null, so it is assigned back.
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
      // A tag of 0 marks the end of the input or of the current length limit.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 closes a group, so the loop hands control back to the enclosing reader.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unlisted tags, including known numbers with the wrong wire type, are kept as unknown
            // fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Id = input.ReadUInt32();
            break;
          }
          case 18: {
            // ReadString decodes UTF-8; if the name appears twice, the last value wins.
            Name = input.ReadString();
            break;
          }
          case 26: {
            // Instructions are appended in the order they appear in the input, so list order on
            // read matches the order they were written.
            instructions_.AddEntriesFrom(ref input, _repeated_instructions_codec);
            break;
          }
          case 34: {
            pathSegments_.AddEntriesFrom(ref input, _repeated_pathSegments_codec);
            break;
          }
          case 40: {
            TotalDistance = input.ReadUInt32();
            break;
          }
          case 48: {
            TotalDurationTime = input.ReadUInt32();
            break;
          }
          // Each of fields 7 to 9 reads four bytes as a float, and a later duplicate overwrites an
          // earlier one.
          case 61: {
            DefaultSurgeSpeed = input.ReadFloat();
            break;
          }
          case 69: {
            DefaultHeaveSpeed = input.ReadFloat();
            break;
          }
          case 77: {
            DefaultCircleOfAcceptance = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
