/*
 * Holds two optional timestamps, two floats and three unsigned counters, and converts them to and
 * from the protobuf binary format. The floats and counters have field numbers 1 to 5 and the
 * timestamps 6 and 7, so writing emits the scalars first, even though the timestamps come first in
 * the copy, size, equality and merge code. Public WriteTo and MergeFrom(stream) hand off to the
 * library, which calls InternalWriteTo and InternalMergeFrom, and CalculateSize must give the
 * exact byte count InternalWriteTo produces. Zero and null are treated as not set throughout, and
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
  public sealed partial class MedusaSpectrometerData : pb::IMessage<MedusaSpectrometerData>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser shared by all callers; its factory creates a fresh empty instance for each parse.
    /// </summary>
    private static readonly pb::MessageParser<MedusaSpectrometerData> _parser = new pb::MessageParser<MedusaSpectrometerData>(() => new MedusaSpectrometerData());
    /// <summary>
    /// Null until an unrecognized field arrives, so every use below checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<MedusaSpectrometerData> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this type's descriptor by position in the schema's message list; that position
      // must match the schema's message order.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[72]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MedusaSpectrometerData() {
      // Hook for another part of this partial class; without an implementation the call does
      // nothing.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MedusaSpectrometerData(MedusaSpectrometerData other) : this() {
      // Timestamps are cloned so the copy owns its own instances; the five scalars are plain
      // values and copy directly.
      droneTime_ = other.droneTime_ != null ? other.droneTime_.Clone() : null;
      sensorTime_ = other.sensorTime_ != null ? other.sensorTime_.Clone() : null;
      realtime_ = other.realtime_;
      livetime_ = other.livetime_;
      total_ = other.total_;
      countrate_ = other.countrate_;
      cosmics_ = other.cosmics_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MedusaSpectrometerData Clone() {
      return new MedusaSpectrometerData(this);
    }

    /// <summary>Field number for the "drone_time" field.</summary>
    public const int DroneTimeFieldNumber = 6;
    /// <summary>
    /// Null means absent; a non-null Timestamp is written even when its seconds and nanos are both
    /// zero.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp droneTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp DroneTime {
      get { return droneTime_; }
      set {
        droneTime_ = value;
      }
    }

    /// <summary>Field number for the "sensor_time" field.</summary>
    public const int SensorTimeFieldNumber = 7;
    private global::Google.Protobuf.WellKnownTypes.Timestamp sensorTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp SensorTime {
      get { return sensorTime_; }
      set {
        sensorTime_ = value;
      }
    }

    /// <summary>Field number for the "realtime" field.</summary>
    public const int RealtimeFieldNumber = 1;
    /// <summary>
    /// Fields 1 and 2 go on the wire as fixed four-byte floats, while the three uint fields go as
    /// varints.
    /// </summary>
    private float realtime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Realtime {
      get { return realtime_; }
      set {
        realtime_ = value;
      }
    }

    /// <summary>Field number for the "livetime" field.</summary>
    public const int LivetimeFieldNumber = 2;
    private float livetime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Livetime {
      get { return livetime_; }
      set {
        livetime_ = value;
      }
    }

    /// <summary>Field number for the "total" field.</summary>
    public const int TotalFieldNumber = 3;
    /// <summary>
    /// Varint-encoded, so small values are short: 100 takes one byte and 300 takes two.
    /// </summary>
    private uint total_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Total {
      get { return total_; }
      set {
        total_ = value;
      }
    }

    /// <summary>Field number for the "countrate" field.</summary>
    public const int CountrateFieldNumber = 4;
    private uint countrate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Countrate {
      get { return countrate_; }
      set {
        countrate_ = value;
      }
    }

    /// <summary>Field number for the "cosmics" field.</summary>
    public const int CosmicsFieldNumber = 5;
    private uint cosmics_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Cosmics {
      get { return cosmics_; }
      set {
        cosmics_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The cast yields null for other types, which the typed overload answers with false.
      return Equals(other as MedusaSpectrometerData);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(MedusaSpectrometerData other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals compares timestamps by content and treats two nulls as equal and a null
      // against a value as unequal.
      if (!object.Equals(DroneTime, other.DroneTime)) return false;
      if (!object.Equals(SensorTime, other.SensorTime)) return false;
      // Bitwise float comparison: identical NaNs are equal, and 0 and -0 are not.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Realtime, other.Realtime)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Livetime, other.Livetime)) return false;
      if (Total != other.Total) return false;
      if (Countrate != other.Countrate) return false;
      if (Cosmics != other.Cosmics) return false;
      // Unrecognized fields must match too.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Only non-default fields are mixed in by XOR, so an empty message hashes to 1 and any
      // messages equal under Equals hash the same.
      int hash = 1;
      if (droneTime_ != null) hash ^= DroneTime.GetHashCode();
      if (sensorTime_ != null) hash ^= SensorTime.GetHashCode();
      if (Realtime != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Realtime);
      if (Livetime != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Livetime);
      if (Total != 0) hash ^= Total.GetHashCode();
      if (Countrate != 0) hash ^= Countrate.GetHashCode();
      if (Cosmics != 0) hash ^= Cosmics.GetHashCode();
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
      // Tag = field number times 8 plus wire type: 13 and 21 are fields 1 and 2 as fixed 32-bit,
      // 24, 32 and 40 are fields 3 to 5 as varints, 50 and 58 are fields 6 and 7 length-delimited.
      if (Realtime != 0F) {
        output.WriteRawTag(13);
        output.WriteFloat(Realtime);
      }
      if (Livetime != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(Livetime);
      }
      if (Total != 0) {
        output.WriteRawTag(24);
        output.WriteUInt32(Total);
      }
      if (Countrate != 0) {
        output.WriteRawTag(32);
        output.WriteUInt32(Countrate);
      }
      if (Cosmics != 0) {
        output.WriteRawTag(40);
        output.WriteUInt32(Cosmics);
      }
      // Timestamps come after the scalars because their field numbers are higher; the output
      // follows field-number order, not the declaration order above.
      if (droneTime_ != null) {
        output.WriteRawTag(50);
        output.WriteMessage(DroneTime);
      }
      if (sensorTime_ != null) {
        output.WriteRawTag(58);
        output.WriteMessage(SensorTime);
      }
      // Preserved unknown fields are appended after every known field.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // The order of the terms here does not matter, only that each condition matches
      // InternalWriteTo; a mismatch would give a length prefix that disagrees with the bytes
      // written.
      int size = 0;
      if (droneTime_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DroneTime);
      }
      if (sensorTime_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(SensorTime);
      }
      if (Realtime != 0F) {
        size += 1 + 4;
      }
      if (Livetime != 0F) {
        size += 1 + 4;
      }
      if (Total != 0) {
        // For example, Total = 1000 needs a two-byte varint, so this adds 1 + 2 = 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Total);
      }
      if (Countrate != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Countrate);
      }
      if (Cosmics != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Cosmics);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(MedusaSpectrometerData other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Timestamps merge into the existing ones, with an empty target created first when this side
      // has none.
      if (other.droneTime_ != null) {
        if (droneTime_ == null) {
          DroneTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        DroneTime.MergeFrom(other.DroneTime);
      }
      if (other.sensorTime_ != null) {
        if (sensorTime_ == null) {
          SensorTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        SensorTime.MergeFrom(other.SensorTime);
      }
      // Only non-default source values overwrite, so a 0 in the source keeps this message's value.
      if (other.Realtime != 0F) {
        Realtime = other.Realtime;
      }
      if (other.Livetime != 0F) {
        Livetime = other.Livetime;
      }
      if (other.Total != 0) {
        Total = other.Total;
      }
      if (other.Countrate != 0) {
        Countrate = other.Countrate;
      }
      if (other.Cosmics != 0) {
        Cosmics = other.Cosmics;
      }
      // MergeFrom returns the set to keep and can start from null, so the result is assigned back.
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
      // A tag of 0 means the input or the current length limit is used up.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 ends a group; parsing stops and returns to whoever opened the group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unlisted tags, including known field numbers with the wrong wire type, are preserved
            // rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Each float case reads exactly four bytes; if the same tag appears twice, the later
          // value wins.
          case 13: {
            Realtime = input.ReadFloat();
            break;
          }
          case 21: {
            Livetime = input.ReadFloat();
            break;
          }
          // Counters are read as varints; for example, the bytes 0xE8 0x07 decode to 104 + 7 × 128
          // = 1000.
          case 24: {
            Total = input.ReadUInt32();
            break;
          }
          case 32: {
            Countrate = input.ReadUInt32();
            break;
          }
          case 40: {
            Cosmics = input.ReadUInt32();
            break;
          }
          // A repeated drone_time entry merges into the timestamp already read instead of
          // replacing it.
          case 50: {
            if (droneTime_ == null) {
              DroneTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(DroneTime);
            break;
          }
          case 58: {
            // Same rule for sensor_time: it is created on first sight, and later entries merge
            // into it.
            if (sensorTime_ == null) {
              SensorTime = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(SensorTime);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
