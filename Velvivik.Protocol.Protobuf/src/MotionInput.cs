/*
 * Carries one set of motion commands as eight float fields: surge, sway, heave, yaw, roll and
 * pitch, plus slow and boost. Floats use wire type 5, a fixed four bytes each, so CalculateSize
 * adds a constant five bytes per non-zero field and needs no per-value sizing. Field numbers do
 * not follow declaration order: roll and pitch are fields 7 and 8, while yaw, slow and boost are 4
 * to 6, and InternalWriteTo follows the numbers. Parsing, merging and unknown-field handling work
 * as in MissionStatus, and floats are compared bit by bit.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class MotionInput : pb::IMessage<MotionInput>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory returns a new MotionInput for every parse.
    /// </summary>
    private static readonly pb::MessageParser<MotionInput> _parser = new pb::MessageParser<MotionInput>(() => new MotionInput());
    /// <summary>
    /// Holds fields with numbers this message does not define; it stays null until one appears.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<MotionInput> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Found at position 3 in the schema's message list; this holds only while that order matches
      // the schema.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[3]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MotionInput() {
      // Runs the partial hook; when no part of the class gives it a body, the call does nothing.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MotionInput(MotionInput other) : this() {
      surge_ = other.surge_;
      sway_ = other.sway_;
      heave_ = other.heave_;
      roll_ = other.roll_;
      pitch_ = other.pitch_;
      yaw_ = other.yaw_;
      slow_ = other.slow_;
      boost_ = other.boost_;
      // Unknown fields are cloned; every other field is a float and is copied by value.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MotionInput Clone() {
      return new MotionInput(this);
    }

    /// <summary>Field number for the "surge" field.</summary>
    public const int SurgeFieldNumber = 1;
    /// <summary>
    /// As with every float here, a zero is indistinguishable from an unset value: it is never
    /// written, and MergeFrom never copies it.
    /// </summary>
    private float surge_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Surge {
      get { return surge_; }
      set {
        surge_ = value;
      }
    }

    /// <summary>Field number for the "sway" field.</summary>
    public const int SwayFieldNumber = 2;
    private float sway_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Sway {
      get { return sway_; }
      set {
        sway_ = value;
      }
    }

    /// <summary>Field number for the "heave" field.</summary>
    public const int HeaveFieldNumber = 3;
    private float heave_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Heave {
      get { return heave_; }
      set {
        heave_ = value;
      }
    }

    /// <summary>Field number for the "roll" field.</summary>
    public const int RollFieldNumber = 7;
    /// <summary>
    /// Field 7 although it is declared fourth; its wire tag 61 comes from 7 &lt;&lt; 3 | 5.
    /// </summary>
    private float roll_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Roll {
      get { return roll_; }
      set {
        roll_ = value;
      }
    }

    /// <summary>Field number for the "pitch" field.</summary>
    public const int PitchFieldNumber = 8;
    /// <summary>
    /// Field 8, with tag 69 (8 &lt;&lt; 3 | 5).
    /// </summary>
    private float pitch_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Pitch {
      get { return pitch_; }
      set {
        pitch_ = value;
      }
    }

    /// <summary>Field number for the "yaw" field.</summary>
    public const int YawFieldNumber = 4;
    private float yaw_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Yaw {
      get { return yaw_; }
      set {
        yaw_ = value;
      }
    }

    /// <summary>Field number for the "slow" field.</summary>
    public const int SlowFieldNumber = 5;
    private float slow_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Slow {
      get { return slow_; }
      set {
        slow_ = value;
      }
    }

    /// <summary>Field number for the "boost" field.</summary>
    public const int BoostFieldNumber = 6;
    private float boost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Boost {
      get { return boost_; }
      set {
        boost_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // A null argument, or one that is not a MotionInput, becomes null through the as cast, and
      // the typed overload returns false for it.
      return Equals(other as MotionInput);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(MotionInput other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares raw bits instead of using ==, so two NaNs with the same bits are equal while 0
      // and -0 are not, which keeps Equals reflexive even for NaN.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Surge, other.Surge)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Sway, other.Sway)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Heave, other.Heave)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Roll, other.Roll)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Pitch, other.Pitch)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Yaw, other.Yaw)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Slow, other.Slow)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Boost, other.Boost)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Uses the same bitwise hash as Equals so that equal messages hash equally, and skips zero
      // fields the way serialization does.
      if (Surge != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Surge);
      if (Sway != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Sway);
      if (Heave != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Heave);
      if (Roll != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Roll);
      if (Pitch != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Pitch);
      if (Yaw != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Yaw);
      if (Slow != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Slow);
      if (Boost != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Boost);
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
      // Tags are the field number << 3 | 5 for fixed32 floats: 13, 21 and 29 for fields 1 to 3.
      if (Surge != 0F) {
        output.WriteRawTag(13);
        output.WriteFloat(Surge);
      }
      if (Sway != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(Sway);
      }
      if (Heave != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(Heave);
      }
      // Written in field-number order, so yaw (4), slow (5) and boost (6) come before roll (7) and
      // pitch (8), even though roll and pitch are declared earlier.
      if (Yaw != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(Yaw);
      }
      if (Slow != 0F) {
        output.WriteRawTag(45);
        output.WriteFloat(Slow);
      }
      if (Boost != 0F) {
        output.WriteRawTag(53);
        output.WriteFloat(Boost);
      }
      if (Roll != 0F) {
        output.WriteRawTag(61);
        output.WriteFloat(Roll);
      }
      if (Pitch != 0F) {
        output.WriteRawTag(69);
        output.WriteFloat(Pitch);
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
      if (Surge != 0F) {
        // One tag byte plus four bytes of little-endian float; with all eight fields non-zero, the
        // message is 8 × 5 = 40 bytes plus any unknown fields.
        size += 1 + 4;
      }
      if (Sway != 0F) {
        size += 1 + 4;
      }
      if (Heave != 0F) {
        size += 1 + 4;
      }
      if (Roll != 0F) {
        size += 1 + 4;
      }
      if (Pitch != 0F) {
        size += 1 + 4;
      }
      if (Yaw != 0F) {
        size += 1 + 4;
      }
      if (Slow != 0F) {
        size += 1 + 4;
      }
      if (Boost != 0F) {
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(MotionInput other) {
      // Merging null does nothing rather than throwing.
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a merge can change an axis but never set it back to
      // zero. A NaN counts as non-zero and does overwrite.
      if (other.Surge != 0F) {
        Surge = other.Surge;
      }
      if (other.Sway != 0F) {
        Sway = other.Sway;
      }
      if (other.Heave != 0F) {
        Heave = other.Heave;
      }
      if (other.Roll != 0F) {
        Roll = other.Roll;
      }
      if (other.Pitch != 0F) {
        Pitch = other.Pitch;
      }
      if (other.Yaw != 0F) {
        Yaw = other.Yaw;
      }
      if (other.Slow != 0F) {
        Slow = other.Slow;
      }
      if (other.Boost != 0F) {
        Boost = other.Boost;
      }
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
            // Unrecognised tags are kept, including a float field sent with a wire type other than
            // 5.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 13: {
            // Reads four bytes; a repeated tag overwrites the earlier value, so the last surge in
            // the stream wins.
            Surge = input.ReadFloat();
            break;
          }
          case 21: {
            Sway = input.ReadFloat();
            break;
          }
          case 29: {
            Heave = input.ReadFloat();
            break;
          }
          case 37: {
            Yaw = input.ReadFloat();
            break;
          }
          case 45: {
            Slow = input.ReadFloat();
            break;
          }
          case 53: {
            Boost = input.ReadFloat();
            break;
          }
          // Roll and Pitch are matched by their own tags, so the fields parse correctly in any
          // order they arrive.
          case 61: {
            Roll = input.ReadFloat();
            break;
          }
          case 69: {
            Pitch = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
