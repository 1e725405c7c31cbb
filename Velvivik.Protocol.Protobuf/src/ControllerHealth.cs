/*
 * Carries four float readings, an error and a health value each for depth and heading, as a
 * protobuf message. Values come in through the setters, the copy constructor, MergeFrom or the
 * parser, and go out through InternalWriteTo, whose length CalculateSize must match. Zero is the
 * proto3 default: a field holding 0 is not written, hashed or merged, so a reading of exactly 0
 * looks the same as a missing one. Equality and hashing compare float bit patterns rather than
 * numeric values.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ControllerHealth : pb::IMessage<ControllerHealth>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory starts every parse with all four readings at 0.
    /// </summary>
    private static readonly pb::MessageParser<ControllerHealth> _parser = new pb::MessageParser<ControllerHealth>(() => new ControllerHealth());
    /// <summary>
    /// Holds fields with tags this type does not recognise; it stays null until one arrives, and
    /// every use checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ControllerHealth> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this message's descriptor by position in MessageFormatsReflection's list, so the
      // index must stay in step with that list.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[43]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ControllerHealth() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ControllerHealth(ControllerHealth other) : this() {
      // Floats copy by value, and the unknown-field set is cloned, so the copy does not share
      // state with the source.
      depthError_ = other.depthError_;
      depthHealth_ = other.depthHealth_;
      headingError_ = other.headingError_;
      headingHealth_ = other.headingHealth_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ControllerHealth Clone() {
      return new ControllerHealth(this);
    }

    /// <summary>Field number for the "depth_error" field.</summary>
    public const int DepthErrorFieldNumber = 1;
    private float depthError_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float DepthError {
      get { return depthError_; }
      set {
        depthError_ = value;
      }
    }

    /// <summary>Field number for the "depth_health" field.</summary>
    public const int DepthHealthFieldNumber = 2;
    private float depthHealth_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float DepthHealth {
      get { return depthHealth_; }
      set {
        depthHealth_ = value;
      }
    }

    /// <summary>Field number for the "heading_error" field.</summary>
    public const int HeadingErrorFieldNumber = 3;
    private float headingError_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float HeadingError {
      get { return headingError_; }
      set {
        headingError_ = value;
      }
    }

    /// <summary>Field number for the "heading_health" field.</summary>
    public const int HeadingHealthFieldNumber = 4;
    private float headingHealth_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float HeadingHealth {
      get { return headingHealth_; }
      set {
        headingHealth_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // A non-ControllerHealth argument becomes null through the as cast and compares unequal.
      return Equals(other as ControllerHealth);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ControllerHealth other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The bitwise comparer treats two NaN readings with identical bits as equal, and 0 and -0 as
      // different, unlike the == operator.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(DepthError, other.DepthError)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(DepthHealth, other.DepthHealth)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(HeadingError, other.HeadingError)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(HeadingHealth, other.HeadingHealth)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the bitwise-comparer hash of each reading that is not 0F, so the
      // hash stays consistent with Equals for those values.
      int hash = 1;
      if (DepthError != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(DepthError);
      if (DepthHealth != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(DepthHealth);
      if (HeadingError != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(HeadingError);
      if (HeadingHealth != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(HeadingHealth);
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
      // Tag 13 is field 1 with wire type 5, a fixed 32-bit value (1 << 3 | 5 = 13); fields 2 to 4
      // follow as 21, 29 and 37. Because -0 equals 0F under !=, it is skipped, while NaN differs
      // from 0F and is written.
      if (DepthError != 0F) {
        output.WriteRawTag(13);
        output.WriteFloat(DepthError);
      }
      if (DepthHealth != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(DepthHealth);
      }
      if (HeadingError != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(HeadingError);
      }
      if (HeadingHealth != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(HeadingHealth);
      }
      if (_unknownFields != null) {
        // Unknown fields are appended after the known readings, so data this type does not
        // recognise is kept when the message is re-serialised.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Each non-zero reading costs a one-byte tag plus four fixed bytes whatever its value, so
      // all four set gives 20 bytes; this must match InternalWriteTo exactly.
      int size = 0;
      if (DepthError != 0F) {
        size += 1 + 4;
      }
      if (DepthHealth != 0F) {
        size += 1 + 4;
      }
      if (HeadingError != 0F) {
        size += 1 + 4;
      }
      if (HeadingHealth != 0F) {
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ControllerHealth other) {
      // A null source leaves this message unchanged.
      if (other == null) {
        return;
      }
      // A zero in other never overwrites, so a merge cannot reset a reading to 0.
      if (other.DepthError != 0F) {
        DepthError = other.DepthError;
      }
      if (other.DepthHealth != 0F) {
        DepthHealth = other.DepthHealth;
      }
      if (other.HeadingError != 0F) {
        HeadingError = other.HeadingError;
      }
      if (other.HeadingHealth != 0F) {
        HeadingHealth = other.HeadingHealth;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // The library runs InternalMergeFrom on this instance, so parsed readings overlay the
      // current ones.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 closes a group, so the loop returns and leaves that tag to the enclosing
      // parser.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unmatched tags are kept in _unknownFields, including a reading sent with a wire type
            // other than fixed32, instead of failing the parse.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 13: {
            // A repeated tag overwrites the earlier value, so the last reading on the wire wins.
            DepthError = input.ReadFloat();
            break;
          }
          case 21: {
            DepthHealth = input.ReadFloat();
            break;
          }
          case 29: {
            HeadingError = input.ReadFloat();
            break;
          }
          case 37: {
            HeadingHealth = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
