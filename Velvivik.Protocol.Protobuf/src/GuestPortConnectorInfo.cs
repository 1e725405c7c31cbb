/*
 * Describes one guest port: a GuestPortNumber plus a "connected_device" oneof holding either a
 * GuestPortDeviceList or a GuestPortError. It converts this to and from the protocol buffers
 * binary format. The oneof is stored in two shared fields: connectedDevice_ holds the value as an
 * object, and connectedDeviceCase_ records which member it is. Accessors, Equals, GetHashCode, the
 * writers and both MergeFrom overloads consult the case before casting the value. Setting one
 * member displaces the other, and ClearConnectedDevice empties both. Reads go from Parser or
 * MergeFrom(CodedInputStream) into InternalMergeFrom; writes go from WriteTo into InternalWriteTo,
 * with CalculateSize counting the same bytes.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class GuestPortConnectorInfo : pb::IMessage<GuestPortConnectorInfo>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser; every parse starts from a fresh instance with the oneof at None and the port
    /// number Unspecified.
    /// </summary>
    private static readonly pb::MessageParser<GuestPortConnectorInfo> _parser = new pb::MessageParser<GuestPortConnectorInfo>(() => new GuestPortConnectorInfo());
    /// <summary>
    /// Null until an unrecognised field is read or merged; each use below checks for null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<GuestPortConnectorInfo> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 62 selects this message from the MessageFormats file descriptor and must match its
      // position there.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[62]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GuestPortConnectorInfo() {
      OnConstruction();
    }

    /// <summary>
    /// Run by both constructors; the copy constructor reaches it through this() before any field is
    /// copied.
    /// </summary>
    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GuestPortConnectorInfo(GuestPortConnectorInfo other) : this() {
      guestPortNumber_ = other.guestPortNumber_;
      // Only the active oneof member is copied. A device list is cloned so the copy owns its own
      // instance, an error is copied by value, and with case None nothing is set.
      switch (other.ConnectedDeviceCase) {
        case ConnectedDeviceOneofCase.DeviceList:
          DeviceList = other.DeviceList.Clone();
          break;
        case ConnectedDeviceOneofCase.Error:
          Error = other.Error;
          break;
      }

      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public GuestPortConnectorInfo Clone() {
      return new GuestPortConnectorInfo(this);
    }

    /// <summary>Field number for the "device_list" field.</summary>
    public const int DeviceListFieldNumber = 1;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.GuestPortDeviceList DeviceList {
      // Returns null whenever the active member is Error or None, even though connectedDevice_ may
      // hold an error value.
      get { return connectedDeviceCase_ == ConnectedDeviceOneofCase.DeviceList ? (global::Velvivik.Protocol.Protobuf.GuestPortDeviceList) connectedDevice_ : null; }
      set {
        connectedDevice_ = value;
        // Assigning null empties the oneof, so DeviceList = null also discards a previously set
        // Error.
        connectedDeviceCase_ = value == null ? ConnectedDeviceOneofCase.None : ConnectedDeviceOneofCase.DeviceList;
      }
    }

    /// <summary>Field number for the "error" field.</summary>
    public const int ErrorFieldNumber = 2;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.GuestPortError Error {
      // Returns Unspecified when the oneof holds something else, so only HasError separates an
      // explicit Unspecified from an absent error.
      get { return HasError ? (global::Velvivik.Protocol.Protobuf.GuestPortError) connectedDevice_ : global::Velvivik.Protocol.Protobuf.GuestPortError.Unspecified; }
      set {
        connectedDevice_ = value;
        // Unlike the DeviceList setter, this always marks the case as Error. Assigning Unspecified
        // therefore makes HasError true, and the value is then serialized.
        connectedDeviceCase_ = ConnectedDeviceOneofCase.Error;
      }
    }
    /// <summary>Gets whether the "error" field is set</summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HasError {
      get { return connectedDeviceCase_ == ConnectedDeviceOneofCase.Error; }
    }
    /// <summary> Clears the value of the oneof if it's currently set to "error" </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearError() {
      // Does nothing when the oneof holds a device list; only an active error is cleared.
      if (HasError) {
        ClearConnectedDevice();
      }
    }

    /// <summary>Field number for the "guest_port_number" field.</summary>
    public const int GuestPortNumberFieldNumber = 3;
    /// <summary>
    /// Unspecified is the default and counts as absent: it is skipped when writing, merging and
    /// hashing.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.GuestPortNumber guestPortNumber_ = global::Velvivik.Protocol.Protobuf.GuestPortNumber.Unspecified;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.GuestPortNumber GuestPortNumber {
      get { return guestPortNumber_; }
      set {
        guestPortNumber_ = value;
      }
    }

    /// <summary>
    /// Holds either a GuestPortDeviceList or a boxed enum value, and only connectedDeviceCase_ says
    /// which; the two fields must always be changed together.
    /// </summary>
    private object connectedDevice_;
    /// <summary>Enum of possible cases for the "connected_device" oneof.</summary>
    public enum ConnectedDeviceOneofCase {
      None = 0,
      DeviceList = 1,
      Error = 2,
    }
    private ConnectedDeviceOneofCase connectedDeviceCase_ = ConnectedDeviceOneofCase.None;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ConnectedDeviceOneofCase ConnectedDeviceCase {
      get { return connectedDeviceCase_; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void ClearConnectedDevice() {
      // Resets the case and drops the stored value together, so no stale list or error can be read
      // back through the accessors.
      connectedDeviceCase_ = ConnectedDeviceOneofCase.None;
      connectedDevice_ = null;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as GuestPortConnectorInfo);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(GuestPortConnectorInfo other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Outside their cases, DeviceList reads as null and Error as Unspecified. The case
      // comparison below is what separates Error explicitly set to Unspecified from an empty
      // oneof.
      if (!object.Equals(DeviceList, other.DeviceList)) return false;
      if (Error != other.Error) return false;
      if (GuestPortNumber != other.GuestPortNumber) return false;
      if (ConnectedDeviceCase != other.ConnectedDeviceCase) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // Each member is hashed only while its case is active, and the nested list contributes its
      // own hash.
      if (connectedDeviceCase_ == ConnectedDeviceOneofCase.DeviceList) hash ^= DeviceList.GetHashCode();
      if (HasError) hash ^= Error.GetHashCode();
      if (GuestPortNumber != global::Velvivik.Protocol.Protobuf.GuestPortNumber.Unspecified) hash ^= GuestPortNumber.GetHashCode();
      // Mixes the active case number into the hash, matching the case comparison in Equals.
      hash ^= (int) connectedDeviceCase_;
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
      if (connectedDeviceCase_ == ConnectedDeviceOneofCase.DeviceList) {
        // Tag 10 is field 1 with wire type 2, length-delimited: (1 << 3) | 2. WriteMessage emits
        // the list's length and then its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(DeviceList);
      }
      if (HasError) {
        // Tag 16 is field 2 as a varint. It is written whenever the case is Error, even when the
        // value is Unspecified.
        output.WriteRawTag(16);
        output.WriteEnum((int) Error);
      }
      if (GuestPortNumber != global::Velvivik.Protocol.Protobuf.GuestPortNumber.Unspecified) {
        // Tag 24 is field 3 as a varint, written last so the fields go out in number order before
        // the unknown fields.
        output.WriteRawTag(24);
        output.WriteEnum((int) GuestPortNumber);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (connectedDeviceCase_ == ConnectedDeviceOneofCase.DeviceList) {
        // ComputeMessageSize counts the nested list's length prefix as well as its content. Each
        // tag here fits in the single byte added.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(DeviceList);
      }
      if (HasError) {
        // The error is counted under the same HasError condition used for writing, so Unspecified
        // still adds its tag and value bytes.
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) Error);
      }
      if (GuestPortNumber != global::Velvivik.Protocol.Protobuf.GuestPortNumber.Unspecified) {
        size += 1 + pb::CodedOutputStream.ComputeEnumSize((int) GuestPortNumber);
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(GuestPortConnectorInfo other) {
      if (other == null) {
        return;
      }
      // The port number only changes when other has a value other than Unspecified, so merging
      // cannot reset it to Unspecified.
      if (other.GuestPortNumber != global::Velvivik.Protocol.Protobuf.GuestPortNumber.Unspecified) {
        GuestPortNumber = other.GuestPortNumber;
      }
      switch (other.ConnectedDeviceCase) {
        case ConnectedDeviceOneofCase.DeviceList:
          // If the oneof holds an error or nothing, DeviceList reads as null. A new list is then
          // created and other's list merged into it, which replaces the error; an existing list is
          // merged into field by field instead.
          if (DeviceList == null) {
            DeviceList = new global::Velvivik.Protocol.Protobuf.GuestPortDeviceList();
          }
          DeviceList.MergeFrom(other.DeviceList);
          break;
        case ConnectedDeviceOneofCase.Error:
          // An incoming error replaces whatever member was active, including a device list.
          Error = other.Error;
          break;
      }

      // Unknown fields from other are combined with this message's own set.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Fields read are applied on top of the current state; a device list already present is
      // merged into, not discarded.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // Reading stops at tag 0, the end of this message's input; fields may arrive in any order
      // and each is dispatched by its full tag.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognised tags, including known field numbers with an unexpected wire type, are
            // kept so they are written back out.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // The new list is seeded from the current one when a list is already active. Repeated
            // occurrences of field 1 therefore merge together instead of the last one replacing
            // the others.
            global::Velvivik.Protocol.Protobuf.GuestPortDeviceList subBuilder = new global::Velvivik.Protocol.Protobuf.GuestPortDeviceList();
            if (connectedDeviceCase_ == ConnectedDeviceOneofCase.DeviceList) {
              subBuilder.MergeFrom(DeviceList);
            }
            input.ReadMessage(subBuilder);
            // Assigning through the setter switches the case to DeviceList, dropping any error
            // read earlier in the same input.
            DeviceList = subBuilder;
            break;
          }
          case 16: {
            // Stores the raw number read rather than a named GuestPortError, so values with no
            // named member are kept. The Error getter later unboxes it as the enum.
            connectedDevice_ = input.ReadEnum();
            connectedDeviceCase_ = ConnectedDeviceOneofCase.Error;
            break;
          }
          case 24: {
            // The cast accepts any integer, so an unrecognised port number is kept and written
            // back unchanged.
            GuestPortNumber = (global::Velvivik.Protocol.Protobuf.GuestPortNumber) input.ReadEnum();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
