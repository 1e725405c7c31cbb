/*
 * Carries a total and a free space amount as two 64-bit integers in a protocol buffers message.
 * Reading flows from Parser or MergeFrom(CodedInputStream) into InternalMergeFrom, and writing
 * flows from WriteTo into InternalWriteTo. CalculateSize must return exactly what InternalWriteTo
 * writes, because StoragePartition uses it as the length prefix of its embedded copy. Zero is the
 * default and is never written, so a real zero reads back the same as a missing field.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class StorageSpace : pb::IMessage<StorageSpace>
      , pb::IBufferMessage
  {
    private static readonly pb::MessageParser<StorageSpace> _parser = new pb::MessageParser<StorageSpace>(() => new StorageSpace());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<StorageSpace> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 46 in the shared file descriptor's message list selects this type's descriptor.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[46]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public StorageSpace() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public StorageSpace(StorageSpace other) : this() {
      // Both fields are value types, so plain assignment gives an independent copy; only the
      // unknown fields need cloning.
      totalSpace_ = other.totalSpace_;
      freeSpace_ = other.freeSpace_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public StorageSpace Clone() {
      return new StorageSpace(this);
    }

    /// <summary>Field number for the "total_space" field.</summary>
    public const int TotalSpaceFieldNumber = 1;
    private long totalSpace_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long TotalSpace {
      get { return totalSpace_; }
      set {
        totalSpace_ = value;
      }
    }

    /// <summary>Field number for the "free_space" field.</summary>
    public const int FreeSpaceFieldNumber = 2;
    private long freeSpace_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public long FreeSpace {
      get { return freeSpace_; }
      set {
        freeSpace_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as StorageSpace);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(StorageSpace other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (TotalSpace != other.TotalSpace) return false;
      if (FreeSpace != other.FreeSpace) return false;
      // Unknown fields are compared last, so unrecognised data alone can make two messages
      // unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Zero values are skipped, so an all-default message hashes to 1.
      if (TotalSpace != 0L) hash ^= TotalSpace.GetHashCode();
      if (FreeSpace != 0L) hash ^= FreeSpace.GetHashCode();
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
      if (TotalSpace != 0L) {
        // Tags 8 and 16 are fields 1 and 2 with wire type 0: (1 << 3) | 0 and (2 << 3) | 0.
        // WriteInt64 writes a plain varint, not zigzag.
        output.WriteRawTag(8);
        output.WriteInt64(TotalSpace);
      }
      if (FreeSpace != 0L) {
        output.WriteRawTag(16);
        output.WriteInt64(FreeSpace);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (TotalSpace != 0L) {
        // Varint length grows with magnitude at 7 bits per byte. 300 needs 9 bits, so it takes 2
        // bytes and this adds 1 + 2 = 3; any negative value takes the full 10 bytes.
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(TotalSpace);
      }
      if (FreeSpace != 0L) {
        size += 1 + pb::CodedOutputStream.ComputeInt64Size(FreeSpace);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(StorageSpace other) {
      if (other == null) {
        return;
      }
      // Only non-zero values overwrite, so merging can never reset either amount to zero.
      if (other.TotalSpace != 0L) {
        TotalSpace = other.TotalSpace;
      }
      if (other.FreeSpace != 0L) {
        FreeSpace = other.FreeSpace;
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
      // Wire type 4 ends a group; return to the caller that opened it.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Tags other than 8 and 16 are stored so they are written out again unchanged.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // If a tag repeats, the last value read replaces the earlier one.
            TotalSpace = input.ReadInt64();
            break;
          }
          case 16: {
            FreeSpace = input.ReadInt64();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
