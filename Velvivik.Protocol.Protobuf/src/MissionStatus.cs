/*
 * Holds a snapshot of a mission's progress as a proto3 message: its state, elapsed and estimated
 * times, remaining distance, id, and the ids of finished instructions and path segments alongside
 * their totals. Values arrive through the properties or through parsing, where InternalMergeFrom
 * reads the input tag by tag. They leave through InternalWriteTo, which writes, in field-number
 * order, only the fields that differ from their zero default. CalculateSize must count exactly the
 * bytes that InternalWriteTo writes, because the library relies on it for length prefixes and
 * buffer sizes. Fields the reader does not recognise are kept in _unknownFields and written back
 * out, so a round trip keeps them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class MissionStatus : pb::IMessage<MissionStatus>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory gives each parse a fresh MissionStatus, so parsed messages never
    /// share state.
    /// </summary>
    private static readonly pb::MessageParser<MissionStatus> _parser = new pb::MessageParser<MissionStatus>(() => new MissionStatus());
    /// <summary>
    /// Collects tag/value pairs whose field numbers this message does not define. It stays null
    /// until one is read or merged, which is why hashing, writing and sizing check for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<MissionStatus> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Finds the descriptor by its position in the schema's message list, so this index holds
      // only while that schema order is unchanged.
      get { return global::Velvivik.Protocol.Protobuf.MissionPlanningReflection.Descriptor.MessageTypes[16]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MissionStatus() {
      // Runs the partial hook; when no part of the class gives it a body, the call does nothing.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MissionStatus(MissionStatus other) : this() {
      state_ = other.state_;
      timeElapsed_ = other.timeElapsed_;
      estimatedTimeToComplete_ = other.estimatedTimeToComplete_;
      distanceToComplete_ = other.distanceToComplete_;
      // The lists are cloned rather than shared, so adding ids to the copy leaves the original's
      // lists untouched. The other fields are plain values copied directly.
      completedInstructionIds_ = other.completedInstructionIds_.Clone();
      totalNumberOfInstructions_ = other.totalNumberOfInstructions_;
      completedPathSegmentIds_ = other.completedPathSegmentIds_.Clone();
      totalNumberOfPathSegments_ = other.totalNumberOfPathSegments_;
      id_ = other.id_;
      // Unknown fields are cloned as well, so a copy writes out the same unrecognised data as its
      // source.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MissionStatus Clone() {
      return new MissionStatus(this);
    }

    /// <summary>Field number for the "state" field.</summary>
    public const int StateFieldNumber = 1;
    /// <summary>
    /// Starts at Unspecified, the zero value, which is also what a parse leaves when the state
    /// field is absent.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.MissionState state_ = global::Velvivik.Protocol.Protobuf.MissionState.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.MissionState State {
      get { return state_; }
      set {
        state_ = value;
      }
    }

    /// <summary>Field number for the "time_elapsed" field.</summary>
    public const int TimeElapsedFieldNumber = 2;
    /// <summary>
    /// As with every uint field here, zero means both "not set" and a real zero: InternalWriteTo
    /// omits it and MergeFrom does not copy it.
    /// </summary>
    private uint timeElapsed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint TimeElapsed {
      get { return timeElapsed_; }
      set {
        timeElapsed_ = value;
      }
    }

    /// <summary>Field number for the "estimated_time_to_complete" field.</summary>
    public const int EstimatedTimeToCompleteFieldNumber = 3;
    private uint estimatedTimeToComplete_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint EstimatedTimeToComplete {
      get { return estimatedTimeToComplete_; }
      set {
        estimatedTimeToComplete_ = value;
      }
    }

    /// <summary>Field number for the "distance_to_complete" field.</summary>
    public const int DistanceToCompleteFieldNumber = 4;
    private uint distanceToComplete_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint DistanceToComplete {
      get { return distanceToComplete_; }
      set {
        distanceToComplete_ = value;
      }
    }

    /// <summary>Field number for the "completed_instruction_ids" field.</summary>
    public const int CompletedInstructionIdsFieldNumber = 5;
    /// <summary>
    /// Packed codec: 42 is field 5 shifted left three bits with wire type 2 (5 &lt;&lt; 3 | 2), so
    /// the ids are written as one length-prefixed run of varints.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_completedInstructionIds_codec
        = pb::FieldCodec.ForUInt32(42);
    /// <summary>
    /// Readonly, so the list instance is never replaced; callers change its contents through the
    /// getter with Add, Clear and similar calls.
    /// </summary>
    private readonly pbc::RepeatedField<uint> completedInstructionIds_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<uint> CompletedInstructionIds {
      get { return completedInstructionIds_; }
    }

    /// <summary>Field number for the "total_number_of_instructions" field.</summary>
    public const int TotalNumberOfInstructionsFieldNumber = 6;
    private uint totalNumberOfInstructions_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint TotalNumberOfInstructions {
      get { return totalNumberOfInstructions_; }
      set {
        totalNumberOfInstructions_ = value;
      }
    }

    /// <summary>Field number for the "completed_path_segment_ids" field.</summary>
    public const int CompletedPathSegmentIdsFieldNumber = 7;
    /// <summary>
    /// The same packed form for field 7: 7 &lt;&lt; 3 | 2 gives 58.
    /// </summary>
    private static readonly pb::FieldCodec<uint> _repeated_completedPathSegmentIds_codec
        = pb::FieldCodec.ForUInt32(58);
    private readonly pbc::RepeatedField<uint> completedPathSegmentIds_ = new pbc::RepeatedField<uint>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<uint> CompletedPathSegmentIds {
      get { return completedPathSegmentIds_; }
    }

    /// <summary>Field number for the "total_number_of_path_segments" field.</summary>
    public const int TotalNumberOfPathSegmentsFieldNumber = 8;
    private uint totalNumberOfPathSegments_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint TotalNumberOfPathSegments {
      get { return totalNumberOfPathSegments_; }
      set {
        totalNumberOfPathSegments_ = value;
      }
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 9;
    private uint id_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // A null argument, or one that is not a MissionStatus, becomes null through the as cast, and
      // the typed overload returns false for it.
      return Equals(other as MissionStatus);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(MissionStatus other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (State != other.State) return false;
      if (TimeElapsed != other.TimeElapsed) return false;
      if (EstimatedTimeToComplete != other.EstimatedTimeToComplete) return false;
      if (DistanceToComplete != other.DistanceToComplete) return false;
      // RepeatedField equality compares element by element in order, so the same ids in a
      // different order make the messages unequal.
      if(!completedInstructionIds_.Equals(other.completedInstructionIds_)) return false;
      if (TotalNumberOfInstructions != other.TotalNumberOfInstructions) return false;
      if(!completedPathSegmentIds_.Equals(other.completedPathSegmentIds_)) return false;
      if (TotalNumberOfPathSegments != other.TotalNumberOfPathSegments) return false;
      if (Id != other.Id) return false;
      // Unknown fields take part too, so two messages with equal known fields but different
      // unrecognised data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Fields at their zero default are skipped, so a field set to zero hashes the same as one
      // never set, which matches Equals treating them alike.
      if (State != global::Velvivik.Protocol.Protobuf.MissionState.Unspecified) hash ^= State.GetHashCode();
      if (TimeElapsed != 0) hash ^= TimeElapsed.GetHashCode();
      if (EstimatedTimeToComplete != 0) hash ^= EstimatedTimeToComplete.GetHashCode();
      if (DistanceToComplete != 0) hash ^= DistanceToComplete.GetHashCode();
      // The lists are hashed even when empty, in the same order-sensitive way Equals compares
      // them.
      hash ^= completedInstructionIds_.GetHashCode();
      if (TotalNumberOfInstructions != 0) hash ^= TotalNumberOfInstructions.GetHashCode();
      hash ^= completedPathSegmentIds_.GetHashCode();
      if (TotalNumberOfPathSegments != 0) hash ^= TotalNumberOfPathSegments.GetHashCode();
      if (Id != 0) hash ^= Id.GetHashCode();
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
      // Hands off to the library, which calls InternalWriteTo below through IBufferMessage.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each tag is the field number shifted left three bits plus the wire type. Every scalar here
      // is a varint (type 0), so field 1 gives 8, field 2 gives 16, and so on up to field 9, which
      // gives 72.
      if (State != global::Velvivik.Protocol.Protobuf.MissionState.Unspecified) {
        output.WriteRawTag(8);
        output.WriteEnum((int) State);
      }
      if (TimeElapsed != 0) {
        output.WriteRawTag(16);
        output.WriteUInt32(TimeElapsed);
      }
      if (EstimatedTimeToComplete != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(EstimatedTimeToComplete);
      }
      if (DistanceToComplete != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(DistanceToComplete);
      }
      // Writes nothing for an empty list; otherwise it writes tag 42 once, then the byte length,
      // then each id as a varint.
      completedInstructionIds_.WriteTo(ref output, _repeated_completedInstructionIds_codec);
      if (TotalNumberOfInstructions != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(TotalNumberOfInstructions);
      }
      completedPathSegmentIds_.WriteTo(ref output, _repeated_completedPathSegmentIds_codec);
      if (TotalNumberOfPathSegments != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(TotalNumberOfPathSegments);
      }
      if (Id != 0) {
        output.WriteRawTag(72);
        output.WriteUInt32(Id);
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
      // Every field number here is 15 or less, so each tag fits in one byte, which is the 1 added
      // before the value's own size.
      if (State != global::Velvivik.Protocol.Protobuf.MissionState.Unspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) State);
      }
      if (TimeElapsed != 0) {
        // For example, TimeElapsed = 300 needs a two-byte varint, so it adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TimeElapsed);
      }
      if (EstimatedTimeToComplete != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(EstimatedTimeToComplete);
      }
      if (DistanceToComplete != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(DistanceToComplete);
      }
      // Counts the tag, the length prefix and the packed varints, or 0 for an empty list, to match
      // what WriteTo emits.
      size += completedInstructionIds_.CalculateSize(_repeated_completedInstructionIds_codec);
      if (TotalNumberOfInstructions != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TotalNumberOfInstructions);
      }
      size += completedPathSegmentIds_.CalculateSize(_repeated_completedPathSegmentIds_codec);
      if (TotalNumberOfPathSegments != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(TotalNumberOfPathSegments);
      }
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(MissionStatus other) {
      // Merging null does nothing rather than throwing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so a merge cannot reset a field to Unspecified or zero;
      // assign the property directly for that.
      if (other.State != global::Velvivik.Protocol.Protobuf.MissionState.Unspecified) {
        State = other.State;
      }
      if (other.TimeElapsed != 0) {
        TimeElapsed = other.TimeElapsed;
      }
      if (other.EstimatedTimeToComplete != 0) {
        EstimatedTimeToComplete = other.EstimatedTimeToComplete;
      }
      if (other.DistanceToComplete != 0) {
        DistanceToComplete = other.DistanceToComplete;
      }
      // Repeated ids are appended, not replaced, so merging the same status twice lists each id
      // twice.
      completedInstructionIds_.Add(other.completedInstructionIds_);
      if (other.TotalNumberOfInstructions != 0) {
        TotalNumberOfInstructions = other.TotalNumberOfInstructions;
      }
      completedPathSegmentIds_.Add(other.completedPathSegmentIds_);
      if (other.TotalNumberOfPathSegments != 0) {
        TotalNumberOfPathSegments = other.TotalNumberOfPathSegments;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      // Unrecognised fields from both sides are combined rather than one set replacing the other.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Parses into this instance, layering new values onto existing ones just as MergeFrom does;
      // use a fresh instance to get a clean parse.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 marks the end of a group, after which nothing more belongs to this message.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognised tags are kept rather than dropped, including a known field number that
            // arrives with an unexpected wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // The int is cast without a check, so a number that matches no member is stored as
            // that raw value and written back unchanged.
            State = (global::Velvivik.Protocol.Protobuf.MissionState) input.ReadEnum();
            break;
          }
          case 16: {
            // A repeated scalar tag overwrites the earlier value, so the last occurrence in the
            // stream wins.
            TimeElapsed = input.ReadUInt32();
            break;
          }
          case 24: {
            EstimatedTimeToComplete = input.ReadUInt32();
            break;
          }
          case 32: {
            DistanceToComplete = input.ReadUInt32();
            break;
          }
          // Accepts both the packed form (42, wire type 2) and the unpacked form (40, one varint
          // per tag), so either writer style parses; AddEntriesFrom appends in both cases.
          case 42:
          case 40: {
            completedInstructionIds_.AddEntriesFrom(ref input, _repeated_completedInstructionIds_codec);
            break;
          }
          case 48: {
            TotalNumberOfInstructions = input.ReadUInt32();
            break;
          }
          // The same two forms for field 7: 58 packed and 56 unpacked.
          case 58:
          case 56: {
            completedPathSegmentIds_.AddEntriesFrom(ref input, _repeated_completedPathSegmentIds_codec);
            break;
          }
          case 64: {
            TotalNumberOfPathSegments = input.ReadUInt32();
            break;
          }
          case 72: {
            Id = input.ReadUInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
