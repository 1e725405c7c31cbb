/*
 * Carries one optional Waypoint as field 1 and implements the protobuf message contract around it:
 * copying, value equality and hashing, binary writing, size calculation, and merging from another
 * instance or from bytes. Writing and parsing go through the buffer interface: WriteTo and
 * MergeFrom(CodedInputStream) hand the work to the library, which calls back into InternalWriteTo
 * and InternalMergeFrom. Any field the parser does not recognise is kept in _unknownFields and
 * written out again, so unrecognised data survives a read followed by a rewrite. CalculateSize
 * must agree byte for byte with what InternalWriteTo emits, because the library takes length
 * prefixes from it.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class WaypointCommand : pb::IMessage<WaypointCommand>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared by every caller of Parser; the factory gives the parser a fresh empty instance to
    /// merge the input bytes into.
    /// </summary>
    private static readonly pb::MessageParser<WaypointCommand> _parser = new pb::MessageParser<WaypointCommand>(() => new WaypointCommand());
    /// <summary>
    /// Stays null until the parser meets a tag it does not handle, so a message without such data
    /// carries no extra set.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<WaypointCommand> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Position 5 in the MissionPlanningReflection descriptor's message list must be this
      // message's type, or reflection and JSON formatting will describe the wrong message.
      get { return global::Velvivik.Protocol.Protobuf.MissionPlanningReflection.Descriptor.MessageTypes[5]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public WaypointCommand() {
      OnConstruction();
    }

    /// <summary>
    /// If no other part of this partial class implements the hook, the call in the constructor
    /// compiles to nothing.
    /// </summary>
    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public WaypointCommand(WaypointCommand other) : this() {
      // The nested message is cloned rather than shared, so later edits to the copy's waypoint
      // never reach the original.
      waypoint_ = other.waypoint_ != null ? other.waypoint_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public WaypointCommand Clone() {
      return new WaypointCommand(this);
    }

    /// <summary>Field number for the "waypoint" field.</summary>
    public const int WaypointFieldNumber = 1;
    private global::Velvivik.Protocol.Protobuf.Waypoint waypoint_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.Waypoint Waypoint {
      get { return waypoint_; }
      set {
        // No copy is taken, so the caller's Waypoint object is shared; null means the field is
        // absent and nothing is written for it.
        waypoint_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as WaypointCommand);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(WaypointCommand other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals accepts null on either side and otherwise compares the two waypoints by
      // value, not by reference.
      if (!object.Equals(Waypoint, other.Waypoint)) return false;
      // Unrecognised fields count too: two messages with equal waypoints but different unknown
      // data are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // The waypoint hash is mixed in only when one is set, so an empty message hashes to 1.
      if (waypoint_ != null) hash ^= Waypoint.GetHashCode();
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
      if (waypoint_ != null) {
        // 10 is the field number shifted left three bits, plus wire type 2 for length-delimited
        // data: (1 << 3) | 2.
        output.WriteRawTag(10);
        // Writes the waypoint's length as a varint, then its bytes.
        output.WriteMessage(Waypoint);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (waypoint_ != null) {
        // One byte for tag 10, plus the length varint and the body: a 5-byte waypoint gives 1 + 1
        // + 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Waypoint);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(WaypointCommand other) {
      if (other == null) {
        return;
      }
      // Merging is deep: an existing waypoint absorbs the other's fields instead of being
      // replaced, and one is created first if absent, so other.Waypoint itself is never shared.
      if (other.waypoint_ != null) {
        if (waypoint_ == null) {
          Waypoint = new global::Velvivik.Protocol.Protobuf.Waypoint();
        }
        Waypoint.MergeFrom(other.Waypoint);
      }
      // Unknown fields from both sides are combined, not replaced.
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
      // ReadTag gives 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 closes a group, so this message ends here and control returns to the enclosing
      // reader.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Tags other than 10 are stored for writing back; field 1 sent with wire type 0
            // arrives as tag 8 and lands here, not in Waypoint.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Repeated occurrences of field 1 merge into the same Waypoint instead of the last one
            // winning.
            if (waypoint_ == null) {
              Waypoint = new global::Velvivik.Protocol.Protobuf.Waypoint();
            }
            input.ReadMessage(Waypoint);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
