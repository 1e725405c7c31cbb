/*
 * Describes one partition as a protocol buffers message: a nested StorageSpace plus four text
 * fields for file system type, device path, mount path and label. Data comes in through Parser or
 * MergeFrom(CodedInputStream), which both reach InternalMergeFrom. It goes out through WriteTo
 * into InternalWriteTo, and CalculateSize must count exactly the bytes the writer emits. Empty
 * strings and a null StorageSpace count as absent and are never written. This instance owns the
 * nested message: copies clone it, and merges fold into it rather than replacing it.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class StoragePartition : pb::IMessage<StoragePartition>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared, created-once parser; its factory supplies the empty instance that parsing fills.
    /// </summary>
    private static readonly pb::MessageParser<StoragePartition> _parser = new pb::MessageParser<StoragePartition>(() => new StoragePartition());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<StoragePartition> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 47 in the shared file descriptor's message list selects this type's descriptor for
      // reflection and JSON output.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[47]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public StoragePartition() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public StoragePartition(StoragePartition other) : this() {
      // Deep-copies the nested StorageSpace so edits made through the copy do not reach the
      // original. The strings can be shared because .NET strings are immutable.
      storageSpace_ = other.storageSpace_ != null ? other.storageSpace_.Clone() : null;
      fileSystemType_ = other.fileSystemType_;
      devicePath_ = other.devicePath_;
      mountPath_ = other.mountPath_;
      label_ = other.label_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public StoragePartition Clone() {
      return new StoragePartition(this);
    }

    /// <summary>Field number for the "storage_space" field.</summary>
    public const int StorageSpaceFieldNumber = 1;
    /// <summary>
    /// Null means the field is absent. The getter does not create an instance, so callers must
    /// check for null before reading values through it.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.StorageSpace storageSpace_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.StorageSpace StorageSpace {
      get { return storageSpace_; }
      set {
        storageSpace_ = value;
      }
    }

    /// <summary>Field number for the "file_system_type" field.</summary>
    public const int FileSystemTypeFieldNumber = 2;
    /// <summary>
    /// Starts empty rather than null, and the setter rejects null through CheckNotNull with
    /// ArgumentNullException, so the Length checks below never see a null.
    /// </summary>
    private string fileSystemType_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string FileSystemType {
      get { return fileSystemType_; }
      set {
        fileSystemType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "device_path" field.</summary>
    public const int DevicePathFieldNumber = 3;
    private string devicePath_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DevicePath {
      get { return devicePath_; }
      set {
        devicePath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "mount_path" field.</summary>
    public const int MountPathFieldNumber = 4;
    private string mountPath_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string MountPath {
      get { return mountPath_; }
      set {
        mountPath_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "label" field.</summary>
    public const int LabelFieldNumber = 5;
    private string label_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Label {
      get { return label_; }
      set {
        label_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as StoragePartition);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(StoragePartition other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // object.Equals treats two null StorageSpace values as equal and calls StorageSpace.Equals
      // otherwise, comparing the nested data by value.
      if (!object.Equals(StorageSpace, other.StorageSpace)) return false;
      // String == is ordinal and case-sensitive, so "ext4" and "EXT4" compare unequal.
      if (FileSystemType != other.FileSystemType) return false;
      if (DevicePath != other.DevicePath) return false;
      if (MountPath != other.MountPath) return false;
      if (Label != other.Label) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Each part is folded in with XOR only when set, so an empty message hashes to 1, and equal
      // messages give equal hashes.
      if (storageSpace_ != null) hash ^= StorageSpace.GetHashCode();
      if (FileSystemType.Length != 0) hash ^= FileSystemType.GetHashCode();
      if (DevicePath.Length != 0) hash ^= DevicePath.GetHashCode();
      if (MountPath.Length != 0) hash ^= MountPath.GetHashCode();
      if (Label.Length != 0) hash ^= Label.GetHashCode();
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
      if (storageSpace_ != null) {
        // Tag 10 is field 1 with wire type 2 (length-delimited): (1 << 3) | 2 = 10. WriteMessage
        // writes the nested size first, then the nested bytes.
        output.WriteRawTag(10);
        output.WriteMessage(StorageSpace);
      }
      if (FileSystemType.Length != 0) {
        // Tags 18, 26, 34 and 42 are fields 2 to 5 with wire type 2. An empty string is skipped,
        // so it reads back the same as an unset field.
        output.WriteRawTag(18);
        output.WriteString(FileSystemType);
      }
      if (DevicePath.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(DevicePath);
      }
      if (MountPath.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(MountPath);
      }
      if (Label.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(Label);
      }
      // Unrecognised fields go last, after all known fields, in the order they were read.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (storageSpace_ != null) {
        // Costs one tag byte plus the nested body and its length varint. A StorageSpace holding
        // only TotalSpace 300 has a 3-byte body, so this adds 1 + 1 + 3 = 5.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(StorageSpace);
      }
      if (FileSystemType.Length != 0) {
        // ComputeStringSize counts the UTF-8 bytes plus their length varint, so a label of "data"
        // adds 1 + 1 + 4 = 6.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(FileSystemType);
      }
      if (DevicePath.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DevicePath);
      }
      if (MountPath.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(MountPath);
      }
      if (Label.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Label);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(StoragePartition other) {
      if (other == null) {
        return;
      }
      if (other.storageSpace_ != null) {
        // Folds the other StorageSpace into this one field by field instead of replacing the
        // reference. A TotalSpace set here survives when the other message sets only FreeSpace.
        if (storageSpace_ == null) {
          StorageSpace = new global::Velvivik.Protocol.Protobuf.StorageSpace();
        }
        StorageSpace.MergeFrom(other.StorageSpace);
      }
      // Only non-empty strings overwrite, so a merge can never clear a text field back to empty.
      if (other.FileSystemType.Length != 0) {
        FileSystemType = other.FileSystemType;
      }
      if (other.DevicePath.Length != 0) {
        DevicePath = other.DevicePath;
      }
      if (other.MountPath.Length != 0) {
        MountPath = other.MountPath;
      }
      if (other.Label.Length != 0) {
        Label = other.Label;
      }
      // Unknown fields from both messages are combined, not replaced.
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
      // Wire type 4 is an end group; stop here and let the enclosing reader continue.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognised tags are kept so they are written back on output.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Creates the nested message the first time tag 10 appears. A second tag 10 in the
            // same input merges into the existing instance, as protobuf requires for a repeated
            // embedded message.
            if (storageSpace_ == null) {
              StorageSpace = new global::Velvivik.Protocol.Protobuf.StorageSpace();
            }
            input.ReadMessage(StorageSpace);
            break;
          }
          case 18: {
            // ReadString never returns null, so the setter's check passes. A repeated tag
            // overwrites, so the last value read wins.
            FileSystemType = input.ReadString();
            break;
          }
          case 26: {
            DevicePath = input.ReadString();
            break;
          }
          case 34: {
            MountPath = input.ReadString();
            break;
          }
          case 42: {
            Label = input.ReadString();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
