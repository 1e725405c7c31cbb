/*
 * Defines a message type that carries a numeric id, a group id, an auto-continue flag and at most
 * one command, chosen from ten command message types that share a single oneof slot. Writing goes
 * through WriteTo, which hands off to the library's raw writer; that writer calls InternalWriteTo,
 * and CalculateSize must give the exact byte count that InternalWriteTo emits. Parsing starts from
 * an empty instance made by Parser, and MergeFrom(CodedInputStream) routes to InternalMergeFrom,
 * which reads tags until the input ends. The command_ and commandCase_ fields are shared state:
 * every command setter writes both of them, and every getter and comparison, and the hash, size
 * and write code, reads commandCase_ first. Fields the parser does not recognise are kept in
 * _unknownFields and written back out.
 */
#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
using Google.Protobuf.Reflection;

namespace Velvivik.Protocol.Protobuf {

  #region Messages
  /// <summary>
  /// The debugger shows the JSON diagnostic text that ToString returns instead of the type name.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class Instruction : pb::IMessage<Instruction>, pb::IMessage, global::System.IEquatable<Instruction>, pb::IDeepCloneable<Instruction>, pb::IBufferMessage {
    /// <summary>
    /// One shared parser for every caller; its factory lambda gives each parse a fresh empty
    /// Instruction to merge into.
    /// </summary>
    private static readonly pb::MessageParser<Instruction> _parser = new pb::MessageParser<Instruction>(() => new Instruction());
    /// <summary>
    /// This stays null until an unrecognised field is read or merged in. Clone, Equals,
    /// GetHashCode, InternalWriteTo and CalculateSize all handle the null case.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    public static pb::MessageParser<Instruction> Parser { get { return _parser; } }
    public static pbr::MessageDescriptor Descriptor {
      // Index 1 selects this message from the descriptor's list of message types, so the value
      // depends on the order of the messages in that descriptor.
      get { return global::Velvivik.Protocol.Protobuf.MissionPlanningReflection.Descriptor.MessageTypes[1]; }
    }

    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    public Instruction() {
    }

