/*
 * Holds one configuration record of eleven scalar fields (three enums, four doubles, two bools, an
 * enum device id and a uint) as a Google.Protobuf message. The properties hold the values. WriteTo
 * and CalculateSize produce the binary wire form, and Parser and the MergeFrom overloads read it
 * back; both directions go through InternalWriteTo and InternalMergeFrom, which the library calls
 * via WriteRawMessage and ReadRawMessage. Fields follow proto3 rules: a field at its zero or
 * Unspecified default is never written, hashed or merged, so "default" and "absent" look the same.
 * Tags this type does not define are kept in _unknownFields and written back out, so they survive
 * a parse-and-write round trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class MultibeamConfig : pb::IMessage<MultibeamConfig>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory makes a fresh MultibeamConfig for every parse, so parsed
    /// messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<MultibeamConfig> _parser = new pb::MessageParser<MultibeamConfig>(() => new MultibeamConfig());
    /// <summary>
    /// Stays null until a parse or merge meets a tag this type does not define; every reader of it
    /// checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<MultibeamConfig> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks up this message's descriptor by its position in the shared file descriptor's message
      // list, which reflection and JSON formatting rely on.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[74]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MultibeamConfig() {
      // Runs the partial hook before any copy or parse fills the fields; if no partial
      // implementation exists, C# drops the call.
      OnConstruction();
    }

    /// <summary>
    /// Optional extension point, declared without a body so another part of this partial class can
    /// supply one.
    /// </summary>
    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MultibeamConfig(MultibeamConfig other) : this() {
      // Every known field is a value type or enum, so plain assignment gives a fully independent
      // copy.
      frequencyMode_ = other.frequencyMode_;
      pingRate_ = other.pingRate_;
      gammaCorrection_ = other.gammaCorrection_;
      gainAssist_ = other.gainAssist_;
      gainBoost_ = other.gainBoost_;
      maximumNumberOfBeams_ = other.maximumNumberOfBeams_;
      range_ = other.range_;
      gain_ = other.gain_;
      salinity_ = other.salinity_;
      deviceId_ = other.deviceId_;
      bandwidthLimit_ = other.bandwidthLimit_;
      // The unknown-field set is cloned rather than shared, so later merges into either message do
      // not affect the other.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MultibeamConfig Clone() {
      // Deep copy through the copy constructor above; the result compares Equal to this message.
      return new MultibeamConfig(this);
    }

    /// <summary>Field number for the "frequency_mode" field.</summary>
    public const int FrequencyModeFieldNumber = 1;
    /// <summary>
    /// Unspecified is the enum's zero value, so a message left at this default writes no bytes for
    /// the field.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.MultibeamFrequencyMode frequencyMode_ = global::Velvivik.Protocol.Protobuf.MultibeamFrequencyMode.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.MultibeamFrequencyMode FrequencyMode {
      get { return frequencyMode_; }
      set {
        frequencyMode_ = value;
      }
    }

    /// <summary>Field number for the "ping_rate" field.</summary>
    public const int PingRateFieldNumber = 2;
    /// <summary>
    /// Default Unspecified (0) means "not set" on the wire; the enum members are declared in Types
    /// below.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.MultibeamConfig.Types.PingRate pingRate_ = global::Velvivik.Protocol.Protobuf.MultibeamConfig.Types.PingRate.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.MultibeamConfig.Types.PingRate PingRate {
      get { return pingRate_; }
      set {
        pingRate_ = value;
      }
    }

    /// <summary>Field number for the "gamma_correction" field.</summary>
    public const int GammaCorrectionFieldNumber = 3;
    /// <summary>
    /// Sent as a fixed 8-byte double (wire type 1), so any non-zero value costs 9 bytes with its
    /// tag.
    /// </summary>
    private double gammaCorrection_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double GammaCorrection {
      get { return gammaCorrection_; }
      set {
        gammaCorrection_ = value;
      }
    }

    /// <summary>Field number for the "gain_assist" field.</summary>
    public const int GainAssistFieldNumber = 4;
    private bool gainAssist_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool GainAssist {
      get { return gainAssist_; }
      set {
        gainAssist_ = value;
      }
    }

    /// <summary>Field number for the "gain_boost" field.</summary>
    public const int GainBoostFieldNumber = 11;
    /// <summary>
    /// Field number 11 although declared fifth, so InternalWriteTo writes it last, after
    /// bandwidth_limit (10).
    /// </summary>
    private bool gainBoost_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool GainBoost {
      get { return gainBoost_; }
      set {
        gainBoost_ = value;
      }
    }

    /// <summary>Field number for the "maximum_number_of_beams" field.</summary>
    public const int MaximumNumberOfBeamsFieldNumber = 5;
    /// <summary>
    /// Holds a code from Types.MaximumNumberOfBeams, not a beam count; see that enum for the
    /// mapping.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.MultibeamConfig.Types.MaximumNumberOfBeams maximumNumberOfBeams_ = global::Velvivik.Protocol.Protobuf.MultibeamConfig.Types.MaximumNumberOfBeams.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.MultibeamConfig.Types.MaximumNumberOfBeams MaximumNumberOfBeams {
      get { return maximumNumberOfBeams_; }
      set {
        maximumNumberOfBeams_ = value;
      }
    }

    /// <summary>Field number for the "range" field.</summary>
    public const int RangeFieldNumber = 6;
    private double range_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Range {
      get { return range_; }
      set {
        range_ = value;
      }
    }

    /// <summary>Field number for the "gain" field.</summary>
    public const int GainFieldNumber = 7;
    private double gain_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Gain {
      get { return gain_; }
      set {
        gain_ = value;
      }
    }

    /// <summary>Field number for the "salinity" field.</summary>
    public const int SalinityFieldNumber = 8;
    private double salinity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Salinity {
      get { return salinity_; }
      set {
        salinity_ = value;
      }
    }

    /// <summary>Field number for the "device_id" field.</summary>
    public const int DeviceIdFieldNumber = 9;
    /// <summary>
    /// Zero (Unspecified) means unset and is left out of the encoding like the other enum fields.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.GuestPortDeviceID deviceId_ = global::Velvivik.Protocol.Protobuf.GuestPortDeviceID.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.GuestPortDeviceID DeviceId {
      get { return deviceId_; }
      set {
        deviceId_ = value;
      }
    }

    /// <summary>Field number for the "bandwidth_limit" field.</summary>
    public const int BandwidthLimitFieldNumber = 10;
    /// <summary>
    /// Encoded as a varint, so its size varies from 1 to 5 bytes depending on the value.
    /// </summary>
    private uint bandwidthLimit_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint BandwidthLimit {
      get { return bandwidthLimit_; }
      set {
        bandwidthLimit_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // A null or a different type becomes null through the cast and so compares unequal.
      return Equals(other as MultibeamConfig);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(MultibeamConfig other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      // Same reference short-cuts the field-by-field comparison.
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (FrequencyMode != other.FrequencyMode) return false;
      if (PingRate != other.PingRate) return false;
      // Doubles are compared by bit pattern, so two NaNs with equal bits are equal while 0.0 and
      // -0.0 are not.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(GammaCorrection, other.GammaCorrection)) return false;
      if (GainAssist != other.GainAssist) return false;
      if (GainBoost != other.GainBoost) return false;
      if (MaximumNumberOfBeams != other.MaximumNumberOfBeams) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Range, other.Range)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Gain, other.Gain)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Salinity, other.Salinity)) return false;
      if (DeviceId != other.DeviceId) return false;
      if (BandwidthLimit != other.BandwidthLimit) return false;
      // Unknown fields take part too: two messages with identical known values but different
      // unknown tags are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only fields that differ from their default, so a message with
      // every field at its default and no unknown fields hashes to 1.
      int hash = 1;
      if (FrequencyMode != global::Velvivik.Protocol.Protobuf.MultibeamFrequencyMode.Unspecified) hash ^= FrequencyMode.GetHashCode();
      if (PingRate != global::Velvivik.Protocol.Protobuf.MultibeamConfig.Types.PingRate.Unspecified) hash ^= PingRate.GetHashCode();
      if (GammaCorrection != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(GammaCorrection);
      // Because bool hashes are XORed, GainAssist and GainBoost both true cancel out (1 ^ 1) and
      // hash like both false; equal messages still always hash alike.
      if (GainAssist != false) hash ^= GainAssist.GetHashCode();
      if (GainBoost != false) hash ^= GainBoost.GetHashCode();
      if (MaximumNumberOfBeams != global::Velvivik.Protocol.Protobuf.MultibeamConfig.Types.MaximumNumberOfBeams.Unspecified) hash ^= MaximumNumberOfBeams.GetHashCode();
      if (Range != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Range);
      if (Gain != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Gain);
      if (Salinity != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Salinity);
      if (DeviceId != global::Velvivik.Protocol.Protobuf.GuestPortDeviceID.Unspecified) hash ^= DeviceId.GetHashCode();
      if (BandwidthLimit != 0) hash ^= BandwidthLimit.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Gives the JSON diagnostic form, used by the DebuggerDisplay attribute on the class.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the message to the output stream, which calls InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each tag is the field number shifted left by 3 OR-ed with the wire type: 8 = (1 << 3) | 0
      // for a varint enum.
      if (FrequencyMode != global::Velvivik.Protocol.Protobuf.MultibeamFrequencyMode.Unspecified) {
        output.WriteRawTag(8);
        output.WriteEnum((int) FrequencyMode);
      }
      if (PingRate != global::Velvivik.Protocol.Protobuf.MultibeamConfig.Types.PingRate.Unspecified) {
        output.WriteRawTag(16);
        output.WriteEnum((int) PingRate);
      }
      if (GammaCorrection != 0D) {
        // 25 = (3 << 3) | 1, the fixed 64-bit wire type used for doubles; the same rule gives 49,
        // 57 and 65 for fields 6, 7 and 8.
        output.WriteRawTag(25);
        output.WriteDouble(GammaCorrection);
      }
      if (GainAssist != false) {
        output.WriteRawTag(32);
        output.WriteBool(GainAssist);
      }
      if (MaximumNumberOfBeams != global::Velvivik.Protocol.Protobuf.MultibeamConfig.Types.MaximumNumberOfBeams.Unspecified) {
        output.WriteRawTag(40);
        output.WriteEnum((int) MaximumNumberOfBeams);
      }
      if (Range != 0D) {
        output.WriteRawTag(49);
        output.WriteDouble(Range);
      }
      if (Gain != 0D) {
        output.WriteRawTag(57);
        output.WriteDouble(Gain);
      }
      if (Salinity != 0D) {
        output.WriteRawTag(65);
        output.WriteDouble(Salinity);
      }
      if (DeviceId != global::Velvivik.Protocol.Protobuf.GuestPortDeviceID.Unspecified) {
        output.WriteRawTag(72);
        output.WriteEnum((int) DeviceId);
      }
      if (BandwidthLimit != 0) {
        output.WriteRawTag(80);
        // Tag 80 = (10 << 3) | 0; the value is written as a varint.
        output.WriteUInt32(BandwidthLimit);
      }
      if (GainBoost != false) {
        // Tag 88 = (11 << 3) | 0; written after field 10 to keep the output in field-number order.
        output.WriteRawTag(88);
        output.WriteBool(GainBoost);
      }
      if (_unknownFields != null) {
        // Unknown fields go after all known ones, in the order they were read.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must count exactly the bytes InternalWriteTo emits, under the same default-value
      // conditions. Every tag here takes 1 byte because all field numbers are at most 15, so each
      // tag is below 128.
      int size = 0;
      if (FrequencyMode != global::Velvivik.Protocol.Protobuf.MultibeamFrequencyMode.Unspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) FrequencyMode);
      }
      if (PingRate != global::Velvivik.Protocol.Protobuf.MultibeamConfig.Types.PingRate.Unspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) PingRate);
      }
      if (GammaCorrection != 0D) {
        // 1 tag byte plus 8 bytes of fixed double, 9 bytes in all.
        size += 1 + 8;
      }
      if (GainAssist != false) {
        // 1 tag byte plus the 1-byte varint for true.
        size += 1 + 1;
      }
      if (GainBoost != false) {
        size += 1 + 1;
      }
      if (MaximumNumberOfBeams != global::Velvivik.Protocol.Protobuf.MultibeamConfig.Types.MaximumNumberOfBeams.Unspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MaximumNumberOfBeams);
      }
      if (Range != 0D) {
        size += 1 + 8;
      }
      if (Gain != 0D) {
        size += 1 + 8;
      }
      if (Salinity != 0D) {
        size += 1 + 8;
      }
      if (DeviceId != global::Velvivik.Protocol.Protobuf.GuestPortDeviceID.Unspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DeviceId);
      }
      if (BandwidthLimit != 0) {
        // A varint holds 7 bits per byte, so for example 300 needs 2 bytes and the field costs 3.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(BandwidthLimit);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(MultibeamConfig other) {
      // Merging null leaves this message unchanged rather than throwing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite this message, so a merge can never reset a field. For
      // example, other.Range = 0 leaves this.Range as it was.
      if (other.FrequencyMode != global::Velvivik.Protocol.Protobuf.MultibeamFrequencyMode.Unspecified) {
        FrequencyMode = other.FrequencyMode;
      }
      if (other.PingRate != global::Velvivik.Protocol.Protobuf.MultibeamConfig.Types.PingRate.Unspecified) {
        PingRate = other.PingRate;
      }
      if (other.GammaCorrection != 0D) {
        GammaCorrection = other.GammaCorrection;
      }
      if (other.GainAssist != false) {
        GainAssist = other.GainAssist;
      }
      if (other.GainBoost != false) {
        GainBoost = other.GainBoost;
      }
      if (other.MaximumNumberOfBeams != global::Velvivik.Protocol.Protobuf.MultibeamConfig.Types.MaximumNumberOfBeams.Unspecified) {
        MaximumNumberOfBeams = other.MaximumNumberOfBeams;
      }
      if (other.Range != 0D) {
        Range = other.Range;
      }
      if (other.Gain != 0D) {
        Gain = other.Gain;
      }
      if (other.Salinity != 0D) {
        Salinity = other.Salinity;
      }
      if (other.DeviceId != global::Velvivik.Protocol.Protobuf.GuestPortDeviceID.Unspecified) {
        DeviceId = other.DeviceId;
      }
      if (other.BandwidthLimit != 0) {
        BandwidthLimit = other.BandwidthLimit;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // The stream drives the parse through InternalMergeFrom; fields already set here are
      // overwritten only by tags present in the input.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 marks the end of a group. Stopping here lets an enclosing group parse resume
      // at that tag.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag not matched below, including a known field number with an unexpected wire
            // type, is stored as an unknown field.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // The int is cast without a range check, so enum values outside the declared members
            // are kept as-is and written back unchanged.
            FrequencyMode = (global::Velvivik.Protocol.Protobuf.MultibeamFrequencyMode) input.ReadEnum();
            break;
          }
          case 16: {
            PingRate = (global::Velvivik.Protocol.Protobuf.MultibeamConfig.Types.PingRate) input.ReadEnum();
            break;
          }
          case 25: {
            GammaCorrection = input.ReadDouble();
            break;
          }
          case 32: {
            GainAssist = input.ReadBool();
            break;
          }
          case 40: {
            MaximumNumberOfBeams = (global::Velvivik.Protocol.Protobuf.MultibeamConfig.Types.MaximumNumberOfBeams) input.ReadEnum();
            break;
          }
          case 49: {
            // Tag 49 = (6 << 3) | 1; repeated occurrences of a field in the input overwrite, so
            // the last one wins.
            Range = input.ReadDouble();
            break;
          }
          case 57: {
            Gain = input.ReadDouble();
            break;
          }
          case 65: {
            Salinity = input.ReadDouble();
            break;
          }
          case 72: {
            DeviceId = (global::Velvivik.Protocol.Protobuf.GuestPortDeviceID) input.ReadEnum();
            break;
          }
          case 80: {
            BandwidthLimit = input.ReadUInt32();
            break;
          }
          case 88: {
            // Tag 88 may arrive anywhere in the input; the switch matches it regardless of
            // position.
            GainBoost = input.ReadBool();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the MultibeamConfig message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static partial class Types {
      /// <summary>
      /// Numeric order is not rate order (Highest = 3, Low = 4, Standby = 6), so these values
      /// should not be compared with &lt; or &gt;.
      /// </summary>
      public enum PingRate {
        [pbr::OriginalName("PING_RATE_UNSPECIFIED")] Unspecified = 0,
        [pbr::OriginalName("PING_RATE_NORMAL")] Normal = 1,
        [pbr::OriginalName("PING_RATE_HIGH")] High = 2,
        [pbr::OriginalName("PING_RATE_HIGHEST")] Highest = 3,
        [pbr::OriginalName("PING_RATE_LOW")] Low = 4,
        [pbr::OriginalName("PING_RATE_LOWEST")] Lowest = 5,
        [pbr::OriginalName("PING_RATE_STANDBY")] Standby = 6,
      }

      /// <summary>
      /// The numeric value is a code, not the beam count: Max128 is 1 and Max1024 is 4, so casting
      /// to int does not give the limit.
      /// </summary>
      public enum MaximumNumberOfBeams {
        [pbr::OriginalName("MAXIMUM_NUMBER_OF_BEAMS_UNSPECIFIED")] Unspecified = 0,
        [pbr::OriginalName("MAXIMUM_NUMBER_OF_BEAMS_MAX_128")] Max128 = 1,
        [pbr::OriginalName("MAXIMUM_NUMBER_OF_BEAMS_MAX_256")] Max256 = 2,
        [pbr::OriginalName("MAXIMUM_NUMBER_OF_BEAMS_MAX_512")] Max512 = 3,
        [pbr::OriginalName("MAXIMUM_NUMBER_OF_BEAMS_MAX_1024")] Max1024 = 4,
      }

    }
    #endregion

  }

}

#endregion Designer generated code
