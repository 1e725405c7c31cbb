/*
 * Defines two Protocol Buffers message classes. The first describes a removable storage device:
 * three strings, a status enum, an optional nested error-flags message and a repeated list of
 * partition messages. The second is that error-flags message: a string and five booleans. Each
 * class serializes through InternalWriteTo, with CalculateSize sizing the same fields under the
 * same conditions, and parses through InternalMergeFrom, which dispatches on wire tags and keeps
 * unrecognized fields so they are written back out. Fields at their default value (empty string,
 * false, Unspecified, null) are skipped on write, ignored by message merge and left out of the
 * hash code. The device message holds its flags message by reference and creates it on demand when
 * merging or parsing.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;

namespace Velvivik.Protocol.Protobuf {
  #region Messages
  /// <summary>
  /// Message type with fields 1 to 6. Equality is by value over every field plus any unknown
  /// fields.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class RemovableStorageDevice : pb::IMessage<RemovableStorageDevice>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory makes an empty instance for each parse. That instance is then
    /// filled through MergeFrom.
    /// </summary>
    private static readonly pb::MessageParser<RemovableStorageDevice> _parser = new pb::MessageParser<RemovableStorageDevice>(() => new RemovableStorageDevice());
    /// <summary>
    /// Stays null until a field with an unrecognized tag is parsed or merged in. It is kept so that
    /// those bytes are written out again on serialization.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<RemovableStorageDevice> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Returns entry 48 of the message type list in the reflection descriptor. The index must
      // match this message's position in that list, or reflection-based output such as ToString
      // would describe another type.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[48]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public RemovableStorageDevice() {
    }

    /// <summary>
    /// Deep copy. Strings and the enum are plain assignments because they are immutable values. The
    /// flags message, the partition list and the unknown fields each get their own copy through
    /// Clone, so the new instance shares no list or nested flags object with the source.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public RemovableStorageDevice(RemovableStorageDevice other) : this() {
      vendorName_ = other.vendorName_;
      modelName_ = other.modelName_;
      devicePath_ = other.devicePath_;
      status_ = other.status_;
      // The null check keeps an absent flags message absent in the copy. An empty instance here
      // would change Equals, and it would still be serialized as a tag with zero length.
      errorFlags_ = other.errorFlags_ != null ? other.errorFlags_.Clone() : null;
      partitions_ = other.partitions_.Clone();
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public RemovableStorageDevice Clone() {
      return new RemovableStorageDevice(this);
    }

    /// <summary>Field number for the "vendor_name" field.</summary>
    public const int VendorNameFieldNumber = 1;
    /// <summary>
    /// Defaults to an empty string, and the setter rejects null through CheckNotNull. The Length
    /// checks in the write, size, hash and merge code therefore never see null.
    /// </summary>
    private string vendorName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string VendorName {
      get { return vendorName_; }
      set {
        vendorName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "model_name" field.</summary>
    public const int ModelNameFieldNumber = 2;
    private string modelName_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string ModelName {
      get { return modelName_; }
      set {
        modelName_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "device_path" field.</summary>
    public const int DevicePathFieldNumber = 3;
    private string devicePath_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string DevicePath {
      get { return devicePath_; }
      set {
        devicePath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "status" field.</summary>
    public const int StatusFieldNumber = 4;
    /// <summary>
    /// Unspecified has the value 0 and counts as "not set": it is not written, not sized, not
    /// hashed and never copied by MergeFrom.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.RemovableStorageDevice.Types.Status status_ = global::Velvivik.Protocol.Protobuf.RemovableStorageDevice.Types.Status.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.RemovableStorageDevice.Types.Status Status {
      get { return status_; }
      set {
        status_ = value;
      }
    }

    /// <summary>Field number for the "error_flags" field.</summary>
    public const int ErrorFlagsFieldNumber = 5;
    /// <summary>
    /// Null means field 5 is absent. A non-null but empty instance is still present and is written
    /// as tag 42 followed by a zero length.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.RemovableStorageErrorFlags errorFlags_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.RemovableStorageErrorFlags ErrorFlags {
      get { return errorFlags_; }
      set {
        errorFlags_ = value;
      }
    }

    /// <summary>Field number for the "partitions" field.</summary>
    public const int PartitionsFieldNumber = 6;
    /// <summary>
    /// 50 is the field-6 tag, (6 &lt;&lt; 3) | 2, meaning length-delimited. Every partition is
    /// written as its own tagged entry and read back through StoragePartition.Parser.
    /// </summary>
    private static readonly pb::FieldCodec<global::Velvivik.Protocol.Protobuf.StoragePartition> _repeated_partitions_codec
        = pb::FieldCodec.ForMessage(50, global::Velvivik.Protocol.Protobuf.StoragePartition.Parser);
    /// <summary>
    /// Read-only and never null, and the property has no setter. Callers add, remove or clear
    /// entries on this same list instead of replacing it.
    /// </summary>
    private readonly pbc::RepeatedField<global::Velvivik.Protocol.Protobuf.StoragePartition> partitions_ = new pbc::RepeatedField<global::Velvivik.Protocol.Protobuf.StoragePartition>();
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public pbc::RepeatedField<global::Velvivik.Protocol.Protobuf.StoragePartition> Partitions {
      get { return partitions_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as RemovableStorageDevice);
    }

    /// <summary>
    /// Compares fields in declaration order and stops at the first difference. ErrorFlags goes
    /// through object.Equals, so two nulls are equal but null and an empty instance are not.
    /// Partitions are compared element by element. Unknown fields are compared last, so two
    /// messages that differ only in unrecognized data are unequal.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(RemovableStorageDevice other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (VendorName != other.VendorName) return false;
      if (ModelName != other.ModelName) return false;
      if (DevicePath != other.DevicePath) return false;
      if (Status != other.Status) return false;
      if (!object.Equals(ErrorFlags, other.ErrorFlags)) return false;
      if(!partitions_.Equals(other.partitions_)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // Starts from 1 and XORs in the hash of each non-default field. For example, a message with
      // only Status set to Ready gives 1 ^ 1 = 0, because an int-backed enum hashes to its numeric
      // value.
      int hash = 1;
      if (VendorName.Length != 0) hash ^= VendorName.GetHashCode();
      if (ModelName.Length != 0) hash ^= ModelName.GetHashCode();
      if (DevicePath.Length != 0) hash ^= DevicePath.GetHashCode();
      if (Status != global::Velvivik.Protocol.Protobuf.RemovableStorageDevice.Types.Status.Unspecified) hash ^= Status.GetHashCode();
      if (errorFlags_ != null) hash ^= ErrorFlags.GetHashCode();
      // The partition list is always folded in, even when empty, matching Equals, which always
      // compares the lists.
      hash ^= partitions_.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      // Produces the diagnostic JSON text form built from the descriptor, which is also what the
      // debugger display shows.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Delegates to WriteRawMessage, which reaches InternalWriteTo below. Both paths produce the
      // same bytes.
      output.WriteRawMessage(this);
    }

    /// <summary>
    /// Writes fields in ascending field number, each as a one-byte tag then the value. 10, 18 and
    /// 26 are fields 1 to 3 with wire type 2 (length-delimited). 32 is field 4 as a varint. 42 is
    /// field 5 as a nested message with a length prefix. Default-valued fields produce no bytes at
    /// all.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (VendorName.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(VendorName);
      }
      if (ModelName.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(ModelName);
      }
      if (DevicePath.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(DevicePath);
      }
      if (Status != global::Velvivik.Protocol.Protobuf.RemovableStorageDevice.Types.Status.Unspecified) {
        output.WriteRawTag(32);
        output.WriteEnum((int) Status);
      }
      if (errorFlags_ != null) {
        output.WriteRawTag(42);
        output.WriteMessage(ErrorFlags);
      }
      // Writes nothing for an empty list. Otherwise it writes a tag-50 entry per partition, in
      // list order.
      partitions_.WriteTo(ref output, _repeated_partitions_codec);
      // Unrecognized fields captured during parsing go out last, after all known fields.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      // Must mirror InternalWriteTo field for field. A parent writes this result as the length
      // prefix before the bytes InternalWriteTo produces. Each "1 +" is the one-byte tag, and
      // ComputeStringSize includes the string's own length prefix. For example, VendorName "USB"
      // costs 1 + (1 + 3) = 5 bytes.
      int size = 0;
      if (VendorName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(VendorName);
      }
      if (ModelName.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ModelName);
      }
      if (DevicePath.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DevicePath);
      }
      if (Status != global::Velvivik.Protocol.Protobuf.RemovableStorageDevice.Types.Status.Unspecified) {
        // The enum is sized as an int32 varint. Ready (1) takes one byte, so the field costs 2
        // bytes, while a negative value would take 10 bytes plus the tag.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Status);
      }
      if (errorFlags_ != null) {
        // Covers the tag, the flags message's length prefix and its body, so an empty but present
        // flags message still costs 2 bytes.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(ErrorFlags);
      }
      size += partitions_.CalculateSize(_repeated_partitions_codec);
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Copies only the non-default values from other, so merging can never reset a field here to
    /// empty or Unspecified. Error flags are merged recursively and partitions are appended. A null
    /// argument leaves this instance unchanged. Example: this has VendorName "A" and one partition,
    /// other has VendorName "" and two partitions; the result keeps "A" and has three partitions.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(RemovableStorageDevice other) {
      if (other == null) {
        return;
      }
      if (other.VendorName.Length != 0) {
        VendorName = other.VendorName;
      }
      if (other.ModelName.Length != 0) {
        ModelName = other.ModelName;
      }
      if (other.DevicePath.Length != 0) {
        DevicePath = other.DevicePath;
      }
      if (other.Status != global::Velvivik.Protocol.Protobuf.RemovableStorageDevice.Types.Status.Unspecified) {
        Status = other.Status;
      }
      if (other.errorFlags_ != null) {
        // Creates an empty flags instance first so that the following MergeFrom combines other's
        // flags into it rather than replacing them.
        if (errorFlags_ == null) {
          ErrorFlags = new global::Velvivik.Protocol.Protobuf.RemovableStorageErrorFlags();
        }
        ErrorFlags.MergeFrom(other.ErrorFlags);
      }
      // Appends other's partitions after the existing ones. Duplicates are not detected, so
      // merging the same message twice lists its partitions twice.
      partitions_.Add(other.partitions_);
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads from the stream through ReadRawMessage into InternalMergeFrom. Fields already set
      // keep their values unless the input carries them again.
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Reads tags until ReadTag returns 0, which happens at end of input or at the limit of an
    /// enclosing message. A scalar field that occurs more than once keeps its last value. The
    /// nested flags message merges across occurrences, and partitions accumulate.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits of a tag are the wire type, and 4 marks an end-group. Returning here
      // hands control back to the caller that is reading the enclosing group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any other tag goes into the unknown-field set instead of raising an error. This
            // includes a known field number sent with a different wire type, such as field 4
            // arriving length-delimited as tag 34.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Unlike MergeFrom(message), an empty string present on the wire is assigned here and
            // replaces an earlier value.
            VendorName = input.ReadString();
            break;
          }
          case 18: {
            ModelName = input.ReadString();
            break;
          }
          case 26: {
            DevicePath = input.ReadString();
            break;
          }
          case 32: {
            // The cast keeps any numeric value, so a number outside the four named members
            // survives parsing and is written back unchanged.
            Status = (global::Velvivik.Protocol.Protobuf.RemovableStorageDevice.Types.Status) input.ReadEnum();
            break;
          }
          case 42: {
            // Created only on the first tag 42. Later occurrences of field 5 merge into that same
            // instance.
            if (errorFlags_ == null) {
              ErrorFlags = new global::Velvivik.Protocol.Protobuf.RemovableStorageErrorFlags();
            }
            input.ReadMessage(ErrorFlags);
            break;
          }
          case 50: {
            // Adds one partition for each tag-50 entry. Entries may be spread through the input
            // interleaved with other fields.
            partitions_.AddEntriesFrom(ref input, _repeated_partitions_codec);
            break;
          }
        }
      }
    }

    #region Nested types
    /// <summary>Container for nested types declared in the RemovableStorageDevice message type.</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static class Types {
      /// <summary>
      /// Zero is the default and means the status was not set. OriginalName carries the schema
      /// names that reflection-based formatting uses for the members.
      /// </summary>
      public enum Status {
        [pbr::OriginalName("STATUS_UNSPECIFIED")] Unspecified = 0,
        [pbr::OriginalName("STATUS_READY")] Ready = 1,
        [pbr::OriginalName("STATUS_FORMATTING")] Formatting = 2,
        [pbr::OriginalName("STATUS_ERROR")] Error = 3,
      }
    }
    #endregion
  }

  /// <summary>
  /// Message type with a text field and five boolean flags, numbered 1 to 6. It has no nested or
  /// repeated fields.
  /// </summary>
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed class RemovableStorageErrorFlags : pb::IMessage<RemovableStorageErrorFlags>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<RemovableStorageErrorFlags> _parser = new pb::MessageParser<RemovableStorageErrorFlags>(() => new RemovableStorageErrorFlags());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pb::MessageParser<RemovableStorageErrorFlags> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[49]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public RemovableStorageErrorFlags() {
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public RemovableStorageErrorFlags(RemovableStorageErrorFlags other) : this() {
      // Every field is a string or a bool, so plain assignment is a full copy. Only the
      // unknown-field set needs its own clone.
      errorMessage_ = other.errorMessage_;
      noPartitionsFound_ = other.noPartitionsFound_;
      multiplePartitionsFound_ = other.multiplePartitionsFound_;
      wrongFileSystemFound_ = other.wrongFileSystemFound_;
      deviceIsReadOnly_ = other.deviceIsReadOnly_;
      formattingFailed_ = other.formattingFailed_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public RemovableStorageErrorFlags Clone() {
      return new RemovableStorageErrorFlags(this);
    }

    /// <summary>Field number for the "error_message" field.</summary>
    public const int ErrorMessageFieldNumber = 1;
    /// <summary>
    /// Empty by default, and null is rejected by the setter just as in the device message.
    /// </summary>
    private string errorMessage_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public string ErrorMessage {
      get { return errorMessage_; }
      set {
        errorMessage_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "no_partitions_found" field.</summary>
    public const int NoPartitionsFoundFieldNumber = 2;
    /// <summary>
    /// False is the default and is treated as unset. The same holds for the other four flags.
    /// </summary>
    private bool noPartitionsFound_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool NoPartitionsFound {
      get { return noPartitionsFound_; }
      set {
        noPartitionsFound_ = value;
      }
    }

    /// <summary>Field number for the "multiple_partitions_found" field.</summary>
    public const int MultiplePartitionsFoundFieldNumber = 3;
    private bool multiplePartitionsFound_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool MultiplePartitionsFound {
      get { return multiplePartitionsFound_; }
      set {
        multiplePartitionsFound_ = value;
      }
    }

    /// <summary>Field number for the "wrong_file_system_found" field.</summary>
    public const int WrongFileSystemFoundFieldNumber = 4;
    private bool wrongFileSystemFound_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool WrongFileSystemFound {
      get { return wrongFileSystemFound_; }
      set {
        wrongFileSystemFound_ = value;
      }
    }

    /// <summary>Field number for the "device_is_read_only" field.</summary>
    public const int DeviceIsReadOnlyFieldNumber = 5;
    private bool deviceIsReadOnly_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool DeviceIsReadOnly {
      get { return deviceIsReadOnly_; }
      set {
        deviceIsReadOnly_ = value;
      }
    }

    /// <summary>Field number for the "formatting_failed" field.</summary>
    public const int FormattingFailedFieldNumber = 6;
    private bool formattingFailed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool FormattingFailed {
      get { return formattingFailed_; }
      set {
        formattingFailed_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as RemovableStorageErrorFlags);
    }

    /// <summary>
    /// Compares the message and all five flags, then the unknown fields. Every field is a value, so
    /// no null handling is needed beyond the argument itself.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public bool Equals(RemovableStorageErrorFlags other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (ErrorMessage != other.ErrorMessage) return false;
      if (NoPartitionsFound != other.NoPartitionsFound) return false;
      if (MultiplePartitionsFound != other.MultiplePartitionsFound) return false;
      if (WrongFileSystemFound != other.WrongFileSystemFound) return false;
      if (DeviceIsReadOnly != other.DeviceIsReadOnly) return false;
      if (FormattingFailed != other.FormattingFailed) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override int GetHashCode() {
      // XORs the hash of the message and of each true flag into 1. A true bool hashes to 1, so
      // pairs of set flags cancel. No flags gives 1, one flag gives 0, and two flags give 1 again.
      // Equals still tells these cases apart.
      int hash = 1;
      if (ErrorMessage.Length != 0) hash ^= ErrorMessage.GetHashCode();
      if (NoPartitionsFound != false) hash ^= NoPartitionsFound.GetHashCode();
      if (MultiplePartitionsFound != false) hash ^= MultiplePartitionsFound.GetHashCode();
      if (WrongFileSystemFound != false) hash ^= WrongFileSystemFound.GetHashCode();
      if (DeviceIsReadOnly != false) hash ^= DeviceIsReadOnly.GetHashCode();
      if (FormattingFailed != false) hash ^= FormattingFailed.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public override string ToString() {
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      output.WriteRawMessage(this);
    }
    /// <summary>
    /// Tags 16, 24, 32, 40 and 48 are fields 2 to 6 as varints, so each true flag is written as its
    /// tag plus a single byte of 1. False flags are omitted entirely.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (ErrorMessage.Length != 0) {
        output.WriteRawTag(10);
        output.WriteString(ErrorMessage);
      }
      if (NoPartitionsFound != false) {
        output.WriteRawTag(16);
        output.WriteBool(NoPartitionsFound);
      }
      if (MultiplePartitionsFound != false) {
        output.WriteRawTag(24);
        output.WriteBool(MultiplePartitionsFound);
      }
      if (WrongFileSystemFound != false) {
        output.WriteRawTag(32);
        output.WriteBool(WrongFileSystemFound);
      }
      if (DeviceIsReadOnly != false) {
        output.WriteRawTag(40);
        output.WriteBool(DeviceIsReadOnly);
      }
      if (FormattingFailed != false) {
        output.WriteRawTag(48);
        output.WriteBool(FormattingFailed);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    /// <summary>
    /// Must agree byte for byte with InternalWriteTo. Each true flag costs 1 + 1 bytes. For
    /// example, ErrorMessage "x" plus FormattingFailed true gives (1 + 1 + 1) + 2 = 5 bytes.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (ErrorMessage.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(ErrorMessage);
      }
      if (NoPartitionsFound != false) {
        size += 1 + 1;
      }
      if (MultiplePartitionsFound != false) {
        size += 1 + 1;
      }
      if (WrongFileSystemFound != false) {
        size += 1 + 1;
      }
      if (DeviceIsReadOnly != false) {
        size += 1 + 1;
      }
      if (FormattingFailed != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    /// <summary>
    /// Copies only a non-empty message and only true flags from other, so under merge the flags
    /// behave as a logical OR and can never be cleared.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(RemovableStorageErrorFlags other) {
      if (other == null) {
        return;
      }
      if (other.ErrorMessage.Length != 0) {
        ErrorMessage = other.ErrorMessage;
      }
      if (other.NoPartitionsFound != false) {
        NoPartitionsFound = other.NoPartitionsFound;
      }
      if (other.MultiplePartitionsFound != false) {
        MultiplePartitionsFound = other.MultiplePartitionsFound;
      }
      if (other.WrongFileSystemFound != false) {
        WrongFileSystemFound = other.WrongFileSystemFound;
      }
      if (other.DeviceIsReadOnly != false) {
        DeviceIsReadOnly = other.DeviceIsReadOnly;
      }
      if (other.FormattingFailed != false) {
        FormattingFailed = other.FormattingFailed;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      input.ReadRawMessage(this);
    }

    /// <summary>
    /// Assigns each ReadBool result directly. Unlike MergeFrom(message), an explicit false on the
    /// wire (a tag followed by byte 0) clears a flag that an earlier occurrence set.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 ends a group. Returning stops this message and lets the caller reading the
      // enclosing group continue.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any other tag, including a known field number sent with another wire type, is stored
            // as an unknown field and written back on serialization.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            ErrorMessage = input.ReadString();
            break;
          }
          case 16: {
            NoPartitionsFound = input.ReadBool();
            break;
          }
          case 24: {
            MultiplePartitionsFound = input.ReadBool();
            break;
          }
          case 32: {
            WrongFileSystemFound = input.ReadBool();
            break;
          }
          case 40: {
            DeviceIsReadOnly = input.ReadBool();
            break;
          }
          case 48: {
            FormattingFailed = input.ReadBool();
            break;
          }
        }
      }
    }
  }
  #endregion
}
#endregion Designer generated code
