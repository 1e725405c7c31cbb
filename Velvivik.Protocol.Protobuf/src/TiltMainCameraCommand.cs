/*
 * Wraps an optional TiltAngle as a protobuf message described by the MissionPlanningReflection
 * descriptor, storing it as field 1 with tag 10, a length-delimited nested message. A null
 * tiltAngle_ means absent, and each method branches on that. Writing, sizing and hashing skip an
 * absent angle, cloning copies a present one deeply, and merging first creates an empty TiltAngle
 * and then merges into it. Fields this type does not know are kept in _unknownFields so a rewrite
 * reproduces them.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class TiltMainCameraCommand : pb::IMessage<TiltMainCameraCommand>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser; its factory gives each parse a fresh empty command to fill.
    /// </summary>
    private static readonly pb::MessageParser<TiltMainCameraCommand> _parser = new pb::MessageParser<TiltMainCameraCommand>(() => new TiltMainCameraCommand());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<TiltMainCameraCommand> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Entry 7 in the MissionPlanningReflection descriptor, not MessageFormatsReflection; the
      // index must match this message's position in that file.
      get { return global::Velvivik.Protocol.Protobuf.MissionPlanningReflection.Descriptor.MessageTypes[7]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TiltMainCameraCommand() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TiltMainCameraCommand(TiltMainCameraCommand other) : this() {
      // Clones the nested TiltAngle so the copy and the source can be changed independently.
      tiltAngle_ = other.tiltAngle_ != null ? other.tiltAngle_.Clone() : null;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public TiltMainCameraCommand Clone() {
      return new TiltMainCameraCommand(this);
    }

    /// <summary>Field number for the "tilt_angle" field.</summary>
    public const int TiltAngleFieldNumber = 1;
    /// <summary>
    /// Null means no angle is present. A TiltAngle whose Value is 0 is still present and is written
    /// as tag 10 followed by length 0, two bytes in all.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.TiltAngle tiltAngle_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.TiltAngle TiltAngle {
      get { return tiltAngle_; }
      set {
        // Stores the reference as given, and null is allowed, which clears the field.
        tiltAngle_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as TiltMainCameraCommand);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(TiltMainCameraCommand other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Compares nested angles by value through TiltAngle.Equals. Two absent angles are equal, but
      // an absent angle and a present zero angle are not.
      if (!object.Equals(TiltAngle, other.TiltAngle)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // An absent angle leaves hash at 1 for an otherwise empty message.
      if (tiltAngle_ != null) hash ^= TiltAngle.GetHashCode();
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
      if (tiltAngle_ != null) {
        output.WriteRawTag(10);
        // WriteMessage emits the nested length and then TiltAngle's own encoding of tag 13 plus
        // four bytes.
        output.WriteMessage(TiltAngle);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (tiltAngle_ != null) {
        // For Value 2.5 the nested TiltAngle is 5 bytes, so this adds 1 tag byte + 1 length byte +
        // 5 = 7.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(TiltAngle);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(TiltMainCameraCommand other) {
      if (other == null) {
        return;
      }
      if (other.tiltAngle_ != null) {
        // Creating an empty TiltAngle first lets the nested merge apply TiltAngle's own rule,
        // under which a zero Value does not overwrite.
        if (tiltAngle_ == null) {
          TiltAngle = new global::Velvivik.Protocol.Protobuf.TiltAngle();
        }
        TiltAngle.MergeFrom(other.TiltAngle);
      }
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
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognized tags are stored so that writing the command again keeps them.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Later occurrences of field 1 are read into the same TiltAngle, so a float read later
            // replaces an earlier one.
            if (tiltAngle_ == null) {
              TiltAngle = new global::Velvivik.Protocol.Protobuf.TiltAngle();
            }
            input.ReadMessage(TiltAngle);
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
