/*
 * Carries five single-precision load figures as a protocol buffers message. Every figure is a
 * fixed32 field handled the same way throughout. It is written as a one-byte tag plus four bytes
 * only when it differs from 0F, counted the same way by CalculateSize, and read back by
 * InternalMergeFrom through the matching tag. Because zero is never written or copied by
 * MergeFrom, a zero load cannot be told apart from a missing one. Equality and hashing work on
 * float bit patterns, and unrecognised tags pass through in _unknownFields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class CPUInfo : pb::IMessage<CPUInfo>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One shared parser serves every parse, and its factory returns a new all-zero CPUInfo each
    /// time.
    /// </summary>
    private static readonly pb::MessageParser<CPUInfo> _parser = new pb::MessageParser<CPUInfo>(() => new CPUInfo());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<CPUInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 80 selects this type by its position in the shared file descriptor's message list,
      // so it must follow the order of definitions there.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[80]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CPUInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CPUInfo(CPUInfo other) : this() {
      // All five figures are plain floats and copy by value; only the unknown-field set is cloned
      // explicitly.
      cpuLoad_ = other.cpuLoad_;
      memoryBusLoad_ = other.memoryBusLoad_;
      mainQueueLoad_ = other.mainQueueLoad_;
      guestportQueueLoad_ = other.guestportQueueLoad_;
      commQueueLoad_ = other.commQueueLoad_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public CPUInfo Clone() {
      return new CPUInfo(this);
    }

    /// <summary>Field number for the "cpu_load" field.</summary>
    public const int CpuLoadFieldNumber = 1;
    /// <summary>
    /// Setters accept any float, including NaN and negative values, because no range is checked
    /// anywhere in this class.
    /// </summary>
    private float cpuLoad_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float CpuLoad {
      get { return cpuLoad_; }
      set {
        cpuLoad_ = value;
      }
    }

    /// <summary>Field number for the "memory_bus_load" field.</summary>
    public const int MemoryBusLoadFieldNumber = 2;
    private float memoryBusLoad_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float MemoryBusLoad {
      get { return memoryBusLoad_; }
      set {
        memoryBusLoad_ = value;
      }
    }

    /// <summary>Field number for the "main_queue_load" field.</summary>
    public const int MainQueueLoadFieldNumber = 3;
    private float mainQueueLoad_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float MainQueueLoad {
      get { return mainQueueLoad_; }
      set {
        mainQueueLoad_ = value;
      }
    }

    /// <summary>Field number for the "guestport_queue_load" field.</summary>
    public const int GuestportQueueLoadFieldNumber = 4;
    private float guestportQueueLoad_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float GuestportQueueLoad {
      get { return guestportQueueLoad_; }
      set {
        guestportQueueLoad_ = value;
      }
    }

    /// <summary>Field number for the "comm_queue_load" field.</summary>
    public const int CommQueueLoadFieldNumber = 5;
    private float commQueueLoad_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float CommQueueLoad {
      get { return commQueueLoad_; }
      set {
        commQueueLoad_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as CPUInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(CPUInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Bitwise comparison means NaN equals NaN and 0.0 differs from -0.0, unlike the == operator;
      // the first mismatch returns false without checking the rest.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(CpuLoad, other.CpuLoad)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(MemoryBusLoad, other.MemoryBusLoad)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(MainQueueLoad, other.MainQueueLoad)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(GuestportQueueLoad, other.GuestportQueueLoad)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(CommQueueLoad, other.CommQueueLoad)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Each non-zero figure is folded in by XOR, and zero figures are skipped, so a message with
      // all loads 0 and no unknown fields hashes to 1.
      if (CpuLoad != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(CpuLoad);
      if (MemoryBusLoad != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(MemoryBusLoad);
      if (MainQueueLoad != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(MainQueueLoad);
      if (GuestportQueueLoad != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(GuestportQueueLoad);
      if (CommQueueLoad != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(CommQueueLoad);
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
      // Fields go out in field-number order. A figure that compares equal to 0F, which includes
      // -0.0, is omitted, while NaN is written.
      if (CpuLoad != 0F) {
        // Tag 13 is field number 1 shifted left three bits with wire type 5 (fixed32); 21, 29, 37
        // and 45 follow the same pattern for fields 2 through 5.
        output.WriteRawTag(13);
        output.WriteFloat(CpuLoad);
      }
      if (MemoryBusLoad != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(MemoryBusLoad);
      }
      if (MainQueueLoad != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(MainQueueLoad);
      }
      if (GuestportQueueLoad != 0F) {
        output.WriteRawTag(37);
        output.WriteFloat(GuestportQueueLoad);
      }
      if (CommQueueLoad != 0F) {
        output.WriteRawTag(45);
        output.WriteFloat(CommQueueLoad);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      // Each present figure costs one tag byte and four value bytes, so with all five set and no
      // unknown fields the size is 5 × 5 = 25 bytes.
      if (CpuLoad != 0F) {
        size += 1 + 4;
      }
      if (MemoryBusLoad != 0F) {
        size += 1 + 4;
      }
      if (MainQueueLoad != 0F) {
        size += 1 + 4;
      }
      if (GuestportQueueLoad != 0F) {
        size += 1 + 4;
      }
      if (CommQueueLoad != 0F) {
        size += 1 + 4;
      }
      // Unknown fields add their own encoded size, matching what InternalWriteTo appends after the
      // known figures.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(CPUInfo other) {
      if (other == null) {
        return;
      }
      // Only non-zero figures overwrite. Merging a message with CpuLoad 0 into one holding 0.5
      // keeps 0.5, so zeros can never be merged in.
      if (other.CpuLoad != 0F) {
        CpuLoad = other.CpuLoad;
      }
      if (other.MemoryBusLoad != 0F) {
        MemoryBusLoad = other.MemoryBusLoad;
      }
      if (other.MainQueueLoad != 0F) {
        MainQueueLoad = other.MainQueueLoad;
      }
      if (other.GuestportQueueLoad != 0F) {
        GuestportQueueLoad = other.GuestportQueueLoad;
      }
      if (other.CommQueueLoad != 0F) {
        CommQueueLoad = other.CommQueueLoad;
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
      // The loop ends when ReadTag returns 0 at the end of the input or of the current length
      // limit.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any other tag is preserved instead of raising an error, including one of these field
            // numbers sent with a different wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 13: {
            CpuLoad = input.ReadFloat();
            break;
          }
          case 21: {
            MemoryBusLoad = input.ReadFloat();
            break;
          }
          case 29: {
            MainQueueLoad = input.ReadFloat();
            break;
          }
          // Tag 37 is field 4 with wire type 5. As with every case here, a repeated occurrence of
          // a field replaces the earlier value.
          case 37: {
            GuestportQueueLoad = input.ReadFloat();
            break;
          }
          case 45: {
            CommQueueLoad = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
