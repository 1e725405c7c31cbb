/*
 * Holds one multibeam ping as a protocol buffer message: four double settings, a frequency mode,
 * three unsigned counts, a list of float bearings, raw ping bytes, a device id and an optional
 * timestamp. Callers set values through the properties, then CalculateSize and WriteTo encode
 * them, writing each field only when it differs from its default, while Parser or
 * MergeFrom(CodedInputStream) decode bytes back through InternalMergeFrom. Tags the type does not
 * know are kept in _unknownFields and written back out, so a read-then-write round trip keeps
 * them. Equals, GetHashCode and MergeFrom all treat a default value the same as an absent field.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class MultibeamPing : pb::IMessage<MultibeamPing>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser shared by all callers; its factory makes an empty message that parsing then
    /// fills.
    /// </summary>
    private static readonly pb::MessageParser<MultibeamPing> _parser = new pb::MessageParser<MultibeamPing>(() => new MultibeamPing());
    /// <summary>
    /// Fields read under tags this type does not recognise; stays null until the first such field
    /// arrives, and is written after all known fields.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<MultibeamPing> Parser { get { return _parser; } }

    /// <summary>
    /// Looks the type up by its position in the shared file descriptor's message list, so that
    /// position has to match the order of messages in that descriptor.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[73]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    /// <summary>
    /// OnConstruction is a partial hook; with no body declared for it, the call does nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MultibeamPing() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Copies other: scalars and the ByteString are assigned, while the bearings list and the
    /// timestamp are cloned, so later edits to the copy's list or timestamp leave other unchanged.
    /// Passing null throws, since other is dereferenced at once.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MultibeamPing(MultibeamPing other) : this() {
      range_ = other.range_;
      gain_ = other.gain_;
      frequency_ = other.frequency_;
      speedOfSoundUsed_ = other.speedOfSoundUsed_;
      frequencyMode_ = other.frequencyMode_;
      numberOfRanges_ = other.numberOfRanges_;
      numberOfBeams_ = other.numberOfBeams_;
      step_ = other.step_;
      bearings_ = other.bearings_.Clone();
      pingData_ = other.pingData_;
      deviceId_ = other.deviceId_;
      frameGenerationTimestamp_ = other.frameGenerationTimestamp_ != null ? other.frameGenerationTimestamp_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MultibeamPing Clone() {
      return new MultibeamPing(this);
    }

    /// <summary>Field number for the "range" field.</summary>
    public const int RangeFieldNumber = 1;
    /// <summary>
    /// Defaults to 0, and 0 also means the field is left out when writing, so an unset range and a
    /// range of 0 look the same on the wire.
    /// </summary>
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
    public const int GainFieldNumber = 2;
    private double gain_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Gain {
      get { return gain_; }
      set {
        gain_ = value;
      }
    }

    /// <summary>Field number for the "frequency" field.</summary>
    public const int FrequencyFieldNumber = 3;
    private double frequency_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double Frequency {
      get { return frequency_; }
      set {
        frequency_ = value;
      }
    }

    /// <summary>Field number for the "speed_of_sound_used" field.</summary>
    public const int SpeedOfSoundUsedFieldNumber = 4;
    private double speedOfSoundUsed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public double SpeedOfSoundUsed {
      get { return speedOfSoundUsed_; }
      set {
        speedOfSoundUsed_ = value;
      }
    }

    /// <summary>Field number for the "frequency_mode" field.</summary>
    public const int FrequencyModeFieldNumber = 5;
    /// <summary>
    /// Starts at Unspecified; when parsing, any int read off the wire is cast in, so this can hold
    /// values outside the named members.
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

    /// <summary>Field number for the "number_of_ranges" field.</summary>
    public const int NumberOfRangesFieldNumber = 6;
    /// <summary>
    /// The three counts are unsigned and sent as varints, so a small value such as 4 takes one byte
    /// after its tag.
    /// </summary>
    private uint numberOfRanges_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint NumberOfRanges {
      get { return numberOfRanges_; }
      set {
        numberOfRanges_ = value;
      }
    }

    /// <summary>Field number for the "number_of_beams" field.</summary>
    public const int NumberOfBeamsFieldNumber = 7;
    private uint numberOfBeams_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint NumberOfBeams {
      get { return numberOfBeams_; }
      set {
        numberOfBeams_ = value;
      }
    }

    /// <summary>Field number for the "step" field.</summary>
    public const int StepFieldNumber = 8;
    private uint step_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public uint Step {
      get { return step_; }
      set {
        step_ = value;
      }
    }

    /// <summary>Field number for the "bearings" field.</summary>
    public const int BearingsFieldNumber = 9;
    /// <summary>
    /// Codec for field 9 under tag 74, which is (9 &lt;&lt; 3) | 2, the length-delimited form; with
    /// it the list is written as one length-prefixed block of 4-byte floats.
    /// </summary>
    private static readonly pb::FieldCodec<float> _repeated_bearings_codec
        = pb::FieldCodec.ForFloat(74);
    /// <summary>
    /// The reference is read-only: callers change the contents through Bearings but cannot replace
    /// the list, so it is never null.
    /// </summary>
    private readonly pbc::RepeatedField<float> bearings_ = new pbc::RepeatedField<float>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pbc::RepeatedField<float> Bearings {
      get { return bearings_; }
    }

    /// <summary>Field number for the "ping_data" field.</summary>
    public const int PingDataFieldNumber = 10;
    /// <summary>
    /// Starts as ByteString.Empty and the setter rejects null, so PingData is never null and Length
    /// can be tested without a null check.
    /// </summary>
    private pb::ByteString pingData_ = pb::ByteString.Empty;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public pb::ByteString PingData {
      get { return pingData_; }
      set {
        pingData_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "device_id" field.</summary>
    public const int DeviceIdFieldNumber = 11;
    /// <summary>
    /// Starts at Unspecified and, like FrequencyMode, is written only when it differs from that
    /// value.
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

    /// <summary>Field number for the "frame_generation_timestamp" field.</summary>
    public const int FrameGenerationTimestampFieldNumber = 12;
    /// <summary>
    /// Null means absent; unlike the scalar fields, presence here is tracked by null rather than by
    /// a default value, so an empty Timestamp is still present.
    /// </summary>
    private global::Google.Protobuf.WellKnownTypes.Timestamp frameGenerationTimestamp_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Google.Protobuf.WellKnownTypes.Timestamp FrameGenerationTimestamp {
      get { return frameGenerationTimestamp_; }
      set {
        frameGenerationTimestamp_ = value;
      }
    }

    /// <summary>
    /// Forwards to the typed overload; anything that is not a MultibeamPing becomes null there and
    /// gives false.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as MultibeamPing);
    }

    /// <summary>
    /// Compares field by field and stops at the first difference. Doubles are compared by their bit
    /// patterns, so two NaNs with the same bits are equal while 0.0 and -0.0 are not. object.Equals
    /// lets two null timestamps match, and the unknown fields must match as well.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(MultibeamPing other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Range, other.Range)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Gain, other.Gain)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(Frequency, other.Frequency)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(SpeedOfSoundUsed, other.SpeedOfSoundUsed)) return false;
      if (FrequencyMode != other.FrequencyMode) return false;
      if (NumberOfRanges != other.NumberOfRanges) return false;
      if (NumberOfBeams != other.NumberOfBeams) return false;
      if (Step != other.Step) return false;
      if(!bearings_.Equals(other.bearings_)) return false;
      if (PingData != other.PingData) return false;
      if (DeviceId != other.DeviceId) return false;
      if (!object.Equals(FrameGenerationTimestamp, other.FrameGenerationTimestamp)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// XORs each non-default field's hash into a starting value of 1; skipping defaults keeps equal
    /// messages hashing alike. The message is mutable, so its hash changes when a field or the
    /// bearings list changes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      if (Range != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Range);
      if (Gain != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Gain);
      if (Frequency != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(Frequency);
      if (SpeedOfSoundUsed != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(SpeedOfSoundUsed);
      if (FrequencyMode != global::Velvivik.Protocol.Protobuf.MultibeamFrequencyMode.Unspecified) hash ^= FrequencyMode.GetHashCode();
      if (NumberOfRanges != 0) hash ^= NumberOfRanges.GetHashCode();
      if (NumberOfBeams != 0) hash ^= NumberOfBeams.GetHashCode();
      if (Step != 0) hash ^= Step.GetHashCode();
      hash ^= bearings_.GetHashCode();
      if (PingData.Length != 0) hash ^= PingData.GetHashCode();
      if (DeviceId != global::Velvivik.Protocol.Protobuf.GuestPortDeviceID.Unspecified) hash ^= DeviceId.GetHashCode();
      if (frameGenerationTimestamp_ != null) hash ^= FrameGenerationTimestamp.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    /// <summary>
    /// Renders the message as JSON text meant for debugging output.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    /// <summary>
    /// Hands the message to the stream, which calls InternalWriteTo below through IBufferMessage.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes fields in ascending field number, each as a one-byte tag then its value. A tag is
    /// (field &lt;&lt; 3) | wire type: Range gives (1 &lt;&lt; 3) | 1 = 9, the 64-bit form, and
    /// FrequencyMode gives (5 &lt;&lt; 3) | 0 = 40, a varint. Defaults are skipped, so a new
    /// message writes nothing but any unknown fields.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // A negative zero also passes as equal to 0D here, so it is not written and reads back as
      // positive zero.
      if (Range != 0D) {
        output.WriteRawTag(9);
        output.WriteDouble(Range);
      }
      if (Gain != 0D) {
        output.WriteRawTag(17);
        output.WriteDouble(Gain);
      }
      if (Frequency != 0D) {
        output.WriteRawTag(25);
        output.WriteDouble(Frequency);
      }
      if (SpeedOfSoundUsed != 0D) {
        output.WriteRawTag(33);
        output.WriteDouble(SpeedOfSoundUsed);
      }
      if (FrequencyMode != global::Velvivik.Protocol.Protobuf.MultibeamFrequencyMode.Unspecified) {
        output.WriteRawTag(40);
        output.WriteEnum((int) FrequencyMode);
      }
      if (NumberOfRanges != 0) {
        output.WriteRawTag(48);
        output.WriteUInt32(NumberOfRanges);
      }
      if (NumberOfBeams != 0) {
        output.WriteRawTag(56);
        output.WriteUInt32(NumberOfBeams);
      }
      if (Step != 0) {
        output.WriteRawTag(64);
        output.WriteUInt32(Step);
      }
      // Writes nothing for an empty list; otherwise tag 74, the byte length, then the floats back
      // to back.
      bearings_.WriteTo(ref output, _repeated_bearings_codec);
      if (PingData.Length != 0) {
        output.WriteRawTag(82);
        output.WriteBytes(PingData);
      }
      if (DeviceId != global::Velvivik.Protocol.Protobuf.GuestPortDeviceID.Unspecified) {
        output.WriteRawTag(88);
        output.WriteEnum((int) DeviceId);
      }
      // Tag 98 is (12 << 3) | 2: the timestamp goes out as a length-prefixed nested message, even
      // when all its own fields are zero.
      if (frameGenerationTimestamp_ != null) {
        output.WriteRawTag(98);
        output.WriteMessage(FrameGenerationTimestamp);
      }
      // Unknown fields always go last, after every known field.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Uses the same conditions as InternalWriteTo, so the two must stay in step. A double costs a
    /// tag byte plus 8 fixed bytes, so a ping with only Range and Gain set is 18 bytes. A varint
    /// costs 1 plus its encoded length, so NumberOfBeams = 300 adds 1 + 2 = 3.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Range != 0D) {
        size += 1 + 8;
      }
      if (Gain != 0D) {
        size += 1 + 8;
      }
      if (Frequency != 0D) {
        size += 1 + 8;
      }
      if (SpeedOfSoundUsed != 0D) {
        size += 1 + 8;
      }
      if (FrequencyMode != global::Velvivik.Protocol.Protobuf.MultibeamFrequencyMode.Unspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) FrequencyMode);
      }
      if (NumberOfRanges != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NumberOfRanges);
      }
      if (NumberOfBeams != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(NumberOfBeams);
      }
      if (Step != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(Step);
      }
      // Returns 0 for an empty list; otherwise it counts the tag, the length prefix and 4 bytes
      // per float.
      size += bearings_.CalculateSize(_repeated_bearings_codec);
      if (PingData.Length != 0) {
        // ComputeBytesSize counts the length prefix as well as the bytes themselves.
        size += 1 + pb::CodedOutputStream.ComputeBytesSize(PingData);
      }
      if (DeviceId != global::Velvivik.Protocol.Protobuf.GuestPortDeviceID.Unspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) DeviceId);
      }
      if (frameGenerationTimestamp_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(FrameGenerationTimestamp);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Overlays other onto this message. A scalar is copied only when other's value is non-default,
    /// so a Range of 5 merged with other's 0 stays 5, while other's 7 replaces it. A null other
    /// changes nothing.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(MultibeamPing other) {
      if (other == null) {
        return;
      }
      if (other.Range != 0D) {
        Range = other.Range;
      }
      if (other.Gain != 0D) {
        Gain = other.Gain;
      }
      if (other.Frequency != 0D) {
        Frequency = other.Frequency;
      }
      if (other.SpeedOfSoundUsed != 0D) {
        SpeedOfSoundUsed = other.SpeedOfSoundUsed;
      }
      if (other.FrequencyMode != global::Velvivik.Protocol.Protobuf.MultibeamFrequencyMode.Unspecified) {
        FrequencyMode = other.FrequencyMode;
      }
      if (other.NumberOfRanges != 0) {
        NumberOfRanges = other.NumberOfRanges;
      }
      if (other.NumberOfBeams != 0) {
        NumberOfBeams = other.NumberOfBeams;
      }
      if (other.Step != 0) {
        Step = other.Step;
      }
      // Bearings are appended, not replaced: merging [1, 2] with [3] gives [1, 2, 3].
      bearings_.Add(other.bearings_);
      if (other.PingData.Length != 0) {
        PingData = other.PingData;
      }
      if (other.DeviceId != global::Velvivik.Protocol.Protobuf.GuestPortDeviceID.Unspecified) {
        DeviceId = other.DeviceId;
      }
      // A present timestamp is merged into this one's, making an empty one first if needed; its
      // fields follow the same non-default rule.
      if (other.frameGenerationTimestamp_ != null) {
        if (frameGenerationTimestamp_ == null) {
          FrameGenerationTimestamp = new global::Google.Protobuf.WellKnownTypes.Timestamp();
        }
        FrameGenerationTimestamp.MergeFrom(other.FrameGenerationTimestamp);
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    /// <summary>
    /// Decoding entry point: the stream calls InternalMergeFrom below, and fields already set stay
    /// unless the input carries them.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0 at the end of the input. A tag whose low three bits are 4
    /// ends a group, so the loop stops and returns to the enclosing reader.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognised tags are stored rather than dropped, so WriteTo can write them back
            // later.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // When a scalar tag occurs more than once, the last value read wins.
          case 9: {
            Range = input.ReadDouble();
            break;
          }
          case 17: {
            Gain = input.ReadDouble();
            break;
          }
          case 25: {
            Frequency = input.ReadDouble();
            break;
          }
          case 33: {
            SpeedOfSoundUsed = input.ReadDouble();
            break;
          }
          case 40: {
            FrequencyMode = (global::Velvivik.Protocol.Protobuf.MultibeamFrequencyMode) input.ReadEnum();
            break;
          }
          case 48: {
            NumberOfRanges = input.ReadUInt32();
            break;
          }
          case 56: {
            NumberOfBeams = input.ReadUInt32();
            break;
          }
          case 64: {
            Step = input.ReadUInt32();
            break;
          }
          // Accepts both encodings of field 9: 74 is the length-prefixed block and 77 is (9 << 3)
          // | 5, a single 4-byte float. Either way the entries are appended to what the list
          // already holds.
          case 74:
          case 77: {
            bearings_.AddEntriesFrom(ref input, _repeated_bearings_codec);
            break;
          }
          case 82: {
            PingData = input.ReadBytes();
            break;
          }
          case 88: {
            DeviceId = (global::Velvivik.Protocol.Protobuf.GuestPortDeviceID) input.ReadEnum();
            break;
          }
          // Repeated occurrences of tag 98 merge into the same timestamp instead of replacing it.
          case 98: {
            if (frameGenerationTimestamp_ == null) {
              FrameGenerationTimestamp = new global::Google.Protobuf.WellKnownTypes.Timestamp();
            }
            input.ReadMessage(FrameGenerationTimestamp);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
