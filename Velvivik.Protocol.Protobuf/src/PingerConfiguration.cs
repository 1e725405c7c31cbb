/*
 * Holds a single enum setting, the mounting direction, as a protocol buffers message and converts
 * it to and from the binary wire format. Reading enters through Parser or
 * MergeFrom(CodedInputStream), which hand control to InternalMergeFrom; writing enters through
 * WriteTo, which hands control to InternalWriteTo, and CalculateSize must count exactly the bytes
 * InternalWriteTo emits. The only state is the enum field plus a set of wire fields this type does
 * not recognise, which are kept so they are written back out. Unspecified (zero) is treated as
 * absent: it is never written, never merged over a set value and never mixed into the hash.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PingerConfiguration : pb::IMessage<PingerConfiguration>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser is shared by all callers; its factory builds a fresh empty instance for every
    /// parse, so parsed messages never share field state.
    /// </summary>
    private static readonly pb::MessageParser<PingerConfiguration> _parser = new pb::MessageParser<PingerConfiguration>(() => new PingerConfiguration());
    /// <summary>
    /// Collects wire fields whose tags this type does not handle; it stays null until such a field
    /// is read or merged, and every use checks for null first.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PingerConfiguration> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the schema up by position in the file-level descriptor's message list, so this index
      // must keep matching this message's place in that list.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[24]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PingerConfiguration() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PingerConfiguration(PingerConfiguration other) : this() {
      // The enum is a value type, so assignment copies it; the unknown fields go through
      // UnknownFieldSet.Clone rather than sharing the source's reference.
      mountingDirection_ = other.mountingDirection_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PingerConfiguration Clone() {
      return new PingerConfiguration(this);
    }

    /// <summary>Field number for the "mounting_direction" field.</summary>
    public const int MountingDirectionFieldNumber = 1;
    /// <summary>
    /// Starts as Unspecified, which is also what remains after parsing input that never carries
    /// field 1.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.PingerConfiguration.Types.MountingDirection mountingDirection_ = global::Velvivik.Protocol.Protobuf.PingerConfiguration.Types.MountingDirection.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.PingerConfiguration.Types.MountingDirection MountingDirection {
      get { return mountingDirection_; }
      // No range check is made, so any integer cast to the enum is stored and later written as
      // that number.
      set {
        mountingDirection_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as PingerConfiguration);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PingerConfiguration other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The enum is compared first, then the unknown fields via the static object.Equals, so two
      // messages whose unknown-field sets are both null count as equal.
      if (MountingDirection != other.MountingDirection) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // The default value is left out of the hash, so a message holding only Unspecified and no
      // unknown fields hashes to 1.
      if (MountingDirection != global::Velvivik.Protocol.Protobuf.PingerConfiguration.Types.MountingDirection.Unspecified) hash ^= MountingDirection.GetHashCode();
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
      // Tag 8 is field 1 with the varint wire type (1 << 3 | 0); skipping Unspecified means a
      // default message writes no bytes of its own.
      if (MountingDirection != global::Velvivik.Protocol.Protobuf.PingerConfiguration.Types.MountingDirection.Unspecified) {
        output.WriteRawTag(8);
        output.WriteEnum((int) MountingDirection);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (MountingDirection != global::Velvivik.Protocol.Protobuf.PingerConfiguration.Types.MountingDirection.Unspecified) {
        // One byte for tag 8 plus the varint length of the enum number; for Downwards (2) that is
        // 1 + 1 = 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) MountingDirection);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PingerConfiguration other) {
      if (other == null) {
        return;
      }
      // Only a non-default value overwrites, so merging in a message that holds Unspecified never
      // clears a direction already set here.
      if (other.MountingDirection != global::Velvivik.Protocol.Protobuf.PingerConfiguration.Types.MountingDirection.Unspecified) {
        MountingDirection = other.MountingDirection;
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
      // A tag whose low three bits are 4 is an end-group marker; returning here stops reading this
      // message at that point.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag other than 8, including field 1 sent with another wire type, is kept in the
            // unknown-field set rather than dropped.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // The number read is cast without checking it against the declared members, so an
            // unrecognised value is kept as its raw number.
            MountingDirection = (global::Velvivik.Protocol.Protobuf.PingerConfiguration.Types.MountingDirection) input.ReadEnum();
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the PingerConfiguration message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static partial class Types {
      /// <summary>
      /// Zero is reserved for Unspecified, which every method in this class treats as "not set".
      /// </summary>
      public enum MountingDirection {
        [pbr::OriginalName("MOUNTING_DIRECTION_UNSPECIFIED")] Unspecified = 0,
        [pbr::OriginalName("MOUNTING_DIRECTION_FORWARDS")] Forwards = 1,
        [pbr::OriginalName("MOUNTING_DIRECTION_DOWNWARDS")] Downwards = 2,
      }

    }
    #endregion

  }

}

#endregion Designer generated code
