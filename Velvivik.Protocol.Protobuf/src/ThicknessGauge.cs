/*
 * Holds a thickness reading, an echo count, a sound velocity and a validity flag as a protobuf
 * message, and converts it to and from the binary wire format. Parsing enters through Parser or
 * MergeFrom(CodedInputStream) and lands in InternalMergeFrom, which switches on each tag.
 * Serialising enters through WriteTo and lands in InternalWriteTo, whose output CalculateSize must
 * size exactly. Each field is treated as unset at its zero default: it is not written, not hashed
 * and not copied by MergeFrom(ThicknessGauge). Unrecognised tags are held in _unknownFields and
 * emitted after the four known fields.
 */
using System;
using System.Diagnostics;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class ThicknessGauge : pb::IMessage<ThicknessGauge>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Null until an unrecognised tag is parsed or merged in; every use except Equals and the copy
    /// constructor is guarded by a null check.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// Shared by all callers; it news up an empty ThicknessGauge and merges the input into it.
    /// </summary>
    private static readonly pb::MessageParser<ThicknessGauge> _parser = new pb::MessageParser<ThicknessGauge>(() => new ThicknessGauge());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<ThicknessGauge> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[65]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ThicknessGauge() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ThicknessGauge(ThicknessGauge other) : this() {
      // All four fields are value types, so assignment copies them fully; only the unknown field
      // set is cloned.
      thicknessMeasurement_ = other.thicknessMeasurement_;
      echoCount_ = other.echoCount_;
      soundVelocity_ = other.soundVelocity_;
      isMeasurementValid_ = other.isMeasurementValid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public ThicknessGauge Clone() {
      return new ThicknessGauge(this);
    }

    /// <summary>Field number for the "ThicknessMeasurement" field.</summary>
    public const int ThicknessMeasurementFieldNumber = 1;
    private float thicknessMeasurement_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public float ThicknessMeasurement {
      get { return thicknessMeasurement_; }
      set {
        thicknessMeasurement_ = value;
      }
    }

    /// <summary>Field number for the "EchoCount" field.</summary>
    public const int EchoCountFieldNumber = 2;
    private uint echoCount_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint EchoCount {
      get { return echoCount_; }
      set {
        echoCount_ = value;
      }
    }

    /// <summary>Field number for the "SoundVelocity" field.</summary>
    public const int SoundVelocityFieldNumber = 3;
    private uint soundVelocity_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public uint SoundVelocity {
      get { return soundVelocity_; }
      set {
        soundVelocity_ = value;
      }
    }

    /// <summary>Field number for the "IsMeasurementValid" field.</summary>
    public const int IsMeasurementValidFieldNumber = 4;
    private bool isMeasurementValid_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool IsMeasurementValid {
      get { return isMeasurementValid_; }
      set {
        isMeasurementValid_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ThicknessGauge);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(ThicknessGauge other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The float is compared bit for bit, so identical NaNs match and 0 differs from -0; the two
      // integers and the flag use ordinary equality.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ThicknessMeasurement, other.ThicknessMeasurement)) return false;
      if (EchoCount != other.EchoCount) return false;
      if (SoundVelocity != other.SoundVelocity) return false;
      if (IsMeasurementValid != other.IsMeasurementValid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Each field contributes to the hash only when non-zero; -0 passes the != 0F test as zero,
      // so it hashes like 0.
      if (ThicknessMeasurement != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ThicknessMeasurement);
      if (EchoCount != 0) hash ^= EchoCount.GetHashCode();
      if (SoundVelocity != 0) hash ^= SoundVelocity.GetHashCode();
      if (IsMeasurementValid != false) hash ^= IsMeasurementValid.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 13 = (1 << 3) | 5: field 1 as a fixed 32-bit value. Fields are written in field-number
      // order.
      if (ThicknessMeasurement != 0F) {
        output.WriteRawTag(13);
        output.WriteFloat(ThicknessMeasurement);
      }
      if (EchoCount != 0) {
        // Tag 16 = (2 << 3) | 0: field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteUInt32(EchoCount);
      }
      if (SoundVelocity != 0) {
        // Tag 24 = (3 << 3) | 0: field 3 as a varint.
        output.WriteRawTag(24);
        output.WriteUInt32(SoundVelocity);
      }
      if (IsMeasurementValid != false) {
        // Tag 32 = (4 << 3) | 0: field 4 as a varint holding 1.
        output.WriteRawTag(32);
        output.WriteBool(IsMeasurementValid);
      }
      // Unknown fields come last, so data the parser kept but did not understand is passed on.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (ThicknessMeasurement != 0F) {
        // One tag byte plus four fixed bytes for the float.
        size += 1 + 4;
      }
      if (EchoCount != 0) {
        // ComputeUInt32Size gives the varint length, from 1 to 5 bytes. For example, an EchoCount
        // of 300 needs 2 bytes, so this field costs 1 + 2 = 3 bytes.
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(EchoCount);
      }
      if (SoundVelocity != 0) {
        size += 1 + pb::CodedOutputStream.ComputeUInt32Size(SoundVelocity);
      }
      if (IsMeasurementValid != false) {
        // One tag byte plus one byte for true. If every field is set, with an EchoCount of 300 and
        // a SoundVelocity of 5000 (2 varint bytes), the total is 5 + 3 + 3 + 2 = 13 bytes.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(ThicknessGauge other) {
      // Merging null changes nothing.
      if (other == null) {
        return;
      }
      // Only non-zero source values overwrite, so a merge can never reset a field back to 0 or
      // false.
      if (other.ThicknessMeasurement != 0F) {
        ThicknessMeasurement = other.ThicknessMeasurement;
      }
      if (other.EchoCount != 0) {
        EchoCount = other.EchoCount;
      }
      if (other.SoundVelocity != 0) {
        SoundVelocity = other.SoundVelocity;
      }
      if (other.IsMeasurementValid != false) {
        IsMeasurementValid = other.IsMeasurementValid;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 is an end-group marker; the method returns so the reader that opened the group
      // can consume it.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Tags not matched below are stored rather than lost; this includes a known field
            // number arriving with a different wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 13: {
            // Each case overwrites the field, so if a tag repeats in the input, the last
            // occurrence wins.
            ThicknessMeasurement = input.ReadFloat();
            break;
          }
          case 16: {
            // Reads a varint into the uint field; SoundVelocity below is read the same way.
            EchoCount = input.ReadUInt32();
            break;
          }
          case 24: {
            SoundVelocity = input.ReadUInt32();
            break;
          }
          case 32: {
            IsMeasurementValid = input.ReadBool();
            break;
          }
        }
      }
    }
  }

}
