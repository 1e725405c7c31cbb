/*
 * Holds six string fields and one boolean flag as a protobuf message and converts them to and from
 * the binary wire format. Writes go from WriteTo through WriteRawMessage into InternalWriteTo,
 * reads go from MergeFrom(CodedInputStream) or Parser through ReadRawMessage into
 * InternalMergeFrom, and CalculateSize must add up to exactly the bytes InternalWriteTo emits.
 * Empty strings and false are the defaults: they are never written, they hash to nothing, and
 * MergeFrom does not let them overwrite a set value. Every string setter rejects null, so each
 * string field is always a non-null string, which every Length check here relies on. Tags this
 * type does not know are kept in _unknownFields and written back after the known fields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ClientInfo : pb::IMessage<ClientInfo>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser is shared by all callers; each parse starts from a new instance made by the
    /// parameterless constructor.
    /// </summary>
    private static readonly pb::MessageParser<ClientInfo> _parser = new pb::MessageParser<ClientInfo>(() => new ClientInfo());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ClientInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // The index picks this message's entry from the types registered by
      // MessageFormatsReflection, so it must match that registration order.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[19]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ClientInfo() {
      OnConstruction();
    }

    partial void OnConstruction();

    /// <summary>
    /// Used by Clone: .NET strings are immutable, so sharing the references is enough for the
    /// string fields, while the unknown fields go through UnknownFieldSet.Clone.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ClientInfo(ClientInfo other) : this() {
      type_ = other.type_;
      version_ = other.version_;
      deviceType_ = other.deviceType_;
      platform_ = other.platform_;
      platformVersion_ = other.platformVersion_;
      name_ = other.name_;
      isObserver_ = other.isObserver_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ClientInfo Clone() {
      return new ClientInfo(this);
    }

    /// <summary>Field number for the "type" field.</summary>
    public const int TypeFieldNumber = 1;
    /// <summary>
    /// Starts as the empty string rather than null, so Length and GetHashCode calls never see null.
    /// </summary>
    private string type_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Type {
      get { return type_; }
      set {
        // CheckNotNull throws ArgumentNullException for null; to clear a field, assign the empty
        // string instead.
        type_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "version" field.</summary>
    public const int VersionFieldNumber = 2;
    private string version_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Version {
      get { return version_; }
      set {
        version_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "device_type" field.</summary>
    public const int DeviceTypeFieldNumber = 3;
    private string deviceType_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string DeviceType {
      get { return deviceType_; }
      set {
        deviceType_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "platform" field.</summary>
    public const int PlatformFieldNumber = 4;
    private string platform_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Platform {
      get { return platform_; }
      set {
        platform_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "platform_version" field.</summary>
    public const int PlatformVersionFieldNumber = 5;
    private string platformVersion_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string PlatformVersion {
      get { return platformVersion_; }
      set {
        platformVersion_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "name" field.</summary>
    public const int NameFieldNumber = 6;
    private string name_ = "";
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public string Name {
      get { return name_; }
      set {
        name_ = pb::ProtoPreconditions.CheckNotNull(value, "value");
      }
    }

    /// <summary>Field number for the "is_observer" field.</summary>
    public const int IsObserverFieldNumber = 7;
    /// <summary>
    /// False is the default, so it is never written and never copied by MergeFrom.
    /// </summary>
    private bool isObserver_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool IsObserver {
      get { return isObserver_; }
      set {
        isObserver_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as ClientInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ClientInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // String != is an ordinal comparison, so fields that differ only in case or Unicode
      // normalisation make the messages unequal.
      if (Type != other.Type) return false;
      if (Version != other.Version) return false;
      if (DeviceType != other.DeviceType) return false;
      if (Platform != other.Platform) return false;
      if (PlatformVersion != other.PlatformVersion) return false;
      if (Name != other.Name) return false;
      if (IsObserver != other.IsObserver) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Each non-default field is mixed in with XOR, so a message with every field at its default
      // hashes to 1 plus any unknown-field hash.
      if (Type.Length != 0) hash ^= Type.GetHashCode();
      if (Version.Length != 0) hash ^= Version.GetHashCode();
      if (DeviceType.Length != 0) hash ^= DeviceType.GetHashCode();
      if (Platform.Length != 0) hash ^= Platform.GetHashCode();
      if (PlatformVersion.Length != 0) hash ^= PlatformVersion.GetHashCode();
      if (Name.Length != 0) hash ^= Name.GetHashCode();
      if (IsObserver != false) hash ^= IsObserver.GetHashCode();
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
      // Fields are written in field-number order, but InternalMergeFrom accepts them in any order.
      if (Type.Length != 0) {
        // Tag 10 is field 1 shifted left three bits (8) plus wire type 2 for length-delimited
        // data; tags 18, 26, 34, 42 and 50 below follow the same rule for fields 2 to 6.
        output.WriteRawTag(10);
        output.WriteString(Type);
      }
      if (Version.Length != 0) {
        output.WriteRawTag(18);
        output.WriteString(Version);
      }
      if (DeviceType.Length != 0) {
        output.WriteRawTag(26);
        output.WriteString(DeviceType);
      }
      if (Platform.Length != 0) {
        output.WriteRawTag(34);
        output.WriteString(Platform);
      }
      if (PlatformVersion.Length != 0) {
        output.WriteRawTag(42);
        output.WriteString(PlatformVersion);
      }
      if (Name.Length != 0) {
        output.WriteRawTag(50);
        output.WriteString(Name);
      }
      if (IsObserver != false) {
        // Tag 56 is field 7 shifted left three bits plus wire type 0 for a varint; true is then
        // written as the single byte 1.
        output.WriteRawTag(56);
        output.WriteBool(IsObserver);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Type.Length != 0) {
        // ComputeStringSize counts the UTF-8 byte length plus the varint holding that length, so
        // "abc" gives 1 + 3 = 4 and the field costs 5 bytes with its tag.
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Type);
      }
      if (Version.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Version);
      }
      if (DeviceType.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(DeviceType);
      }
      if (Platform.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Platform);
      }
      if (PlatformVersion.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(PlatformVersion);
      }
      if (Name.Length != 0) {
        size += 1 + pb::CodedOutputStream.ComputeStringSize(Name);
      }
      if (IsObserver != false) {
        // One byte for tag 56 and one for the boolean, so a true flag always costs 2 bytes.
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ClientInfo other) {
      if (other == null) {
        return;
      }
      // Each field is merged on its own: an empty string in other leaves this field alone, and a
      // non-empty one replaces it rather than being appended.
      if (other.Type.Length != 0) {
        Type = other.Type;
      }
      if (other.Version.Length != 0) {
        Version = other.Version;
      }
      if (other.DeviceType.Length != 0) {
        DeviceType = other.DeviceType;
      }
      if (other.Platform.Length != 0) {
        Platform = other.Platform;
      }
      if (other.PlatformVersion.Length != 0) {
        PlatformVersion = other.PlatformVersion;
      }
      if (other.Name.Length != 0) {
        Name = other.Name;
      }
      // Merging can set the flag to true but never back to false, because false in other is
      // treated as unset.
      if (other.IsObserver != false) {
        IsObserver = other.IsObserver;
      }
      // Unknown fields from both messages are combined, with this message's set receiving other's
      // entries.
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
      // ReadTag returns 0 once the input or the current length limit is used up, which ends the
      // loop.
      while ((tag = input.ReadTag()) != 0) {
      // Masking with 7 keeps the tag's wire type, and 4 marks the end of a group, which the
      // enclosing reader has to consume.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag not listed below, including a known field number sent with a different wire
            // type, is kept as unknown instead of failing the parse.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Going through the property runs the null check again; ReadString never returns null,
            // so this cannot throw.
            Type = input.ReadString();
            break;
          }
          case 18: {
            Version = input.ReadString();
            break;
          }
          case 26: {
            DeviceType = input.ReadString();
            break;
          }
          case 34: {
            Platform = input.ReadString();
            break;
          }
          case 42: {
            PlatformVersion = input.ReadString();
            break;
          }
          case 50: {
            Name = input.ReadString();
            break;
          }
          case 56: {
            // ReadBool reads a varint and treats any non-zero value as true.
            IsObserver = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
