/*
 * Describes one waypoint as a protobuf message. It has a numeric Id, a Name, two floats
 * (CircleOfAcceptance and SpeedToTarget), and two nested messages (GlobalPosition and
 * DepthSetPoint). Parsing enters via Parser or MergeFrom(CodedInputStream) and runs
 * InternalMergeFrom. Serialization runs InternalWriteTo, whose output length CalculateSize
 * predicts. Scalars and the string are written only when non-default, whereas the nested messages
 * are written whenever they are non-null, even if empty. Both merging and parsing fold into an
 * existing nested message instead of replacing it, and unknown fields are kept in _unknownFields
 * and written back last.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class Waypoint : pb::IMessage<Waypoint>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory creates a new Waypoint for each parse.
    /// </summary>
    private static readonly pb::MessageParser<Waypoint> _parser = new pb::MessageParser<Waypoint>(() => new Waypoint());
    /// <summary>
    /// Null until an unrecognised field is read or merged. Every use checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<Waypoint> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index of this message in the descriptor list of MissionPlanningReflection. It must match
      // this message's position there.
      get { return global::Velvivik.Protocol.Protobuf.MissionPlanningReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Waypoint() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Waypoint(Waypoint other) : this() {
      id_ = other.id_;
      name_ = other.name_;
      // Nested messages are copied through their own Clone, so the copy does not share them with
      // other. A null stays null.
      globalPosition_ = other.globalPosition_ != null ? other.globalPosition_.Clone() : null;
      circleOfAcceptance_ = other.circleOfAcceptance_;
      speedToTarget_ = other.speedToTarget_;
      depthSetPoint_ = other.depthSetPoint_ != null ? other.depthSetPoint_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Waypoint Clone() {
      return new Waypoint(this);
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
    /// Starts as the empty string, and the setter refuses null. Name is therefore never null, and
    /// Name.Length can be read below without a check.
    /// </summary>
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Name {
      get { return name_; }
      set {
        // CheckNotNull throws on null. Parsing and merging also assign through this setter.
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "global_position" field.</summary>
    public const int GlobalPositionFieldNumber = 3;
    /// <summary>
    /// Null means the position is absent. The setter stores the given reference as is, so later
    /// changes to that object show up in this waypoint.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.LatLongPosition globalPosition_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.LatLongPosition GlobalPosition {
      get { return globalPosition_; }
      set {
        globalPosition_ = value;
      }
    }

    /// <summary>Field number for the "circle_of_acceptance" field.</summary>
    public const int CircleOfAcceptanceFieldNumber = 4;
    private float circleOfAcceptance_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float CircleOfAcceptance {
      get { return circleOfAcceptance_; }
      set {
        circleOfAcceptance_ = value;
      }
    }

    /// <summary>Field number for the "speed_to_target" field.</summary>
    public const int SpeedToTargetFieldNumber = 5;
    private float speedToTarget_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float SpeedToTarget {
      get { return speedToTarget_; }
      set {
        speedToTarget_ = value;
      }
    }

    /// <summary>Field number for the "depth_set_point" field.</summary>
    public const int DepthSetPointFieldNumber = 6;
    /// <summary>
    /// As with GlobalPosition, null means absent, and the setter keeps the caller's reference
    /// without copying it.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.DepthSetPoint depthSetPoint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.DepthSetPoint DepthSetPoint {
      get { return depthSetPoint_; }
      set {
        depthSetPoint_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as Waypoint);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(Waypoint other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      // The string == operator compares the characters ordinally.
      if (Name != other.Name) return false;
      // object.Equals treats two nulls as equal and one null as unequal before calling the nested
      // message's Equals.
      if (!object.Equals(GlobalPosition, other.GlobalPosition)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(CircleOfAcceptance, other.CircleOfAcceptance)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(SpeedToTarget, other.SpeedToTarget)) return false;
      if (!object.Equals(DepthSetPoint, other.DepthSetPoint)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      // An empty Name is skipped, matching its omission on the wire.
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      // Presence is by null, so an empty but non-null nested message still contributes its hash.
      if (globalPosition_ != null) hash ^= GlobalPosition.GetHashCode();
      if (CircleOfAcceptance != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(CircleOfAcceptance);
      if (SpeedToTarget != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(SpeedToTarget);
      if (depthSetPoint_ != null) hash ^= DepthSetPoint.GetHashCode();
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
      if (Id != 0) {
        // Tag 8 is (1 << 3) | 0: field 1 as a varint.
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (Name.Length != 0) {
        // Tag 18 is (2 << 3) | 2: length-delimited, so a length prefix precedes the UTF-8 bytes.
        output.WriteRawTag(18);
        output.WriteString(Name);
      }
      if (globalPosition_ != null) {
        // Tag 26 is (3 << 3) | 2. WriteMessage writes the nested message's size and then its
        // fields.
        output.WriteRawTag(26);
        output.WriteMessage(GlobalPosition);
      }
      if (CircleOfAcceptance != 0F) {
        // 37 is (4 << 3) | 5, and 45 below is (5 << 3) | 5: both are fixed 32-bit floats.
        output.WriteRawTag(37);
        output.WriteFloat(CircleOfAcceptance);
      }
      if (SpeedToTarget != 0F) {
        output.WriteRawTag(45);
        output.WriteFloat(SpeedToTarget);
      }
      if (depthSetPoint_ != null) {
        // 50 is (6 << 3) | 2, another length-delimited nested message.
        output.WriteRawTag(50);
        output.WriteMessage(DepthSetPoint);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        // Varint length grows with the value. An Id from 1 to 127 takes one byte, while Id 300
        // takes two, giving 3 bytes with the tag.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (Name.Length != 0) {
        // Includes the length prefix. For example, Name "abc" needs 1 + 3 bytes, so 5 with the
        // tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (globalPosition_ != null) {
        // Adds the nested message's size and its length prefix. An empty nested message still
        // costs 2 bytes: one for the tag and one for a zero length.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GlobalPosition);
      }
      if (CircleOfAcceptance != 0F) {
        // One tag byte plus a fixed four-byte float. The same applies to SpeedToTarget below.
        size += 1 + 4;
      }
      if (SpeedToTarget != 0F) {
        size += 1 + 4;
      }
      if (depthSetPoint_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DepthSetPoint);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(Waypoint other) {
      if (other == null) {
        return;
      }
      // A zero Id in the source keeps the current Id.
      if (other.Id != 0) {
        Id = other.Id;
      }
      // An empty Name in the source keeps the current Name.
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      if (other.globalPosition_ != null) {
        // An empty target is created first, so the source's fields are merged in one by one rather
        // than its reference being taken over.
        if (globalPosition_ == null) {
          GlobalPosition = new global::Velvivik.Protocol.Protobuf.LatLongPosition();
        }
        GlobalPosition.MergeFrom(other.GlobalPosition);
      }
      if (other.CircleOfAcceptance != 0F) {
        CircleOfAcceptance = other.CircleOfAcceptance;
      }
      if (other.SpeedToTarget != 0F) {
        SpeedToTarget = other.SpeedToTarget;
      }
      if (other.depthSetPoint_ != null) {
        if (depthSetPoint_ == null) {
          DepthSetPoint = new global::Velvivik.Protocol.Protobuf.DepthSetPoint();
        }
        DepthSetPoint.MergeFrom(other.DepthSetPoint);
      }
      // Unknown fields from both sides are combined.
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
      // ReadTag returns 0 when the input ends, ending the loop.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 ends a group, so this message's fields end here.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unmatched tags, including a known field number with an unexpected wire type, are
            // stored rather than lost.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            Id = input.ReadUInt32();
            break;
          }
          case 18: {
            // The decoded string goes through the Name setter. A repeated field 2 overwrites, so
            // the last one wins.
            Name = input.ReadString();
            break;
          }
          case 26: {
            // A second occurrence of field 3 merges into the instance created by the first, rather
            // than replacing it.
            if (globalPosition_ == null) {
              GlobalPosition = new global::Velvivik.Protocol.Protobuf.LatLongPosition();
            }
            // Reads the length prefix, then parses that many bytes into the nested message.
            input.ReadMessage(GlobalPosition);
            break;
          }
          case 37: {
            // Later occurrences overwrite earlier ones, as with SpeedToTarget below.
            CircleOfAcceptance = input.ReadFloat();
            break;
          }
          case 45: {
            SpeedToTarget = input.ReadFloat();
            break;
          }
          case 50: {
            // Like GlobalPosition, repeated occurrences of field 6 merge into one DepthSetPoint
            // instead of replacing it.
            if (depthSetPoint_ == null) {
              DepthSetPoint = new global::Velvivik.Protocol.Protobuf.DepthSetPoint();
            }
            input.ReadMessage(DepthSetPoint);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
