/*
 * Reports a charge status and a level as a protocol buffers message, with ChargeStatus declared as
 * an enum inside the nested Types class. Parsing runs from Parser or MergeFrom(CodedInputStream)
 * into InternalMergeFrom, and writing runs from WriteTo into InternalWriteTo. CalculateSize
 * predicts the byte count the writer will produce. An Unspecified status and a level of 0 are
 * defaults and are never written, while unknown tags are kept and written back after the known
 * fields. Level is compared and hashed bit by bit rather than with ordinary float equality.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class SurfaceUnitBatteryInfo : pb::IMessage<SurfaceUnitBatteryInfo>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<SurfaceUnitBatteryInfo> _parser = new pb::MessageParser<SurfaceUnitBatteryInfo>(() => new SurfaceUnitBatteryInfo());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<SurfaceUnitBatteryInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 81 in the shared file descriptor's message list selects this type's descriptor.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[81]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SurfaceUnitBatteryInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SurfaceUnitBatteryInfo(SurfaceUnitBatteryInfo other) : this() {
      // Enum and float copy by value, so the new message is independent apart from the cloned
      // unknown fields.
      status_ = other.status_;
      level_ = other.level_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public SurfaceUnitBatteryInfo Clone() {
      return new SurfaceUnitBatteryInfo(this);
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 1;
    /// <summary>
    /// Starts at Unspecified, the zero value, which is also what the field reads as when it is
    /// absent from the input.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.SurfaceUnitBatteryInfo.Types.ChargeStatus status_ = global::Velvivik.Protocol.Protobuf.SurfaceUnitBatteryInfo.Types.ChargeStatus.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.SurfaceUnitBatteryInfo.Types.ChargeStatus Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 2;
    /// <summary>
    /// No range is enforced here; any float, including negative values or NaN, is stored and sent
    /// as given.
    /// </summary>
    private float level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as SurfaceUnitBatteryInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(SurfaceUnitBatteryInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (Status != other.Status) return false;
      // Bitwise comparison makes a NaN equal to a NaN with the same bits, keeping Equals
      // reflexive, and treats 0.0 and -0.0 as different.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Level, other.Level)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Status != global::Velvivik.Protocol.Protobuf.SurfaceUnitBatteryInfo.Types.ChargeStatus.Unspecified) hash ^= Status.GetHashCode();
      // The hash uses the same bitwise comparer so it stays consistent with Equals.
      if (Level != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Level);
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
      if (Status != global::Velvivik.Protocol.Protobuf.SurfaceUnitBatteryInfo.Types.ChargeStatus.Unspecified) {
        // Tag 8 is field 1 as a varint; the enum goes out as its int value.
        output.WriteRawTag(8);
        output.WriteEnum((int) Status);
      }
      // NaN passes this check and is written. Tag 21 is field 2 with wire type 5: (2 << 3) | 5 =
      // 21, a fixed 4-byte float.
      if (Level != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(Level);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Status != global::Velvivik.Protocol.Protobuf.SurfaceUnitBatteryInfo.Types.ChargeStatus.Unspecified) {
        // ComputeEnumSize sizes the int as a varint: Charge (2) takes one byte, so the field adds
        // 1 + 1 = 2.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      if (Level != 0F) {
        // Fixed 32-bit wire type: one tag byte plus exactly four bytes, whatever the value.
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(SurfaceUnitBatteryInfo other) {
      if (other == null) {
        return;
      }
      // Defaults never overwrite, so a merge cannot reset Status to Unspecified or Level to 0.
      if (other.Status != global::Velvivik.Protocol.Protobuf.SurfaceUnitBatteryInfo.Types.ChargeStatus.Unspecified) {
        Status = other.Status;
      }
      if (other.Level != 0F) {
        Level = other.Level;
      }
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
      // Wire type 4 marks an end group; parsing of this message stops here.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognised tags go into _unknownFields instead of being discarded.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // The cast does not check the number, so an undeclared value such as 7 is kept in
            // Status as (ChargeStatus)7 and is not moved into _unknownFields.
            Status = (global::Velvivik.Protocol.Protobuf.SurfaceUnitBatteryInfo.Types.ChargeStatus) input.ReadEnum();
            break;
          }
          case 21: {
            // A repeated tag 21 overwrites, so the last level read wins.
            Level = input.ReadFloat();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the SurfaceUnitBatteryInfo message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static partial class Types {
      /// <summary>
      /// These numbers are the values sent on the wire; Unspecified = 0 is the default that the
      /// message leaves off the wire.
      /// </summary>
      public enum ChargeStatus {
        [pbr::OriginalName("CHARGE_STATUS_UNSPECIFIED")] Unspecified = 0,
        [pbr::OriginalName("CHARGE_STATUS_DISCHARGE")] Discharge = 1,
        [pbr::OriginalName("CHARGE_STATUS_CHARGE")] Charge = 2,
        [pbr::OriginalName("CHARGE_STATUS_CHARGE_ERROR")] ChargeError = 3,
      }

    }
    #endregion

  }

}

#endregion Designer generated code
