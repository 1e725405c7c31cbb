/*
 * Holds one message of camera settings in the Protocol Buffers binary format. It has int, float,
 * bool and enum fields, each with its own field number, and an UnknownFieldSet that keeps any
 * field this type does not recognise. Parsing enters through Parser or MergeFrom(CodedInputStream)
 * and ends in InternalMergeFrom. Writing enters through WriteTo and ends in InternalWriteTo, and
 * CalculateSize must report exactly the byte count that InternalWriteTo emits. A field at its
 * default (0, 0F, false or Unspecified) counts as absent everywhere: it is not written, sized,
 * hashed or merged, so a new field must follow that rule in every one of these methods.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class CameraParameters : pb::IMessage<CameraParameters>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One shared parser for the type; its factory hands every parse a fresh, empty instance, so
    /// parsed messages never share state.
    /// </summary>
    private static readonly pb::MessageParser<CameraParameters> _parser = new pb::MessageParser<CameraParameters>(() => new CameraParameters());
    /// <summary>
    /// Stays null until an unrecognised tag is read or merged in; every method that touches it
    /// checks for null first, and a null set adds nothing to the size, the hash or the output.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<CameraParameters> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's entry by position from the schema descriptor's message list.
      // Reflection-based code, including the JSON text that ToString builds, relies on this entry,
      // so the index has to keep matching the schema's message order.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[57]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CameraParameters() {
      // Runs the partial hook declared below; when no implementing declaration exists, the C#
      // language drops the call, so the constructor leaves every field at its initial default.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CameraParameters(CameraParameters other) : this() {
      // Every field is an int, float, bool or enum, so plain assignment already gives a fully
      // independent copy; only the unknown-field set is a reference and needs its own handling.
      h264Bitrate_ = other.h264Bitrate_;
      mjpgBitrate_ = other.mjpgBitrate_;
      exposure_ = other.exposure_;
      whiteBalance_ = other.whiteBalance_;
      hue_ = other.hue_;
      gain_ = other.gain_;
      brightness_ = other.brightness_;
      contrast_ = other.contrast_;
      saturation_ = other.saturation_;
      gamma_ = other.gamma_;
      sharpness_ = other.sharpness_;
      backlightCompensation_ = other.backlightCompensation_;
      denoise_ = other.denoise_;
      ehdrEnabled_ = other.ehdrEnabled_;
      ehdrExposureMinNumber_ = other.ehdrExposureMinNumber_;
      ehdrExposureMaxNumber_ = other.ehdrExposureMaxNumber_;
      resolution_ = other.resolution_;
      streamResolution_ = other.streamResolution_;
      recordingResolution_ = other.recordingResolution_;
      streamingProtocol_ = other.streamingProtocol_;
      framerate_ = other.framerate_;
      camera_ = other.camera_;
      // The unknown fields are cloned rather than assigned, so that a later merge into either
      // message does not also change the other one.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CameraParameters Clone() {
      // Returns a deep copy via the copy constructor; editing the clone leaves this instance
      // untouched.
      return new CameraParameters(this);
    }

    /// <summary>Field number for the "h264_bitrate" field.</summary>
    public const int H264BitrateFieldNumber = 1;
    /// <summary>
    /// Field numbers do not follow declaration order (Gain is 9, Brightness 12, the Resolution
    /// enums 6, 10 and 11). What appears on the wire is each field's number, not its place in the
    /// class, and the serialisation code below is ordered by that number.
    /// </summary>
    private int h264Bitrate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int H264Bitrate {
      get { return h264Bitrate_; }
      set {
        h264Bitrate_ = value;
      }
    }

    /// <summary>Field number for the "mjpg_bitrate" field.</summary>
    public const int MjpgBitrateFieldNumber = 2;
    private int mjpgBitrate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int MjpgBitrate {
      get { return mjpgBitrate_; }
      set {
        mjpgBitrate_ = value;
      }
    }

    /// <summary>Field number for the "exposure" field.</summary>
    public const int ExposureFieldNumber = 3;
    private int exposure_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Exposure {
      get { return exposure_; }
      set {
        exposure_ = value;
      }
    }

    /// <summary>Field number for the "white_balance" field.</summary>
    public const int WhiteBalanceFieldNumber = 4;
    private int whiteBalance_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int WhiteBalance {
      get { return whiteBalance_; }
      set {
        whiteBalance_ = value;
      }
    }

    /// <summary>Field number for the "hue" field.</summary>
    public const int HueFieldNumber = 5;
    private int hue_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Hue {
      get { return hue_; }
      set {
        hue_ = value;
      }
    }

    /// <summary>Field number for the "gain" field.</summary>
    public const int GainFieldNumber = 9;
    /// <summary>
    /// Gain is the only float field; equality and hashing for it go through a bitwise comparer
    /// rather than ==.
    /// </summary>
    private float gain_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Gain {
      get { return gain_; }
      set {
        gain_ = value;
      }
    }

    /// <summary>Field number for the "brightness" field.</summary>
    public const int BrightnessFieldNumber = 12;
    private int brightness_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Brightness {
      get { return brightness_; }
      set {
        brightness_ = value;
      }
    }

    /// <summary>Field number for the "contrast" field.</summary>
    public const int ContrastFieldNumber = 13;
    private int contrast_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Contrast {
      get { return contrast_; }
      set {
        contrast_ = value;
      }
    }

    /// <summary>Field number for the "saturation" field.</summary>
    public const int SaturationFieldNumber = 14;
    private int saturation_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Saturation {
      get { return saturation_; }
      set {
        saturation_ = value;
      }
    }

    /// <summary>Field number for the "gamma" field.</summary>
    public const int GammaFieldNumber = 15;
    private int gamma_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Gamma {
      get { return gamma_; }
      set {
        gamma_ = value;
      }
    }

    /// <summary>Field number for the "sharpness" field.</summary>
    public const int SharpnessFieldNumber = 16;
    private int sharpness_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Sharpness {
      get { return sharpness_; }
      set {
        sharpness_ = value;
      }
    }

    /// <summary>Field number for the "backlight_compensation" field.</summary>
    public const int BacklightCompensationFieldNumber = 17;
    private int backlightCompensation_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int BacklightCompensation {
      get { return backlightCompensation_; }
      set {
        backlightCompensation_ = value;
      }
    }

    /// <summary>Field number for the "denoise" field.</summary>
    public const int DenoiseFieldNumber = 18;
    private int denoise_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int Denoise {
      get { return denoise_; }
      set {
        denoise_ = value;
      }
    }

    /// <summary>Field number for the "ehdr_enabled" field.</summary>
    public const int EhdrEnabledFieldNumber = 21;
    /// <summary>
    /// A false value is the default and is handled like an absent field, so only true ever reaches
    /// the wire.
    /// </summary>
    private bool ehdrEnabled_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool EhdrEnabled {
      get { return ehdrEnabled_; }
      set {
        ehdrEnabled_ = value;
      }
    }

    /// <summary>Field number for the "ehdr_exposure_min_number" field.</summary>
    public const int EhdrExposureMinNumberFieldNumber = 22;
    private int ehdrExposureMinNumber_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int EhdrExposureMinNumber {
      get { return ehdrExposureMinNumber_; }
      set {
        ehdrExposureMinNumber_ = value;
      }
    }

    /// <summary>Field number for the "ehdr_exposure_max_number" field.</summary>
    public const int EhdrExposureMaxNumberFieldNumber = 23;
    private int ehdrExposureMaxNumber_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int EhdrExposureMaxNumber {
      get { return ehdrExposureMaxNumber_; }
      set {
        ehdrExposureMaxNumber_ = value;
      }
    }

    /// <summary>Field number for the "resolution" field.</summary>
    public const int ResolutionFieldNumber = 6;
    /// <summary>
    /// Enum fields start at Unspecified, which plays the same role as 0 for the int fields: it
    /// marks the field as unset and is never written.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.Resolution resolution_ = global::Velvivik.Protocol.Protobuf.Resolution.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.Resolution Resolution {
      get { return resolution_; }
      set {
        resolution_ = value;
      }
    }

    /// <summary>Field number for the "stream_resolution" field.</summary>
    public const int StreamResolutionFieldNumber = 10;
    private global::Velvivik.Protocol.Protobuf.Resolution streamResolution_ = global::Velvivik.Protocol.Protobuf.Resolution.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.Resolution StreamResolution {
      get { return streamResolution_; }
      set {
        streamResolution_ = value;
      }
    }

    /// <summary>Field number for the "recording_resolution" field.</summary>
    public const int RecordingResolutionFieldNumber = 11;
    private global::Velvivik.Protocol.Protobuf.Resolution recordingResolution_ = global::Velvivik.Protocol.Protobuf.Resolution.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.Resolution RecordingResolution {
      get { return recordingResolution_; }
      set {
        recordingResolution_ = value;
      }
    }

    /// <summary>Field number for the "streaming_protocol" field.</summary>
    public const int StreamingProtocolFieldNumber = 20;
    private global::Velvivik.Protocol.Protobuf.StreamingProtocol streamingProtocol_ = global::Velvivik.Protocol.Protobuf.StreamingProtocol.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.StreamingProtocol StreamingProtocol {
      get { return streamingProtocol_; }
      set {
        streamingProtocol_ = value;
      }
    }

    /// <summary>Field number for the "framerate" field.</summary>
    public const int FramerateFieldNumber = 7;
    private global::Velvivik.Protocol.Protobuf.Framerate framerate_ = global::Velvivik.Protocol.Protobuf.Framerate.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.Framerate Framerate {
      get { return framerate_; }
      set {
        framerate_ = value;
      }
    }

    /// <summary>Field number for the "camera" field.</summary>
    public const int CameraFieldNumber = 8;
    private global::Velvivik.Protocol.Protobuf.Camera camera_ = global::Velvivik.Protocol.Protobuf.Camera.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.Camera Camera {
      get { return camera_; }
      set {
        camera_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // The "as" cast yields null for any object that is not a CameraParameters, and the typed
      // overload returns false for null.
      return Equals(other as CameraParameters);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(CameraParameters other) {
      // A null argument is never equal; comparing an instance with itself short-circuits to true
      // before any field is read.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (H264Bitrate != other.H264Bitrate) return false;
      if (MjpgBitrate != other.MjpgBitrate) return false;
      if (Exposure != other.Exposure) return false;
      if (WhiteBalance != other.WhiteBalance) return false;
      if (Hue != other.Hue) return false;
      // Compares the bit patterns of the floats, so two NaN values with identical bits are equal
      // and 0.0 differs from -0.0; this keeps Equals reflexive even when Gain is NaN.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Gain, other.Gain)) return false;
      if (Brightness != other.Brightness) return false;
      if (Contrast != other.Contrast) return false;
      if (Saturation != other.Saturation) return false;
      if (Gamma != other.Gamma) return false;
      if (Sharpness != other.Sharpness) return false;
      if (BacklightCompensation != other.BacklightCompensation) return false;
      if (Denoise != other.Denoise) return false;
      if (EhdrEnabled != other.EhdrEnabled) return false;
      if (EhdrExposureMinNumber != other.EhdrExposureMinNumber) return false;
      if (EhdrExposureMaxNumber != other.EhdrExposureMaxNumber) return false;
      if (Resolution != other.Resolution) return false;
      if (StreamResolution != other.StreamResolution) return false;
      if (RecordingResolution != other.RecordingResolution) return false;
      if (StreamingProtocol != other.StreamingProtocol) return false;
      if (Framerate != other.Framerate) return false;
      if (Camera != other.Camera) return false;
      // object.Equals treats two null sets as equal, so two messages with no unknown fields match
      // when every named field matches.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each field that is not at its default, so unset and
      // default-valued fields add nothing, just as they change nothing on the wire. For example,
      // H264Bitrate = 5 with all else default gives 1 ^ 5 = 4, since an int hashes to its own
      // value.
      int hash = 1;
      if (H264Bitrate != 0) hash ^= H264Bitrate.GetHashCode();
      if (MjpgBitrate != 0) hash ^= MjpgBitrate.GetHashCode();
      if (Exposure != 0) hash ^= Exposure.GetHashCode();
      if (WhiteBalance != 0) hash ^= WhiteBalance.GetHashCode();
      if (Hue != 0) hash ^= Hue.GetHashCode();
      // Uses the same bitwise comparer as Equals so that messages that are equal always hash
      // alike.
      if (Gain != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Gain);
      if (Brightness != 0) hash ^= Brightness.GetHashCode();
      if (Contrast != 0) hash ^= Contrast.GetHashCode();
      if (Saturation != 0) hash ^= Saturation.GetHashCode();
      if (Gamma != 0) hash ^= Gamma.GetHashCode();
      if (Sharpness != 0) hash ^= Sharpness.GetHashCode();
      if (BacklightCompensation != 0) hash ^= BacklightCompensation.GetHashCode();
      if (Denoise != 0) hash ^= Denoise.GetHashCode();
      if (EhdrEnabled != false) hash ^= EhdrEnabled.GetHashCode();
      if (EhdrExposureMinNumber != 0) hash ^= EhdrExposureMinNumber.GetHashCode();
      if (EhdrExposureMaxNumber != 0) hash ^= EhdrExposureMaxNumber.GetHashCode();
      if (Resolution != global::Velvivik.Protocol.Protobuf.Resolution.Unspecified) hash ^= Resolution.GetHashCode();
      if (StreamResolution != global::Velvivik.Protocol.Protobuf.Resolution.Unspecified) hash ^= StreamResolution.GetHashCode();
      if (RecordingResolution != global::Velvivik.Protocol.Protobuf.Resolution.Unspecified) hash ^= RecordingResolution.GetHashCode();
      if (StreamingProtocol != global::Velvivik.Protocol.Protobuf.StreamingProtocol.Unspecified) hash ^= StreamingProtocol.GetHashCode();
      if (Framerate != global::Velvivik.Protocol.Protobuf.Framerate.Unspecified) hash ^= Framerate.GetHashCode();
      if (Camera != global::Velvivik.Protocol.Protobuf.Camera.Unspecified) hash ^= Camera.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON text for diagnostics, with the field names taken from the
      // descriptor.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls back into InternalWriteTo below, which does the actual encoding.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each tag byte is (field number << 3) | wire type. Tag 8 is field 1 with wire type 0
      // (varint), 16 is field 2, and so on. Fields go out in ascending field-number order.
      if (H264Bitrate != 0) {
        output.WriteRawTag(8);
        output.WriteInt32(H264Bitrate);
      }
      if (MjpgBitrate != 0) {
        output.WriteRawTag(16);
        output.WriteInt32(MjpgBitrate);
      }
      if (Exposure != 0) {
        output.WriteRawTag(24);
        output.WriteInt32(Exposure);
      }
      if (WhiteBalance != 0) {
        output.WriteRawTag(32);
        output.WriteInt32(WhiteBalance);
      }
      if (Hue != 0) {
        output.WriteRawTag(40);
        output.WriteInt32(Hue);
      }
      if (Resolution != global::Velvivik.Protocol.Protobuf.Resolution.Unspecified) {
        output.WriteRawTag(48);
        output.WriteEnum((int) Resolution);
      }
      if (Framerate != global::Velvivik.Protocol.Protobuf.Framerate.Unspecified) {
        output.WriteRawTag(56);
        output.WriteEnum((int) Framerate);
      }
      if (Camera != global::Velvivik.Protocol.Protobuf.Camera.Unspecified) {
        output.WriteRawTag(64);
        output.WriteEnum((int) Camera);
      }
      // Tag 77 is (9 << 3) | 5: field 9 with wire type 5, a fixed 4-byte little-endian float.
      // Since -0.0F == 0F holds, a negative-zero Gain is also skipped here.
      if (Gain != 0F) {
        output.WriteRawTag(77);
        output.WriteFloat(Gain);
      }
      if (StreamResolution != global::Velvivik.Protocol.Protobuf.Resolution.Unspecified) {
        output.WriteRawTag(80);
        output.WriteEnum((int) StreamResolution);
      }
      if (RecordingResolution != global::Velvivik.Protocol.Protobuf.Resolution.Unspecified) {
        output.WriteRawTag(88);
        output.WriteEnum((int) RecordingResolution);
      }
      if (Brightness != 0) {
        output.WriteRawTag(96);
        output.WriteInt32(Brightness);
      }
      if (Contrast != 0) {
        output.WriteRawTag(104);
        output.WriteInt32(Contrast);
      }
      if (Saturation != 0) {
        output.WriteRawTag(112);
        output.WriteInt32(Saturation);
      }
      if (Gamma != 0) {
        output.WriteRawTag(120);
        output.WriteInt32(Gamma);
      }
      if (Sharpness != 0) {
        // Field 16 gives tag 16 << 3 = 128, which needs two varint bytes: 128 (the low seven bits,
        // all zero, with the continuation bit set) followed by 1. Every field numbered 16 or
        // higher writes such a two-byte tag.
        output.WriteRawTag(128, 1);
        output.WriteInt32(Sharpness);
      }
      if (BacklightCompensation != 0) {
        output.WriteRawTag(136, 1);
        output.WriteInt32(BacklightCompensation);
      }
      if (Denoise != 0) {
        output.WriteRawTag(144, 1);
        output.WriteInt32(Denoise);
      }
      if (StreamingProtocol != global::Velvivik.Protocol.Protobuf.StreamingProtocol.Unspecified) {
        // Tag 160 is field 20 with wire type 0, encoded as the two varint bytes 160, 1.
        output.WriteRawTag(160, 1);
        output.WriteEnum((int) StreamingProtocol);
      }
      if (EhdrEnabled != false) {
        output.WriteRawTag(168, 1);
        // Tag 168 is field 21 (varint); the bool is written as a single byte, 1.
        output.WriteBool(EhdrEnabled);
      }
      if (EhdrExposureMinNumber != 0) {
        output.WriteRawTag(176, 1);
        output.WriteInt32(EhdrExposureMinNumber);
      }
      if (EhdrExposureMaxNumber != 0) {
        output.WriteRawTag(184, 1);
        output.WriteInt32(EhdrExposureMaxNumber);
      }
      // Unknown fields go out last and unchanged, so data from fields this type does not know
      // survives a read-and-write round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must mirror InternalWriteTo field for field: the same zero checks, the same tag lengths. A
      // mismatch would make the length recorded for this message differ from the bytes actually
      // written when it is nested inside another message.
      int size = 0;
      if (H264Bitrate != 0) {
        // One byte of tag plus the varint length of the value. For example, H264Bitrate = 300
        // needs 2 varint bytes, so this adds 3. A negative int32 is sign-extended to 64 bits and
        // always takes 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(H264Bitrate);
      }
      if (MjpgBitrate != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(MjpgBitrate);
      }
      if (Exposure != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Exposure);
      }
      if (WhiteBalance != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(WhiteBalance);
      }
      if (Hue != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Hue);
      }
      if (Gain != 0F) {
        // A float is always the one-byte tag plus 4 fixed bytes, whatever its value.
        size += 1 + 4;
      }
      if (Brightness != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Brightness);
      }
      if (Contrast != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Contrast);
      }
      if (Saturation != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Saturation);
      }
      if (Gamma != 0) {
        size += 1 + pb::CodedOutputStream.ComputeInt32Size(Gamma);
      }
      if (Sharpness != 0) {
        // Fields numbered 16 and above carry a two-byte tag, hence the 2 here and for the other
        // high-numbered fields below.
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Sharpness);
      }
      if (BacklightCompensation != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(BacklightCompensation);
      }
      if (Denoise != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(Denoise);
      }
      if (EhdrEnabled != false) {
        // Two tag bytes plus one byte for the bool value.
        size += 2 + 1;
      }
      if (EhdrExposureMinNumber != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(EhdrExposureMinNumber);
      }
      if (EhdrExposureMaxNumber != 0) {
        size += 2 + pb::CodedOutputStream.ComputeInt32Size(EhdrExposureMaxNumber);
      }
      if (Resolution != global::Velvivik.Protocol.Protobuf.Resolution.Unspecified) {
        // Enums are sized as varints of their int value, the same way InternalWriteTo writes them.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Resolution);
      }
      if (StreamResolution != global::Velvivik.Protocol.Protobuf.Resolution.Unspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) StreamResolution);
      }
      if (RecordingResolution != global::Velvivik.Protocol.Protobuf.Resolution.Unspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) RecordingResolution);
      }
      if (StreamingProtocol != global::Velvivik.Protocol.Protobuf.StreamingProtocol.Unspecified) {
        size += 2 + pb::CodedOutputStream.ComputeEnumSize((int) StreamingProtocol);
      }
      if (Framerate != global::Velvivik.Protocol.Protobuf.Framerate.Unspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Framerate);
      }
      if (Camera != global::Velvivik.Protocol.Protobuf.Camera.Unspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Camera);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(CameraParameters other) {
      // Merging from null does nothing.
      if (other == null) {
        return;
      }
      // Only non-default values overwrite this instance, so a merge can set fields but never reset
      // one back to 0, false or Unspecified; the only way to clear a field is to assign it
      // directly.
      if (other.H264Bitrate != 0) {
        H264Bitrate = other.H264Bitrate;
      }
      if (other.MjpgBitrate != 0) {
        MjpgBitrate = other.MjpgBitrate;
      }
      if (other.Exposure != 0) {
        Exposure = other.Exposure;
      }
      if (other.WhiteBalance != 0) {
        WhiteBalance = other.WhiteBalance;
      }
      if (other.Hue != 0) {
        Hue = other.Hue;
      }
      if (other.Gain != 0F) {
        Gain = other.Gain;
      }
      if (other.Brightness != 0) {
        Brightness = other.Brightness;
      }
      if (other.Contrast != 0) {
        Contrast = other.Contrast;
      }
      if (other.Saturation != 0) {
        Saturation = other.Saturation;
      }
      if (other.Gamma != 0) {
        Gamma = other.Gamma;
      }
      if (other.Sharpness != 0) {
        Sharpness = other.Sharpness;
      }
      if (other.BacklightCompensation != 0) {
        BacklightCompensation = other.BacklightCompensation;
      }
      if (other.Denoise != 0) {
        Denoise = other.Denoise;
      }
      if (other.EhdrEnabled != false) {
        EhdrEnabled = other.EhdrEnabled;
      }
      if (other.EhdrExposureMinNumber != 0) {
        EhdrExposureMinNumber = other.EhdrExposureMinNumber;
      }
      if (other.EhdrExposureMaxNumber != 0) {
        EhdrExposureMaxNumber = other.EhdrExposureMaxNumber;
      }
      if (other.Resolution != global::Velvivik.Protocol.Protobuf.Resolution.Unspecified) {
        Resolution = other.Resolution;
      }
      if (other.StreamResolution != global::Velvivik.Protocol.Protobuf.Resolution.Unspecified) {
        StreamResolution = other.StreamResolution;
      }
      if (other.RecordingResolution != global::Velvivik.Protocol.Protobuf.Resolution.Unspecified) {
        RecordingResolution = other.RecordingResolution;
      }
      if (other.StreamingProtocol != global::Velvivik.Protocol.Protobuf.StreamingProtocol.Unspecified) {
        StreamingProtocol = other.StreamingProtocol;
      }
      if (other.Framerate != global::Velvivik.Protocol.Protobuf.Framerate.Unspecified) {
        Framerate = other.Framerate;
      }
      if (other.Camera != global::Velvivik.Protocol.Protobuf.Camera.Unspecified) {
        Camera = other.Camera;
      }
      // Combines the two unknown-field sets instead of replacing this instance's set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // ReadRawMessage calls back into InternalMergeFrom. Fields read from the stream overwrite
      // the current values, while fields missing from the stream keep them, so parsing into an
      // instance that already holds data is a merge, not a reset.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or at the current length limit, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 marks the end of a group; returning here gives control back to the caller that
      // is reading the enclosing group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // The switch matches on the whole tag, so an unknown field number, or a known number
            // that arrives with a different wire type, lands here and is kept in the unknown
            // fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // If a field appears more than once in the input, each read overwrites the last, so the
          // final occurrence wins.
          case 8: {
            H264Bitrate = input.ReadInt32();
            break;
          }
          case 16: {
            MjpgBitrate = input.ReadInt32();
            break;
          }
          case 24: {
            Exposure = input.ReadInt32();
            break;
          }
          case 32: {
            WhiteBalance = input.ReadInt32();
            break;
          }
          case 40: {
            Hue = input.ReadInt32();
            break;
          }
          case 48: {
            // The raw number is cast to the enum without a range check, so a value not declared in
            // Resolution is kept as that number.
            Resolution = (global::Velvivik.Protocol.Protobuf.Resolution) input.ReadEnum();
            break;
          }
          case 56: {
            Framerate = (global::Velvivik.Protocol.Protobuf.Framerate) input.ReadEnum();
            break;
          }
          case 64: {
            Camera = (global::Velvivik.Protocol.Protobuf.Camera) input.ReadEnum();
            break;
          }
          // Tag 77 is field 9 as a fixed 32-bit value; the same field sent as a varint would take
          // the default branch.
          case 77: {
            Gain = input.ReadFloat();
            break;
          }
          case 80: {
            StreamResolution = (global::Velvivik.Protocol.Protobuf.Resolution) input.ReadEnum();
            break;
          }
          case 88: {
            RecordingResolution = (global::Velvivik.Protocol.Protobuf.Resolution) input.ReadEnum();
            break;
          }
          case 96: {
            Brightness = input.ReadInt32();
            break;
          }
          case 104: {
            Contrast = input.ReadInt32();
            break;
          }
          case 112: {
            Saturation = input.ReadInt32();
            break;
          }
          case 120: {
            Gamma = input.ReadInt32();
            break;
          }
          // ReadTag decodes the full varint, so the two bytes 128, 1 written for Sharpness arrive
          // here as the single tag value 128.
          case 128: {
            Sharpness = input.ReadInt32();
            break;
          }
          case 136: {
            BacklightCompensation = input.ReadInt32();
            break;
          }
          case 144: {
            Denoise = input.ReadInt32();
            break;
          }
          case 160: {
            StreamingProtocol = (global::Velvivik.Protocol.Protobuf.StreamingProtocol) input.ReadEnum();
            break;
          }
          case 168: {
            // Field 21; any nonzero varint reads as true.
            EhdrEnabled = input.ReadBool();
            break;
          }
          case 176: {
            EhdrExposureMinNumber = input.ReadInt32();
            break;
          }
          case 184: {
            // Field 23, the highest field number here; tag 184 is 23 << 3.
            EhdrExposureMaxNumber = input.ReadInt32();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
