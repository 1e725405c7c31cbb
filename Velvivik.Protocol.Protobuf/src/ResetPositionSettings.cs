/*
 * Holds the settings for a position reset (the heading source and a manual heading, where the
 * reset coordinate comes from, the coordinate itself as a nested LatLongPosition, and the heading
 * mode) and converts them to and from the protobuf binary format. Writing runs from WriteTo into
 * InternalWriteTo, with CalculateSize counting the same fields. Reading goes through
 * InternalMergeFrom, which dispatches on wire tags and stores fields it does not match in
 * _unknownFields. Unlike the enum and float fields, the coordinate is a reference: it is null when
 * absent, cloned on copy, and merged field by field rather than replaced.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ResetPositionSettings : pb::IMessage<ResetPositionSettings>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser is shared by the type; its factory creates a fresh empty message for each parse.
    /// </summary>
    private static readonly pb::MessageParser<ResetPositionSettings> _parser = new pb::MessageParser<ResetPositionSettings>(() => new ResetPositionSettings());
    /// <summary>
    /// Stays null until a field with an unmatched tag is read; GetHashCode, InternalWriteTo and
    /// CalculateSize skip it while it is null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ResetPositionSettings> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 36 in the MessageFormats file descriptor's message list must be this message, or
      // reflection and JSON output would describe another type.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[36]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ResetPositionSettings() {
      // Calls the partial hook, which the language drops if no other part of the class implements
      // it.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ResetPositionSettings(ResetPositionSettings other) : this() {
      headingSourceDuringReset_ = other.headingSourceDuringReset_;
      manualHeading_ = other.manualHeading_;
      resetCoordinateSource_ = other.resetCoordinateSource_;
      // The copy gets the coordinate's own Clone() instead of the same reference, and a null
      // coordinate stays null.
      resetCoordinate_ = other.resetCoordinate_ != null ? other.resetCoordinate_.Clone() : null;
      headingMode_ = other.headingMode_;
      // The unknown-field set is copied through UnknownFieldSet.Clone instead of being assigned by
      // reference.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ResetPositionSettings Clone() {
      return new ResetPositionSettings(this);
    }

    /// <summary>Field number for the "heading_source_during_reset" field.</summary>
    public const int HeadingSourceDuringResetFieldNumber = 1;
    /// <summary>
    /// Starts at Unspecified, which the writer, the hash and the merge treat as absent.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.HeadingSource headingSourceDuringReset_ = global::Velvivik.Protocol.Protobuf.HeadingSource.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.HeadingSource HeadingSourceDuringReset {
      get { return headingSourceDuringReset_; }
      set {
        headingSourceDuringReset_ = value;
      }
    }

    /// <summary>Field number for the "manual_heading" field.</summary>
    public const int ManualHeadingFieldNumber = 2;
    private float manualHeading_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float ManualHeading {
      get { return manualHeading_; }
      set {
        manualHeading_ = value;
      }
    }

    /// <summary>Field number for the "reset_coordinate_source" field.</summary>
    public const int ResetCoordinateSourceFieldNumber = 3;
    private global::Velvivik.Protocol.Protobuf.ResetCoordinateSource resetCoordinateSource_ = global::Velvivik.Protocol.Protobuf.ResetCoordinateSource.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.ResetCoordinateSource ResetCoordinateSource {
      get { return resetCoordinateSource_; }
      set {
        resetCoordinateSource_ = value;
      }
    }

    /// <summary>Field number for the "reset_coordinate" field.</summary>
    public const int ResetCoordinateFieldNumber = 4;
    /// <summary>
    /// Null means absent: the writer and the hash skip it, and a null coordinate and another null
    /// coordinate compare equal. Assigning null through the setter clears the field.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.LatLongPosition resetCoordinate_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.LatLongPosition ResetCoordinate {
      // Returns the stored instance, so changes a caller makes to it edit this message in place.
      get { return resetCoordinate_; }
      set {
        resetCoordinate_ = value;
      }
    }

    /// <summary>Field number for the "heading_mode" field.</summary>
    public const int HeadingModeFieldNumber = 5;
    private global::Velvivik.Protocol.Protobuf.HeadingMode headingMode_ = global::Velvivik.Protocol.Protobuf.HeadingMode.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.HeadingMode HeadingMode {
      get { return headingMode_; }
      set {
        headingMode_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Null and objects of other types become null through as and compare unequal.
      return Equals(other as ResetPositionSettings);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ResetPositionSettings other) {
      // Null is never equal, and the same instance is equal without any field being compared.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (HeadingSourceDuringReset != other.HeadingSourceDuringReset) return false;
      // The manual heading compares by bit pattern, so 0.0 and -0.0 differ, while NaNs with
      // identical bits are equal.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(ManualHeading, other.ManualHeading)) return false;
      if (ResetCoordinateSource != other.ResetCoordinateSource) return false;
      // object.Equals treats two null coordinates as equal and a null coordinate against a set one
      // as unequal; otherwise it uses LatLongPosition's own Equals.
      if (!object.Equals(ResetCoordinate, other.ResetCoordinate)) return false;
      if (HeadingMode != other.HeadingMode) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in each non-default field, so an all-default message with no unknown
      // fields hashes to 1.
      int hash = 1;
      if (HeadingSourceDuringReset != global::Velvivik.Protocol.Protobuf.HeadingSource.Unspecified) hash ^= HeadingSourceDuringReset.GetHashCode();
      if (ManualHeading != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(ManualHeading);
      if (ResetCoordinateSource != global::Velvivik.Protocol.Protobuf.ResetCoordinateSource.Unspecified) hash ^= ResetCoordinateSource.GetHashCode();
      // The coordinate's own hash is mixed in only when a coordinate is set.
      if (resetCoordinate_ != null) hash ^= ResetCoordinate.GetHashCode();
      if (HeadingMode != global::Velvivik.Protocol.Protobuf.HeadingMode.Unspecified) hash ^= HeadingMode.GetHashCode();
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
      // Fields are written in field-number order and only when not at their default; field 1 as a
      // varint gives the tag (1 << 3) | 0 = 8.
      if (HeadingSourceDuringReset != global::Velvivik.Protocol.Protobuf.HeadingSource.Unspecified) {
        output.WriteRawTag(8);
        output.WriteEnum((int) HeadingSourceDuringReset);
      }
      if (ManualHeading != 0F) {
        // Field 2 as fixed32 gives (2 << 3) | 5 = 21, followed by four data bytes.
        output.WriteRawTag(21);
        output.WriteFloat(ManualHeading);
      }
      if (ResetCoordinateSource != global::Velvivik.Protocol.Protobuf.ResetCoordinateSource.Unspecified) {
        output.WriteRawTag(24);
        output.WriteEnum((int) ResetCoordinateSource);
      }
      if (resetCoordinate_ != null) {
        // Field 4 is length-delimited, so its tag is (4 << 3) | 2 = 34, and WriteMessage writes
        // the coordinate's length before its bytes. A non-null coordinate is written even when all
        // of its own fields are default.
        output.WriteRawTag(34);
        output.WriteMessage(ResetCoordinate);
      }
      if (HeadingMode != global::Velvivik.Protocol.Protobuf.HeadingMode.Unspecified) {
        // Field 5 as a varint gives (5 << 3) | 0 = 40.
        output.WriteRawTag(40);
        output.WriteEnum((int) HeadingMode);
      }
      // Unknown fields are written last, so unrecognised input survives a round trip.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // This must count exactly what InternalWriteTo writes, under the same checks, or the length
      // prefixes of enclosing messages would be wrong.
      int size = 0;
      if (HeadingSourceDuringReset != global::Velvivik.Protocol.Protobuf.HeadingSource.Unspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) HeadingSourceDuringReset);
      }
      if (ManualHeading != 0F) {
        // The float costs one tag byte plus four fixed bytes.
        size += 1 + 4;
      }
      if (ResetCoordinateSource != global::Velvivik.Protocol.Protobuf.ResetCoordinateSource.Unspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) ResetCoordinateSource);
      }
      if (resetCoordinate_ != null) {
        // ComputeMessageSize covers both the length prefix and the coordinate's bytes; a 20-byte
        // coordinate adds 1 + 1 + 20 = 22.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ResetCoordinate);
      }
      if (HeadingMode != global::Velvivik.Protocol.Protobuf.HeadingMode.Unspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) HeadingMode);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ResetPositionSettings other) {
      // Merging null leaves this message unchanged.
      if (other == null) {
        return;
      }
      // Only non-default values in other overwrite this message, so a merge cannot reset a field
      // to Unspecified or zero.
      if (other.HeadingSourceDuringReset != global::Velvivik.Protocol.Protobuf.HeadingSource.Unspecified) {
        HeadingSourceDuringReset = other.HeadingSourceDuringReset;
      }
      if (other.ManualHeading != 0F) {
        ManualHeading = other.ManualHeading;
      }
      if (other.ResetCoordinateSource != global::Velvivik.Protocol.Protobuf.ResetCoordinateSource.Unspecified) {
        ResetCoordinateSource = other.ResetCoordinateSource;
      }
      if (other.resetCoordinate_ != null) {
        // A missing coordinate is first created empty, then other's coordinate is merged into it
        // field by field. An existing coordinate keeps the values that other's coordinate leaves
        // at default, and this message never takes other's coordinate instance itself.
        if (resetCoordinate_ == null) {
          ResetCoordinate = new global::Velvivik.Protocol.Protobuf.LatLongPosition();
        }
        ResetCoordinate.MergeFrom(other.ResetCoordinate);
      }
      if (other.HeadingMode != global::Velvivik.Protocol.Protobuf.HeadingMode.Unspecified) {
        HeadingMode = other.HeadingMode;
      }
      // Other's unknown fields are combined with this message's set, and the result is stored
      // back.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Parses through ReadRawMessage into InternalMergeFrom, merging into the current values
      // rather than clearing them first.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reads until ReadTag returns 0, which marks the end of the input or of the enclosing
      // length-delimited message.
      while ((tag = input.ReadTag()) != 0) {
      // A wire type of 4 in the low three bits closes a group; the rest of the input is left to
      // the caller.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Dispatch is on the full tag, so a known field number arriving with an unexpected wire type
      // is stored as an unknown field instead of being misread.
      switch(tag) {
          default:
            // Unmatched fields are stored with their bytes, so they are written back out
            // unchanged.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // Enum values arrive as raw ints and are cast, so numbers the enum does not name are
            // kept.
            HeadingSourceDuringReset = (global::Velvivik.Protocol.Protobuf.HeadingSource) input.ReadEnum();
            break;
          }
          case 21: {
            ManualHeading = input.ReadFloat();
            break;
          }
          case 24: {
            ResetCoordinateSource = (global::Velvivik.Protocol.Protobuf.ResetCoordinateSource) input.ReadEnum();
            break;
          }
          case 34: {
            // The first occurrence of the coordinate creates it; a repeated occurrence in the
            // input is merged into the one already read rather than replacing it.
            if (resetCoordinate_ == null) {
              ResetCoordinate = new global::Velvivik.Protocol.Protobuf.LatLongPosition();
            }
            // ReadMessage reads the length prefix and limits the nested parse to that many bytes
            // before returning to this loop.
            input.ReadMessage(ResetCoordinate);
            break;
          }
          case 40: {
            HeadingMode = (global::Velvivik.Protocol.Protobuf.HeadingMode) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
