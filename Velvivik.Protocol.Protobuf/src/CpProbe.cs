/*
 * Holds a single-precision measurement and a validity flag as a protobuf message, and converts it
 * to and from the binary wire format. Reading goes through Parser or MergeFrom(CodedInputStream),
 * which pass control to InternalMergeFrom. Writing goes through WriteTo, which passes control to
 * InternalWriteTo, and CalculateSize predicts how many bytes that path produces. Fields at their
 * zero default are left off the wire, skipped by hashing and ignored by MergeFrom(CpProbe). Tags
 * the parser does not recognise are kept in _unknownFields so they are written back out.
 */
using System;
using System.Diagnostics;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class CpProbe : pb::IMessage<CpProbe>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Null until the parser meets a tag it does not handle or another message's unknown fields are
    /// merged in; GetHashCode, InternalWriteTo and CalculateSize skip it while it is null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// One parser instance is shared by all callers; it builds each message through the
    /// parameterless constructor and then merges input into it.
    /// </summary>
    private static readonly pb::MessageParser<CpProbe> _parser = new pb::MessageParser<CpProbe>(() => new CpProbe());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<CpProbe> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[66]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public CpProbe() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public CpProbe(CpProbe other) : this() {
      // Both fields are value types, so plain assignment already gives an independent copy; only
      // the unknown field set is cloned.
      measurement_ = other.measurement_;
      isMeasurementValid_ = other.isMeasurementValid_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public CpProbe Clone() {
      return new CpProbe(this);
    }

    /// <summary>Field number for the "Measurement" field.</summary>
    public const int MeasurementFieldNumber = 1;
    private float measurement_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public float Measurement {
      get { return measurement_; }
      set {
        measurement_ = value;
      }
    }

    /// <summary>Field number for the "IsMeasurementValid" field.</summary>
    public const int IsMeasurementValidFieldNumber = 2;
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
      return Equals(other as CpProbe);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(CpProbe other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares the float by its bit pattern rather than with ==, so two NaNs with the same bits
      // count as equal while 0 and -0 count as different.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Measurement, other.Measurement)) return false;
      if (IsMeasurementValid != other.IsMeasurementValid) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // The != 0F test also passes -0 as zero, so a message holding -0 hashes the same as one
      // holding 0 even though Equals tells them apart.
      if (Measurement != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Measurement);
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
      // The library's buffered writer calls back into InternalWriteTo below.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tag 13 is (1 << 3) | 5: field 1 with wire type 5, a fixed 32-bit value. Because -0 == 0F,
      // a -0 measurement is not written either and reads back as 0.
      if (Measurement != 0F) {
        output.WriteRawTag(13);
        output.WriteFloat(Measurement);
      }
      if (IsMeasurementValid != false) {
        // Tag 16 is (2 << 3) | 0: field 2 with wire type 0, a varint.
        output.WriteRawTag(16);
        output.WriteBool(IsMeasurementValid);
      }
      if (_unknownFields != null) {
        // Unknown fields are written after the known ones, so tags that were read but not
        // understood are passed on.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Measurement != 0F) {
        // One tag byte plus four fixed bytes; this must match InternalWriteTo, so with both fields
        // set the total is 5 + 2 = 7 bytes.
        size += 1 + 4;
      }
      if (IsMeasurementValid != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(CpProbe other) {
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so a merge can never reset Measurement to 0 or
      // IsMeasurementValid to false.
      if (other.Measurement != 0F) {
        Measurement = other.Measurement;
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
      // Wire type 4 ends a group, so the method returns here and hands control back to the reader
      // that opened the group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any other tag is stored rather than dropped, including a known field number sent
            // with a different wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // If a field appears more than once in the input, each read overwrites the previous one,
          // so the last value wins.
          case 13: {
            Measurement = input.ReadFloat();
            break;
          }
          case 16: {
            IsMeasurementValid = input.ReadBool();
            break;
          }
        }
      }
    }
  }

}
