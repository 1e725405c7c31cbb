/*
 * Carries one double-precision duration as a protobuf message and converts it to and from the
 * binary wire format. Reading runs through Parser or MergeFrom(CodedInputStream) into
 * InternalMergeFrom. Writing runs through WriteTo into InternalWriteTo, and CalculateSize must
 * give the same byte count. A zero duration counts as unset: it is not written, not hashed and not
 * copied by MergeFrom(GuestPortRestartInfo). Tags the parser does not recognise are kept in
 * _unknownFields and written back out after the known field.
 */
using System;
using System.Diagnostics;
using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class GuestPortRestartInfo : pb::IMessage<GuestPortRestartInfo>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Stays null until an unrecognised tag is parsed or merged in; writing, sizing and hashing
    /// skip it while it is null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    /// <summary>
    /// A single shared parser that creates empty instances for incoming data to be merged into.
    /// </summary>
    private static readonly pb::MessageParser<GuestPortRestartInfo> _parser = new pb::MessageParser<GuestPortRestartInfo>(() => new GuestPortRestartInfo());

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<GuestPortRestartInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // The descriptor is looked up by its position in the message list of
      // MessageFormatsReflection.Descriptor each time this property is read.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[64]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public GuestPortRestartInfo() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public GuestPortRestartInfo(GuestPortRestartInfo other) : this() {
      // The double is copied by value; only the unknown field set needs its own clone.
      powerOffDuration_ = other.powerOffDuration_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public GuestPortRestartInfo Clone() {
      return new GuestPortRestartInfo(this);
    }

    /// <summary>Field number for the "PowerOffDuration" field.</summary>
    public const int PowerOffDurationFieldNumber = 1;
    private double powerOffDuration_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public double PowerOffDuration {
      get { return powerOffDuration_; }
      set {
        powerOffDuration_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as GuestPortRestartInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(GuestPortRestartInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The comparison uses the bit pattern, so NaN equals an identical NaN while 0 and -0 are
      // unequal, which differs from ==.
      if (!pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.Equals(PowerOffDuration, other.PowerOffDuration)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // A -0 duration fails the != 0D test just as 0 does, so both hash alike even though Equals
      // separates them.
      if (PowerOffDuration != 0D) hash ^= pbc::ProtobufEqualityComparers.BitwiseDoubleEqualityComparer.GetHashCode(PowerOffDuration);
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
      // Tag 9 is (1 << 3) | 1: field 1 with wire type 1, a fixed 64-bit value. With a zero
      // duration nothing is written, so a message without unknown fields encodes to zero bytes.
      if (PowerOffDuration != 0D) {
        output.WriteRawTag(9);
        output.WriteDouble(PowerOffDuration);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (PowerOffDuration != 0D) {
        // One tag byte and eight data bytes give 9 for a non-zero duration, matching what
        // InternalWriteTo emits.
        size += 1 + 8;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(GuestPortRestartInfo other) {
      if (other == null) {
        return;
      }
      // A zero in the source is treated as unset, so a merge cannot clear a duration that is
      // already set.
      if (other.PowerOffDuration != 0D) {
        PowerOffDuration = other.PowerOffDuration;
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
      // Wire type 4 marks the end of a group; the method stops here and leaves that tag to the
      // enclosing reader.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // An unrecognised tag, or field 1 with an unexpected wire type, is kept in
            // _unknownFields instead of being discarded.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          // Reads eight fixed bytes; a repeated field 1 overwrites the earlier value, so the last
          // value wins.
          case 9: {
            PowerOffDuration = input.ReadDouble();
            break;
          }
        }
      }
    }
  }

}
