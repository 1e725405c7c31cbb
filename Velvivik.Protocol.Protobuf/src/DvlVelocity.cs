/*
 * Describes one DvlVelocity reading as a protobuf message: a NavigationSensorID, a status integer,
 * two floats, an optional nested Vector3, a flag, and a repeated list of DvlTransducer entries.
 * Parsing goes through Parser and InternalMergeFrom, and output goes through InternalWriteTo,
 * sized in advance by CalculateSize; both walk fields 1 to 7 in order. Scalars are left out when
 * they hold their default, the Vector3 is left out when its reference is null, and the list
 * contributes one length-delimited record per element. Merging overwrites scalars only with
 * non-default values, merges the Vector3 recursively, and appends the transducer list.
 * Unrecognised fields are kept and written back last.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class DvlVelocity : pb::IMessage<DvlVelocity>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser is shared; its factory makes a new DvlVelocity for each parse, so results never
    /// share lists or nested messages.
    /// </summary>
    private static readonly pb::MessageParser<DvlVelocity> _parser = new pb::MessageParser<DvlVelocity>(() => new DvlVelocity());
    /// <summary>
    /// Null until an unrecognised field appears; all readers of it check for null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<DvlVelocity> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Selects this type's descriptor by position in the file descriptor's message list; the
      // index must match the registered order.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[38]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DvlVelocity() {
      // Partial hook; it does nothing unless another part of the class implements OnConstruction.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DvlVelocity(DvlVelocity other) : this() {
      // Enum and scalar fields are copied by value.
      sensorId_ = other.sensorId_;
      status_ = other.status_;
      deltaTime_ = other.deltaTime_;
      fom_ = other.fom_;
      // The nested Vector3 is cloned rather than shared, and stays null when the source has none.
      velocity_ = other.velocity_ != null ? other.velocity_.Clone() : null;
      isWaterTracking_ = other.isWaterTracking_;
      // RepeatedField.Clone also clones each DvlTransducer element, so the copy's list and its
      // entries are independent of the source.
      transducers_ = other.transducers_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public DvlVelocity Clone() {
      return new DvlVelocity(this);
    }

    /// <summary>Field number for the "sensor_id" field.</summary>
    public const int SensorIdFieldNumber = 1;
    /// <summary>
    /// Starts at Unspecified, which the rest of the class treats as unset: it is skipped when
    /// writing, hashing and merging.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.NavigationSensorID sensorId_ = global::Velvivik.Protocol.Protobuf.NavigationSensorID.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.NavigationSensorID SensorId {
      get { return sensorId_; }
      set {
        sensorId_ = value;
      }
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 2;
    /// <summary>
    /// proto3 int32; 0 means unset and is not written.
    /// </summary>
    private int status_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "delta_time" field.</summary>
    public const int DeltaTimeFieldNumber = 3;
    /// <summary>
    /// Written as a fixed 32-bit float; 0F is skipped.
    /// </summary>
    private float deltaTime_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float DeltaTime {
      get { return deltaTime_; }
      set {
        deltaTime_ = value;
      }
    }

    /// <summary>Field number for the "fom" field.</summary>
    public const int FomFieldNumber = 4;
    private float fom_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Fom {
      get { return fom_; }
      set {
        fom_ = value;
      }
    }

    /// <summary>Field number for the "velocity" field.</summary>
    public const int VelocityFieldNumber = 5;
    /// <summary>
    /// Presence is tracked by the reference: null means absent, and an empty Vector3 is still
    /// written as a zero-length record.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.Vector3 velocity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.Vector3 Velocity {
      get { return velocity_; }
      set {
        velocity_ = value;
      }
    }

    /// <summary>Field number for the "is_water_tracking" field.</summary>
    public const int IsWaterTrackingFieldNumber = 6;
    private bool isWaterTracking_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsWaterTracking {
      get { return isWaterTracking_; }
      set {
        isWaterTracking_ = value;
      }
    }

    /// <summary>Field number for the "transducers" field.</summary>
    public const int TransducersFieldNumber = 7;
    /// <summary>
    /// Key 58 is (7 &lt;&lt; 3) | 2, meaning field 7, length-delimited. The codec writes each
    /// element as key, length and body, and parses elements through DvlTransducer.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Velvivik.Protocol.Protobuf.DvlTransducer> _repeated_transducers_codec
        = pb::FieldCodec.ForMessage(58, global::Velvivik.Protocol.Protobuf.DvlTransducer.Parser);
    /// <summary>
    /// Readonly and created up front, so the list is never null. Transducers has no setter, so
    /// callers change its contents in place.
    /// </summary>
    private readonly pbc::RepeatedField<global::Velvivik.Protocol.Protobuf.DvlTransducer> transducers_ = new pbc::RepeatedField<global::Velvivik.Protocol.Protobuf.DvlTransducer>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<global::Velvivik.Protocol.Protobuf.DvlTransducer> Transducers {
      get { return transducers_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Any non-DvlVelocity argument becomes null, which the typed overload reports as unequal.
      return Equals(other as DvlVelocity);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(DvlVelocity other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (SensorId != other.SensorId) return false;
      if (Status != other.Status) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(DeltaTime, other.DeltaTime)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Fom, other.Fom)) return false;
      // object.Equals treats two null vectors as equal and otherwise defers to Vector3's own
      // Equals.
      if (!object.Equals(Velocity, other.Velocity)) return false;
      if (IsWaterTracking != other.IsWaterTracking) return false;
      // The list comparison checks count and then each element in order, so the same entries in a
      // different order are unequal.
      if(!transducers_.Equals(other.transducers_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Only non-default members are XORed into the hash, which matches Equals because default
      // members compare equal.
      if (SensorId != global::Velvivik.Protocol.Protobuf.NavigationSensorID.Unspecified) hash ^= SensorId.GetHashCode();
      if (Status != 0) hash ^= Status.GetHashCode();
      if (DeltaTime != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(DeltaTime);
      if (Fom != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Fom);
      if (velocity_ != null) hash ^= Velocity.GetHashCode();
      if (IsWaterTracking != false) hash ^= IsWaterTracking.GetHashCode();
      // The list is always hashed; an empty list still contributes its own hash value.
      hash ^= transducers_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // JSON-style diagnostic text, also used by the DebuggerDisplay attribute.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Forwards to InternalWriteTo through IBufferMessage.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (SensorId != global::Velvivik.Protocol.Protobuf.NavigationSensorID.Unspecified) {
        // Key 8 is (1 << 3) | 0, meaning field 1 as a varint.
        output.WriteRawTag(8);
        // The enum goes out as its integer value, so numbers without a named member still
        // round-trip.
        output.WriteEnum((int) SensorId);
      }
      if (Status != 0) {
        // Key 16 is (2 << 3) | 0, meaning field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteInt32(Status);
      }
      if (DeltaTime != 0F) {
        // Key 29 is (3 << 3) | 5, meaning field 3 as a fixed 32-bit value.
        output.WriteRawTag(29);
        output.WriteFloat(DeltaTime);
      }
      if (Fom != 0F) {
        // Key 37 is (4 << 3) | 5, meaning field 4 as a fixed 32-bit value.
        output.WriteRawTag(37);
        output.WriteFloat(Fom);
      }
      if (velocity_ != null) {
        // Key 42 is (5 << 3) | 2, meaning field 5, length-delimited; WriteMessage writes the body
        // length and then the body.
        output.WriteRawTag(42);
        output.WriteMessage(Velocity);
      }
      if (IsWaterTracking != false) {
        // Key 48 is (6 << 3) | 0, meaning field 6 as a varint.
        output.WriteRawTag(48);
        output.WriteBool(IsWaterTracking);
      }
      // Writes one keyed, length-prefixed record per element, in list order; an empty list writes
      // nothing.
      transducers_.WriteTo(ref output, _repeated_transducers_codec);
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Has to equal the byte count InternalWriteTo produces, because the length prefix of an
      // enclosing message is taken from it.
      int size = 0;
      if (SensorId != global::Velvivik.Protocol.Protobuf.NavigationSensorID.Unspecified) {
        // One key byte plus the enum's varint length; negative values take 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) SensorId);
      }
      if (Status != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Status);
      }
      if (DeltaTime != 0F) {
        size += 1 + 4;
      }
      if (Fom != 0F) {
        size += 1 + 4;
      }
      if (velocity_ != null) {
        // One key byte plus the nested size, where ComputeMessageSize already includes the length
        // prefix.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Velocity);
      }
      if (IsWaterTracking != false) {
        size += 1 + 1;
      }
      // Each element costs key + length prefix + body. Example: two transducers with 7-byte bodies
      // give 2 × (1 + 1 + 7) = 18 bytes.
      size += transducers_.CalculateSize(_repeated_transducers_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(DvlVelocity other) {
      // A null source is a no-op.
      if (other == null) {
        return;
      }
      // Unspecified never overwrites, so a merge cannot clear a sensor id back to Unspecified.
      if (other.SensorId != global::Velvivik.Protocol.Protobuf.NavigationSensorID.Unspecified) {
        SensorId = other.SensorId;
      }
      if (other.Status != 0) {
        Status = other.Status;
      }
      if (other.DeltaTime != 0F) {
        DeltaTime = other.DeltaTime;
      }
      if (other.Fom != 0F) {
        Fom = other.Fom;
      }
      if (other.velocity_ != null) {
        // An empty Vector3 is created only when this side has none. Fields already set on this
        // side survive unless the source's vector overrides them.
        if (velocity_ == null) {
          Velocity = new global::Velvivik.Protocol.Protobuf.Vector3();
        }
        Velocity.MergeFrom(other.Velocity);
      }
      if (other.IsWaterTracking != false) {
        IsWaterTracking = other.IsWaterTracking;
      }
      // Appends the source's entries after the existing ones with no de-duplication: two lists of
      // 2 become 4. The appended items are the same instances the source holds.
      transducers_.Add(other.transducers_);
      // Unknown fields from both sides are combined; a new set may be allocated.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Decoding happens in InternalMergeFrom, reached through ReadRawMessage.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // A key of 0 marks the end of the input or of the current length limit.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 is an end-group key; returning lets the enclosing group parse finish.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          // Any key not listed below, including a known field number with a different wire type,
          // is kept as an unknown field.
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // The cast does not check the value, so an unnamed number is stored as is rather than
            // rejected.
            SensorId = (global::Velvivik.Protocol.Protobuf.NavigationSensorID) input.ReadEnum();
            break;
          }
          case 16: {
            Status = input.ReadInt32();
            break;
          }
          case 29: {
            DeltaTime = input.ReadFloat();
            break;
          }
          case 37: {
            Fom = input.ReadFloat();
            break;
          }
          case 42: {
            // A repeated field 5 is merged into the same Vector3 rather than replacing it, so its
            // parts accumulate across occurrences.
            if (velocity_ == null) {
              Velocity = new global::Velvivik.Protocol.Protobuf.Vector3();
            }
            input.ReadMessage(Velocity);
            break;
          }
          case 48: {
            IsWaterTracking = input.ReadBool();
            break;
          }
          case 58: {
            // Each key-58 record holds one DvlTransducer, which is parsed and appended; repeated
            // keys grow the list.
            transducers_.AddEntriesFrom(ref input, _repeated_transducers_codec);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
