/*
 * Holds a protobuf message made of one enum field, Status (field 1), and seven float fields,
 * ProgressXPositive through ProgressThruster (fields 2 to 8), along with the nested Status enum
 * that lists the numbers Status may take. Every member follows one pattern per field: copy,
 * bitwise float comparison, hashing, size, write and parse all walk the fields in field-number
 * order and skip any field at its default, Unspecified or 0. Writing runs WriteTo,
 * WriteRawMessage, InternalWriteTo; parsing runs Parser or MergeFrom(CodedInputStream),
 * ReadRawMessage, InternalMergeFrom. Adding a field means touching each of these members together,
 * or copies, equality and the wire form drift apart.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class CalibrationState : pb::IMessage<CalibrationState>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory makes a new, empty CalibrationState for each parse.
    /// </summary>
    private static readonly pb::MessageParser<CalibrationState> _parser = new pb::MessageParser<CalibrationState>(() => new CalibrationState());
    /// <summary>
    /// Null until a parse or merge meets a tag outside the eight known ones; kept so such fields
    /// are written back out unchanged.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<CalibrationState> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Position of this message in the reflection descriptor's message list; it must stay in step
      // with that list.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[50]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CalibrationState() {
      // OnConstruction is a partial method; with no implementing declaration the call is removed
      // entirely.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CalibrationState(CalibrationState other) : this() {
      // Runs after this() has called OnConstruction; all eight fields are value types, so each
      // assignment is a plain copy and only the unknown-field set goes through Clone.
      status_ = other.status_;
      progressXPositive_ = other.progressXPositive_;
      progressXNegative_ = other.progressXNegative_;
      progressYPositive_ = other.progressYPositive_;
      progressYNegative_ = other.progressYNegative_;
      progressZPositive_ = other.progressZPositive_;
      progressZNegative_ = other.progressZNegative_;
      progressThruster_ = other.progressThruster_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CalibrationState Clone() {
      return new CalibrationState(this);
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 1;
    /// <summary>
    /// Starts at Unspecified, numeric 0, which is the value that is never written and that stays in
    /// place when a parse finds no field 1.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.CalibrationState.Types.Status status_ = global::Velvivik.Protocol.Protobuf.CalibrationState.Types.Status.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.CalibrationState.Types.Status Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "progress_x_positive" field.</summary>
    public const int ProgressXPositiveFieldNumber = 2;
    /// <summary>
    /// Like the other six progress floats, 0 is both the default and the value never serialised, so
    /// after a round trip an explicit 0 and an absent field look the same.
    /// </summary>
    private float progressXPositive_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float ProgressXPositive {
      get { return progressXPositive_; }
      set {
        progressXPositive_ = value;
      }
    }

    /// <summary>Field number for the "progress_x_negative" field.</summary>
    public const int ProgressXNegativeFieldNumber = 3;
    private float progressXNegative_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float ProgressXNegative {
      get { return progressXNegative_; }
      set {
        progressXNegative_ = value;
      }
    }

    /// <summary>Field number for the "progress_y_positive" field.</summary>
    public const int ProgressYPositiveFieldNumber = 4;
    private float progressYPositive_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float ProgressYPositive {
      get { return progressYPositive_; }
      set {
        progressYPositive_ = value;
      }
    }

    /// <summary>Field number for the "progress_y_negative" field.</summary>
    public const int ProgressYNegativeFieldNumber = 5;
    private float progressYNegative_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float ProgressYNegative {
      get { return progressYNegative_; }
      set {
        progressYNegative_ = value;
      }
    }

    /// <summary>Field number for the "progress_z_positive" field.</summary>
    public const int ProgressZPositiveFieldNumber = 6;
    private float progressZPositive_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float ProgressZPositive {
      get { return progressZPositive_; }
      set {
        progressZPositive_ = value;
      }
    }

    /// <summary>Field number for the "progress_z_negative" field.</summary>
    public const int ProgressZNegativeFieldNumber = 7;
    private float progressZNegative_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float ProgressZNegative {
      get { return progressZNegative_; }
      set {
        progressZNegative_ = value;
      }
    }

    /// <summary>Field number for the "progress_thruster" field.</summary>
    public const int ProgressThrusterFieldNumber = 8;
    private float progressThruster_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float ProgressThruster {
      get { return progressThruster_; }
      set {
        progressThruster_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as CalibrationState);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(CalibrationState other) {
      // Reference checks come first: null is never equal, and the same instance is equal without
      // comparing fields.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Enum comparison is by underlying number, so two messages holding the same undefined number
      // also compare equal.
      if (Status != other.Status) return false;
      // Floats are compared by their raw bits: equal NaNs match, and 0 differs from -0 even though
      // == treats them as equal.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ProgressXPositive, other.ProgressXPositive)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ProgressXNegative, other.ProgressXNegative)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ProgressYPositive, other.ProgressYPositive)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ProgressYNegative, other.ProgressYNegative)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ProgressZPositive, other.ProgressZPositive)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ProgressZNegative, other.ProgressZNegative)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ProgressThruster, other.ProgressThruster)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Each default-valued field is skipped, so an all-default message with no unknown fields
      // hashes to 1.
      if (Status != global::Velvivik.Protocol.Protobuf.CalibrationState.Types.Status.Unspecified) hash ^= Status.GetHashCode();
      if (ProgressXPositive != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ProgressXPositive);
      if (ProgressXNegative != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ProgressXNegative);
      if (ProgressYPositive != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ProgressYPositive);
      if (ProgressYNegative != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ProgressYNegative);
      if (ProgressZPositive != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ProgressZPositive);
      if (ProgressZNegative != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ProgressZNegative);
      if (ProgressThruster != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ProgressThruster);
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON through the library's diagnostic formatter, which the class's
      // DebuggerDisplay also shows.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands off to the library, which calls InternalWriteTo; CalculateSize must agree with what
      // InternalWriteTo emits, or length-prefixed framing of this message breaks.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // An undefined Status number is still written, since only Unspecified is skipped.
      if (Status != global::Velvivik.Protocol.Protobuf.CalibrationState.Types.Status.Unspecified) {
        // Tag 8 is field 1, wire type 0 (varint): (1 << 3) | 0 = 8.
        output.WriteRawTag(8);
        output.WriteEnum((int) Status);
      }
      if (ProgressXPositive != 0F) {
        // Float tags follow (field << 3) | 5 for the fixed 32-bit wire type: field 2 gives 21,
        // field 3 gives 29, and so on in steps of 8 up to field 8 at 69.
        output.WriteRawTag(21);
        output.WriteFloat(ProgressXPositive);
      }
      if (ProgressXNegative != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(ProgressXNegative);
      }
      if (ProgressYPositive != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(ProgressYPositive);
      }
      if (ProgressYNegative != 0F) {
        output.WriteRawTag(45);
        output.WriteFloat(ProgressYNegative);
      }
      if (ProgressZPositive != 0F) {
        output.WriteRawTag(53);
        output.WriteFloat(ProgressZPositive);
      }
      if (ProgressZNegative != 0F) {
        output.WriteRawTag(61);
        output.WriteFloat(ProgressZNegative);
      }
      if (ProgressThruster != 0F) {
        output.WriteRawTag(69);
        output.WriteFloat(ProgressThruster);
      }
      // Unknown fields are written last, after all known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Status != global::Velvivik.Protocol.Protobuf.CalibrationState.Types.Status.Unspecified) {
        // One tag byte plus the varint length of the number: every declared Status from 1 to 9
        // fits in one byte, so this adds 2, while a negative number would take 10 varint bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      if (ProgressXPositive != 0F) {
        // One tag byte plus four fixed bytes per nonzero float; with Status set and all seven
        // floats nonzero the total is 2 + 7 × 5 = 37 bytes before unknown fields.
        size += 1 + 4;
      }
      if (ProgressXNegative != 0F) {
        size += 1 + 4;
      }
      if (ProgressYPositive != 0F) {
        size += 1 + 4;
      }
      if (ProgressYNegative != 0F) {
        size += 1 + 4;
      }
      if (ProgressZPositive != 0F) {
        size += 1 + 4;
      }
      if (ProgressZNegative != 0F) {
        size += 1 + 4;
      }
      if (ProgressThruster != 0F) {
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(CalibrationState other) {
      if (other == null) {
        return;
      }
      // Only non-default values overwrite, so merging cannot clear a field: merging a message with
      // Status Unspecified and ProgressThruster 0 leaves this message's Status and
      // ProgressThruster as they were.
      if (other.Status != global::Velvivik.Protocol.Protobuf.CalibrationState.Types.Status.Unspecified) {
        Status = other.Status;
      }
      if (other.ProgressXPositive != 0F) {
        ProgressXPositive = other.ProgressXPositive;
      }
      if (other.ProgressXNegative != 0F) {
        ProgressXNegative = other.ProgressXNegative;
      }
      if (other.ProgressYPositive != 0F) {
        ProgressYPositive = other.ProgressYPositive;
      }
      if (other.ProgressYNegative != 0F) {
        ProgressYNegative = other.ProgressYNegative;
      }
      if (other.ProgressZPositive != 0F) {
        ProgressZPositive = other.ProgressZPositive;
      }
      if (other.ProgressZNegative != 0F) {
        ProgressZNegative = other.ProgressZNegative;
      }
      if (other.ProgressThruster != 0F) {
        ProgressThruster = other.ProgressThruster;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Delegates to the library, which drives InternalMergeFrom; fields already set stay unless
      // the stream carries them.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 in the low three bits marks a group end, which ends this message's field loop.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any unrecognised tag lands here, including a known field number sent with an
            // unexpected wire type, such as field 2 as a varint (tag 16).
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // The cast accepts any number, so a Status outside the declared members is kept as is
            // and written back unchanged.
            Status = (global::Velvivik.Protocol.Protobuf.CalibrationState.Types.Status) input.ReadEnum();
            break;
          }
          case 21: {
            // A field that appears twice keeps its last value.
            ProgressXPositive = input.ReadFloat();
            break;
          }
          case 29: {
            ProgressXNegative = input.ReadFloat();
            break;
          }
          case 37: {
            ProgressYPositive = input.ReadFloat();
            break;
          }
          case 45: {
            ProgressYNegative = input.ReadFloat();
            break;
          }
          case 53: {
            ProgressZPositive = input.ReadFloat();
            break;
          }
          case 61: {
            ProgressZNegative = input.ReadFloat();
            break;
          }
          case 69: {
            ProgressThruster = input.ReadFloat();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the CalibrationState message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static partial class Types {
      /// <summary>
      /// Numbers a Status field may carry; Unspecified at 0 is the default and is never sent on the
      /// wire.
      /// </summary>
      public enum Status {
        [pbr::OriginalName("STATUS_UNSPECIFIED")] Unspecified = 0,
        [pbr::OriginalName("STATUS_NOT_CALIBRATING")] NotCalibrating = 1,
        [pbr::OriginalName("STATUS_CALIBRATING_NO_AXIS")] CalibratingNoAxis = 2,
        [pbr::OriginalName("STATUS_CALIBRATING_X_POSITIVE")] CalibratingXPositive = 3,
        [pbr::OriginalName("STATUS_CALIBRATING_X_NEGATIVE")] CalibratingXNegative = 4,
        [pbr::OriginalName("STATUS_CALIBRATING_Y_POSITIVE")] CalibratingYPositive = 5,
        [pbr::OriginalName("STATUS_CALIBRATING_Y_NEGATIVE")] CalibratingYNegative = 6,
        [pbr::OriginalName("STATUS_CALIBRATING_Z_POSITIVE")] CalibratingZPositive = 7,
        [pbr::OriginalName("STATUS_CALIBRATING_Z_NEGATIVE")] CalibratingZNegative = 8,
        [pbr::OriginalName("STATUS_CALIBRATING_THRUSTER")] CalibratingThruster = 9,
      }

    }
    #endregion

  }

}

#endregion Designer generated code