    /// <summary>
    /// Scalars are copied by value, but only the active command is deep-cloned through its own
    /// Clone, so the copy and the source share no command object. Assigning through the property
    /// also sets commandCase_ to match.
    /// </summary>
    public Instruction(Instruction other) : this() {
      id_ = other.id_;
      groupId_ = other.groupId_;
      autoContinue_ = other.autoContinue_;
      // When other has no command, no case matches, and the new instance keeps command_ null and
      // commandCase_ at None from the field initializer.
      switch (other.CommandCase) {
        case CommandOneofCase.WaypointCommand:
          WaypointCommand = other.WaypointCommand.Clone();
          break;
        case CommandOneofCase.DepthSetPointCommand:
          DepthSetPointCommand = other.DepthSetPointCommand.Clone();
          break;
        case CommandOneofCase.CameraCommand:
          CameraCommand = other.CameraCommand.Clone();
          break;
        case CommandOneofCase.ControlModeCommand:
          ControlModeCommand = other.ControlModeCommand.Clone();
          break;
        case CommandOneofCase.TiltMainCameraCommand:
          TiltMainCameraCommand = other.TiltMainCameraCommand.Clone();
          break;
        case CommandOneofCase.TiltMultibeamCommand:
          TiltMultibeamCommand = other.TiltMultibeamCommand.Clone();
          break;
        case CommandOneofCase.WaitForCommand:
          WaitForCommand = other.WaitForCommand.Clone();
          break;
        case CommandOneofCase.GoToSurfaceCommand:
          GoToSurfaceCommand = other.GoToSurfaceCommand.Clone();
          break;
        case CommandOneofCase.GoToSeabedCommand:
          GoToSeabedCommand = other.GoToSeabedCommand.Clone();
          break;
        case CommandOneofCase.GoToHomeCommand:
          GoToHomeCommand = other.GoToHomeCommand.Clone();
          break;
      }

      // Unknown fields are cloned, not shared, so later merges into either instance do not leak
      // into the other.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    /// <summary>
    /// Returns a deep copy built by the copy constructor above.
    /// </summary>
    public Instruction Clone() {
      return new Instruction(this);
    }

    /// <summary>Field number for the "id" field.</summary>
    public const int IdFieldNumber = 1;
    /// <summary>
    /// Zero is the default and is treated as absent: InternalWriteTo skips it, and MergeFrom will
    /// not copy a zero over an existing value.
    /// </summary>
    private uint id_;
    public uint Id {
      get { return id_; }
      set {
        id_ = value;
      }
    }

    /// <summary>Field number for the "group_id" field.</summary>
    public const int GroupIdFieldNumber = 2;
    /// <summary>
    /// Follows the same zero-means-absent rule as id_, so a group id of 0 is never written to the
    /// wire.
    /// </summary>
    private uint groupId_;
    public uint GroupId {
      get { return groupId_; }
      set {
        groupId_ = value;
      }
    }

    /// <summary>Field number for the "auto_continue" field.</summary>
    public const int AutoContinueFieldNumber = 3;
    /// <summary>
    /// Only true is written or merged, so a merge can set this flag but can never clear it.
    /// </summary>
    private bool autoContinue_;
    public bool AutoContinue {
      get { return autoContinue_; }
      set {
        autoContinue_ = value;
      }
    }

    /// <summary>Field number for the "waypoint_command" field.</summary>
    public const int WaypointCommandFieldNumber = 4;
    /// <summary>
    /// The getter returns null unless this case is active. A non-null value replaces whatever
    /// command was set before. Assigning null clears the whole oneof, even when a different command
    /// is active: setting this to null while CameraCommand is set leaves both null and the case
    /// None.
    /// </summary>
    public WaypointCommand WaypointCommand {
      get { return commandCase_ == CommandOneofCase.WaypointCommand ? (WaypointCommand) command_ : null; }
      set {
        command_ = value;
        commandCase_ = value == null ? CommandOneofCase.None : CommandOneofCase.WaypointCommand;
      }
    }

    /// <summary>Field number for the "depth_set_point_command" field.</summary>
    public const int DepthSetPointCommandFieldNumber = 5;
    /// <summary>
    /// Uses the same pattern as WaypointCommand, with the active check and the setter tied to the
    /// DepthSetPointCommand case.
    /// </summary>
    public DepthSetPointCommand DepthSetPointCommand {
      get { return commandCase_ == CommandOneofCase.DepthSetPointCommand ? (DepthSetPointCommand) command_ : null; }
      set {
        command_ = value;
        commandCase_ = value == null ? CommandOneofCase.None : CommandOneofCase.DepthSetPointCommand;
      }
    }

    /// <summary>Field number for the "camera_command" field.</summary>
    public const int CameraCommandFieldNumber = 6;
    public CameraCommand CameraCommand {
      get { return commandCase_ == CommandOneofCase.CameraCommand ? (CameraCommand) command_ : null; }
      set {
        command_ = value;
        commandCase_ = value == null ? CommandOneofCase.None : CommandOneofCase.CameraCommand;
      }
    }

    /// <summary>Field number for the "control_mode_command" field.</summary>
    public const int ControlModeCommandFieldNumber = 7;
    public ControlModeCommand ControlModeCommand {
      get { return commandCase_ == CommandOneofCase.ControlModeCommand ? (ControlModeCommand) command_ : null; }
      set {
        command_ = value;
        commandCase_ = value == null ? CommandOneofCase.None : CommandOneofCase.ControlModeCommand;
      }
    }

    /// <summary>Field number for the "tilt_main_camera_command" field.</summary>
    public const int TiltMainCameraCommandFieldNumber = 8;
    public TiltMainCameraCommand TiltMainCameraCommand {
      get { return commandCase_ == CommandOneofCase.TiltMainCameraCommand ? (TiltMainCameraCommand) command_ : null; }
      set {
        command_ = value;
        commandCase_ = value == null ? CommandOneofCase.None : CommandOneofCase.TiltMainCameraCommand;
      }
    }

    /// <summary>Field number for the "tilt_multibeam_command" field.</summary>
    public const int TiltMultibeamCommandFieldNumber = 9;
    public TiltMultibeamCommand TiltMultibeamCommand {
      get { return commandCase_ == CommandOneofCase.TiltMultibeamCommand ? (TiltMultibeamCommand) command_ : null; }
      set {
        command_ = value;
        commandCase_ = value == null ? CommandOneofCase.None : CommandOneofCase.TiltMultibeamCommand;
      }
    }

    /// <summary>Field number for the "wait_for_command" field.</summary>
    public const int WaitForCommandFieldNumber = 10;
    /// <summary>
    /// Uses the same pattern, so assigning a WaitForCommand drops any waypoint, camera or other
    /// command set before it.
    /// </summary>
    public WaitForCommand WaitForCommand {
      get { return commandCase_ == CommandOneofCase.WaitForCommand ? (WaitForCommand) command_ : null; }
      set {
        command_ = value;
        commandCase_ = value == null ? CommandOneofCase.None : CommandOneofCase.WaitForCommand;
      }
    }

    /// <summary>Field number for the "go_to_surface_command" field.</summary>
    public const int GoToSurfaceCommandFieldNumber = 11;
    public GoToSurfaceCommand GoToSurfaceCommand {
      get { return commandCase_ == CommandOneofCase.GoToSurfaceCommand ? (GoToSurfaceCommand) command_ : null; }
      set {
        command_ = value;
        commandCase_ = value == null ? CommandOneofCase.None : CommandOneofCase.GoToSurfaceCommand;
      }
    }

    /// <summary>Field number for the "go_to_seabed_command" field.</summary>
    public const int GoToSeabedCommandFieldNumber = 12;
    public GoToSeabedCommand GoToSeabedCommand {
      get { return commandCase_ == CommandOneofCase.GoToSeabedCommand ? (GoToSeabedCommand) command_ : null; }
      set {
        command_ = value;
        commandCase_ = value == null ? CommandOneofCase.None : CommandOneofCase.GoToSeabedCommand;
      }
    }

    /// <summary>Field number for the "go_to_home_command" field.</summary>
    public const int GoToHomeCommandFieldNumber = 13;
    /// <summary>
    /// This is the last of the ten command properties, and it shares command_ with the other nine.
    /// </summary>
    public GoToHomeCommand GoToHomeCommand {
      get { return commandCase_ == CommandOneofCase.GoToHomeCommand ? (GoToHomeCommand) command_ : null; }
      set {
        command_ = value;
        commandCase_ = value == null ? CommandOneofCase.None : CommandOneofCase.GoToHomeCommand;
      }
    }

    /// <summary>
    /// Holds the one active command as an object. Each getter's cast relies on commandCase_ being
    /// updated in the same setter that stores this value.
    /// </summary>
    private object command_;
    /// <summary>Enum of possible cases for the "command" oneof.</summary>
    public enum CommandOneofCase {
      /// <summary>
      /// None means no command is set; it is the state after construction, after ClearCommand, or
      /// after assigning null to any command property.
      /// </summary>
      None = 0,
      /// <summary>
      /// Each case value equals the field number of its command, 4 through 13, so (int)commandCase_
      /// is the active field number.
      /// </summary>
      WaypointCommand = 4,
      DepthSetPointCommand = 5,
      CameraCommand = 6,
      ControlModeCommand = 7,
      TiltMainCameraCommand = 8,
      TiltMultibeamCommand = 9,
      WaitForCommand = 10,
      GoToSurfaceCommand = 11,
      GoToSeabedCommand = 12,
      GoToHomeCommand = 13,
    }
    /// <summary>
    /// Starts at None, so a new instance reports no command until a setter or a parse assigns one.
    /// </summary>
    private CommandOneofCase commandCase_ = CommandOneofCase.None;
    public CommandOneofCase CommandCase {
      get { return commandCase_; }
    }

    /// <summary>
    /// Resets both halves of the oneof together, so no getter can return a stale object afterwards.
    /// </summary>
    public void ClearCommand() {
      commandCase_ = CommandOneofCase.None;
      command_ = null;
    }

    /// <summary>
    /// The as cast turns any non-Instruction argument into null, and the typed overload returns
    /// false for that.
    /// </summary>
    public override bool Equals(object other) {
      return Equals(other as Instruction);
    }

    /// <summary>
    /// Reference checks come first: a null argument gives false, and the same instance gives true
    /// without comparing any fields.
    /// </summary>
    public bool Equals(Instruction other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Id != other.Id) return false;
      if (GroupId != other.GroupId) return false;
      if (AutoContinue != other.AutoContinue) return false;
      // Getters for inactive cases return null on both sides, and object.Equals(null, null) is
      // true, so in effect only the active command's contents are compared.
      if (!object.Equals(WaypointCommand, other.WaypointCommand)) return false;
      if (!object.Equals(DepthSetPointCommand, other.DepthSetPointCommand)) return false;
      if (!object.Equals(CameraCommand, other.CameraCommand)) return false;
      if (!object.Equals(ControlModeCommand, other.ControlModeCommand)) return false;
      if (!object.Equals(TiltMainCameraCommand, other.TiltMainCameraCommand)) return false;
      if (!object.Equals(TiltMultibeamCommand, other.TiltMultibeamCommand)) return false;
      if (!object.Equals(WaitForCommand, other.WaitForCommand)) return false;
      if (!object.Equals(GoToSurfaceCommand, other.GoToSurfaceCommand)) return false;
      if (!object.Equals(GoToSeabedCommand, other.GoToSeabedCommand)) return false;
      if (!object.Equals(GoToHomeCommand, other.GoToHomeCommand)) return false;
      // Two instances with the same active command object type but different cases cannot pass the
      // getter checks above; this line still compares the case explicitly.
      if (CommandCase != other.CommandCase) return false;
      // Unknown fields take part in equality, so two instances with identical known fields but
      // different unrecognised data are not equal.
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// XORs the hashes of the fields that are not at their default value, which keeps it consistent
    /// with Equals. Worked example: Id = 5 with everything else default gives 1 ^ 5 = 4, because a
    /// uint hashes to its own value and the None case adds 0.
    /// </summary>
    public override int GetHashCode() {
      int hash = 1;
      if (Id != 0) hash ^= Id.GetHashCode();
      if (GroupId != 0) hash ^= GroupId.GetHashCode();
      if (AutoContinue != false) hash ^= AutoContinue.GetHashCode();
      if (commandCase_ == CommandOneofCase.WaypointCommand) hash ^= WaypointCommand.GetHashCode();
      if (commandCase_ == CommandOneofCase.DepthSetPointCommand) hash ^= DepthSetPointCommand.GetHashCode();
      if (commandCase_ == CommandOneofCase.CameraCommand) hash ^= CameraCommand.GetHashCode();
      if (commandCase_ == CommandOneofCase.ControlModeCommand) hash ^= ControlModeCommand.GetHashCode();
      if (commandCase_ == CommandOneofCase.TiltMainCameraCommand) hash ^= TiltMainCameraCommand.GetHashCode();
      if (commandCase_ == CommandOneofCase.TiltMultibeamCommand) hash ^= TiltMultibeamCommand.GetHashCode();
      if (commandCase_ == CommandOneofCase.WaitForCommand) hash ^= WaitForCommand.GetHashCode();
      if (commandCase_ == CommandOneofCase.GoToSurfaceCommand) hash ^= GoToSurfaceCommand.GetHashCode();
      if (commandCase_ == CommandOneofCase.GoToSeabedCommand) hash ^= GoToSeabedCommand.GetHashCode();
      if (commandCase_ == CommandOneofCase.GoToHomeCommand) hash ^= GoToHomeCommand.GetHashCode();
      // Mixes in the case number, so, for example, an active WaitForCommand also XORs in 10.
      hash ^= (int) commandCase_;
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Produces JSON text for debugging through the library formatter; it is not meant for parsing
    /// back.
    /// </summary>
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// The library writer calls back into InternalWriteTo below.
    /// </summary>
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes the fields in ascending field-number order, and each tag is (field number &lt;&lt; 3)
    /// | wire type. Values at their default are skipped, and at most one command block is written
    /// because the branches test the single commandCase_.
    /// </summary>
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (Id != 0) {
        // 8 = field 1 << 3 with wire type 0 (varint).
        output.WriteRawTag(8);
        output.WriteUInt32(Id);
      }
      if (GroupId != 0) {
        // 16 = field 2 << 3, varint.
        output.WriteRawTag(16);
        output.WriteUInt32(GroupId);
      }
      if (AutoContinue != false) {
        // 24 = field 3 << 3; the bool goes out as a one-byte varint.
        output.WriteRawTag(24);
        output.WriteBool(AutoContinue);
      }
      if (commandCase_ == CommandOneofCase.WaypointCommand) {
        // 34 = field 4 << 3 (32) | 2, the length-delimited wire type used for nested messages;
        // WriteMessage puts a length prefix before the body.
        output.WriteRawTag(34);
        output.WriteMessage(WaypointCommand);
      }
      if (commandCase_ == CommandOneofCase.DepthSetPointCommand) {
        output.WriteRawTag(42);
        output.WriteMessage(DepthSetPointCommand);
      }
      if (commandCase_ == CommandOneofCase.CameraCommand) {
        output.WriteRawTag(50);
        output.WriteMessage(CameraCommand);
      }
      if (commandCase_ == CommandOneofCase.ControlModeCommand) {
        output.WriteRawTag(58);
        output.WriteMessage(ControlModeCommand);
      }
      if (commandCase_ == CommandOneofCase.TiltMainCameraCommand) {
        output.WriteRawTag(66);
        output.WriteMessage(TiltMainCameraCommand);
      }
      if (commandCase_ == CommandOneofCase.TiltMultibeamCommand) {
        output.WriteRawTag(74);
        output.WriteMessage(TiltMultibeamCommand);
      }
      if (commandCase_ == CommandOneofCase.WaitForCommand) {
        output.WriteRawTag(82);
        output.WriteMessage(WaitForCommand);
      }
      if (commandCase_ == CommandOneofCase.GoToSurfaceCommand) {
        output.WriteRawTag(90);
        output.WriteMessage(GoToSurfaceCommand);
      }
      if (commandCase_ == CommandOneofCase.GoToSeabedCommand) {
        output.WriteRawTag(98);
        output.WriteMessage(GoToSeabedCommand);
      }
      if (commandCase_ == CommandOneofCase.GoToHomeCommand) {
        // 106 = field 13 << 3 (104) | 2, the last command field.
        output.WriteRawTag(106);
        output.WriteMessage(GoToHomeCommand);
      }
      if (_unknownFields != null) {
        // Unrecognised fields are written after the known ones, so data read from unfamiliar
        // fields round-trips.
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Each leading 1 is the tag byte; every tag here is below 128, so it fits in a single varint
    /// byte. Worked example: Id = 300 needs a 2-byte varint, so it adds 1 + 2 = 3.
    /// </summary>
    public int CalculateSize() {
      int size = 0;
      if (Id != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Id);
      }
      if (GroupId != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(GroupId);
      }
      if (AutoContinue != false) {
        // One tag byte plus one byte for the true value.
        size += 1 + 1;
      }
      if (commandCase_ == CommandOneofCase.WaypointCommand) {
        // ComputeMessageSize counts the nested message's length prefix as well as its body.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WaypointCommand);
      }
      if (commandCase_ == CommandOneofCase.DepthSetPointCommand) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DepthSetPointCommand);
      }
      if (commandCase_ == CommandOneofCase.CameraCommand) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(CameraCommand);
      }
      if (commandCase_ == CommandOneofCase.ControlModeCommand) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ControlModeCommand);
      }
      if (commandCase_ == CommandOneofCase.TiltMainCameraCommand) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TiltMainCameraCommand);
      }
      if (commandCase_ == CommandOneofCase.TiltMultibeamCommand) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TiltMultibeamCommand);
      }
      if (commandCase_ == CommandOneofCase.WaitForCommand) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(WaitForCommand);
      }
      if (commandCase_ == CommandOneofCase.GoToSurfaceCommand) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GoToSurfaceCommand);
      }
      if (commandCase_ == CommandOneofCase.GoToSeabedCommand) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GoToSeabedCommand);
      }
      if (commandCase_ == CommandOneofCase.GoToHomeCommand) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(GoToHomeCommand);
      }
      if (_unknownFields != null) {
        // This must match what _unknownFields.WriteTo emits, or the size would disagree with the
        // bytes actually written.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Overlays other onto this instance: a null argument is ignored, and non-default scalars
    /// overwrite the current ones. For the command, a matching case merges field by field into the
    /// existing object. A different case makes the getter return null, so a new empty command
    /// replaces the current one before the merge.
    /// </summary>
    public void MergeFrom(Instruction other) {
      if (other == null) {
        return;
      }
      if (other.Id != 0) {
        Id = other.Id;
      }
      if (other.GroupId != 0) {
        GroupId = other.GroupId;
      }
      if (other.AutoContinue != false) {
        AutoContinue = other.AutoContinue;
      }
      // When other has no command, no case matches and this instance's command is left unchanged.
      switch (other.CommandCase) {
        case CommandOneofCase.WaypointCommand:
          if (WaypointCommand == null) {
            WaypointCommand = new global::Velvivik.Protocol.Protobuf.WaypointCommand();
          }
          // Merges the contents instead of storing other's reference, so later changes to other do
          // not affect this instance.
          WaypointCommand.MergeFrom(other.WaypointCommand);
          break;
        case CommandOneofCase.DepthSetPointCommand:
          if (DepthSetPointCommand == null) {
            DepthSetPointCommand = new global::Velvivik.Protocol.Protobuf.DepthSetPointCommand();
          }
          DepthSetPointCommand.MergeFrom(other.DepthSetPointCommand);
          break;
        case CommandOneofCase.CameraCommand:
          if (CameraCommand == null) {
            CameraCommand = new global::Velvivik.Protocol.Protobuf.CameraCommand();
          }
          CameraCommand.MergeFrom(other.CameraCommand);
          break;
        case CommandOneofCase.ControlModeCommand:
          if (ControlModeCommand == null) {
            ControlModeCommand = new global::Velvivik.Protocol.Protobuf.ControlModeCommand();
          }
          ControlModeCommand.MergeFrom(other.ControlModeCommand);
          break;
        case CommandOneofCase.TiltMainCameraCommand:
          if (TiltMainCameraCommand == null) {
            TiltMainCameraCommand = new global::Velvivik.Protocol.Protobuf.TiltMainCameraCommand();
          }
          TiltMainCameraCommand.MergeFrom(other.TiltMainCameraCommand);
          break;
        case CommandOneofCase.TiltMultibeamCommand:
          if (TiltMultibeamCommand == null) {
            TiltMultibeamCommand = new global::Velvivik.Protocol.Protobuf.TiltMultibeamCommand();
          }
          TiltMultibeamCommand.MergeFrom(other.TiltMultibeamCommand);
          break;
        case CommandOneofCase.WaitForCommand:
          if (WaitForCommand == null) {
            WaitForCommand = new global::Velvivik.Protocol.Protobuf.WaitForCommand();
          }
          WaitForCommand.MergeFrom(other.WaitForCommand);
          break;
        case CommandOneofCase.GoToSurfaceCommand:
          if (GoToSurfaceCommand == null) {
            GoToSurfaceCommand = new global::Velvivik.Protocol.Protobuf.GoToSurfaceCommand();
          }
          GoToSurfaceCommand.MergeFrom(other.GoToSurfaceCommand);
          break;
        case CommandOneofCase.GoToSeabedCommand:
          if (GoToSeabedCommand == null) {
            GoToSeabedCommand = new global::Velvivik.Protocol.Protobuf.GoToSeabedCommand();
          }
          GoToSeabedCommand.MergeFrom(other.GoToSeabedCommand);
          break;
        case CommandOneofCase.GoToHomeCommand:
          if (GoToHomeCommand == null) {
            GoToHomeCommand = new global::Velvivik.Protocol.Protobuf.GoToHomeCommand();
          }
          GoToHomeCommand.MergeFrom(other.GoToHomeCommand);
          break;
      }

      // Unknown fields from both instances are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Sends parsing through the library reader, which calls InternalMergeFrom below.
    /// </summary>
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 marks the end of a group, so reading stops here and control goes back to the
      // caller.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag not listed below is kept, including a known field number with an unexpected
            // wire type. For example, tag 9 (field 1 with wire type 1) goes to unknown fields
            // rather than Id.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // If the same field appears more than once, the last value read wins.
            Id = input.ReadUInt32();
            break;
          }
          case 16: {
            GroupId = input.ReadUInt32();
            break;
          }
          case 24: {
            AutoContinue = input.ReadBool();
            break;
          }
          // If a waypoint is already the active command, its contents are copied into the new
          // builder first, so repeated occurrences of field 4 merge together. Otherwise the
          // builder starts empty.
          case 34: {
            global::Velvivik.Protocol.Protobuf.WaypointCommand subBuilder = new global::Velvivik.Protocol.Protobuf.WaypointCommand();
            if (commandCase_ == CommandOneofCase.WaypointCommand) {
              subBuilder.MergeFrom(WaypointCommand);
            }
            input.ReadMessage(subBuilder);
            // Assigning through the setter switches the case, which drops any other command read
            // earlier: across different command fields, the last one in the stream wins.
            WaypointCommand = subBuilder;
            break;
          }
          case 42: {
            global::Velvivik.Protocol.Protobuf.DepthSetPointCommand subBuilder = new global::Velvivik.Protocol.Protobuf.DepthSetPointCommand();
            if (commandCase_ == CommandOneofCase.DepthSetPointCommand) {
              subBuilder.MergeFrom(DepthSetPointCommand);
            }
            input.ReadMessage(subBuilder);
            DepthSetPointCommand = subBuilder;
            break;
          }
          case 50: {
            global::Velvivik.Protocol.Protobuf.CameraCommand subBuilder = new global::Velvivik.Protocol.Protobuf.CameraCommand();
            if (commandCase_ == CommandOneofCase.CameraCommand) {
              subBuilder.MergeFrom(CameraCommand);
            }
            input.ReadMessage(subBuilder);
            CameraCommand = subBuilder;
            break;
          }
          case 58: {
            global::Velvivik.Protocol.Protobuf.ControlModeCommand subBuilder = new global::Velvivik.Protocol.Protobuf.ControlModeCommand();
            if (commandCase_ == CommandOneofCase.ControlModeCommand) {
              subBuilder.MergeFrom(ControlModeCommand);
            }
            input.ReadMessage(subBuilder);
            ControlModeCommand = subBuilder;
            break;
          }
          case 66: {
            global::Velvivik.Protocol.Protobuf.TiltMainCameraCommand subBuilder = new global::Velvivik.Protocol.Protobuf.TiltMainCameraCommand();
            if (commandCase_ == CommandOneofCase.TiltMainCameraCommand) {
              subBuilder.MergeFrom(TiltMainCameraCommand);
            }
            input.ReadMessage(subBuilder);
            TiltMainCameraCommand = subBuilder;
            break;
          }
          case 74: {
            global::Velvivik.Protocol.Protobuf.TiltMultibeamCommand subBuilder = new global::Velvivik.Protocol.Protobuf.TiltMultibeamCommand();
            if (commandCase_ == CommandOneofCase.TiltMultibeamCommand) {
              subBuilder.MergeFrom(TiltMultibeamCommand);
            }
            input.ReadMessage(subBuilder);
            TiltMultibeamCommand = subBuilder;
            break;
          }
          case 82: {
            global::Velvivik.Protocol.Protobuf.WaitForCommand subBuilder = new global::Velvivik.Protocol.Protobuf.WaitForCommand();
            if (commandCase_ == CommandOneofCase.WaitForCommand) {
              subBuilder.MergeFrom(WaitForCommand);
            }
            input.ReadMessage(subBuilder);
            WaitForCommand = subBuilder;
            break;
          }
          case 90: {
            global::Velvivik.Protocol.Protobuf.GoToSurfaceCommand subBuilder = new global::Velvivik.Protocol.Protobuf.GoToSurfaceCommand();
            if (commandCase_ == CommandOneofCase.GoToSurfaceCommand) {
              subBuilder.MergeFrom(GoToSurfaceCommand);
            }
            input.ReadMessage(subBuilder);
            GoToSurfaceCommand = subBuilder;
            break;
          }
          case 98: {
            global::Velvivik.Protocol.Protobuf.GoToSeabedCommand subBuilder = new global::Velvivik.Protocol.Protobuf.GoToSeabedCommand();
            if (commandCase_ == CommandOneofCase.GoToSeabedCommand) {
              subBuilder.MergeFrom(GoToSeabedCommand);
            }
            input.ReadMessage(subBuilder);
            GoToSeabedCommand = subBuilder;
            break;
          }
          // Field 13 follows the same merge-then-replace steps as the other command fields.
          case 106: {
            global::Velvivik.Protocol.Protobuf.GoToHomeCommand subBuilder = new global::Velvivik.Protocol.Protobuf.GoToHomeCommand();
            if (commandCase_ == CommandOneofCase.GoToHomeCommand) {
              subBuilder.MergeFrom(GoToHomeCommand);
            }
            input.ReadMessage(subBuilder);
            // After this assignment GoToHomeCommand is the only command held, whatever case was
            // active before.
            GoToHomeCommand = subBuilder;
            break;
          }
        }
      }
    }

  }

  #endregion

}

#endregion Designer generated code
