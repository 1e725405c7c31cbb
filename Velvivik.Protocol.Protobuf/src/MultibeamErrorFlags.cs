/*
 * Holds three independent bool flags and converts them to and from protobuf binary form. Each flag
 * is written only when true, using a one-byte tag and a one-byte value, so a message with every
 * flag false serialises to nothing beyond any unknown fields. Parsing sets each flag from its tag,
 * and any unrecognised tag is kept for re-emission. MultibeamDiscovery embeds this type as its
 * field 8 and relies on its Clone, Equals, CalculateSize and MergeFrom.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class MultibeamErrorFlags : pb::IMessage<MultibeamErrorFlags>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One shared parser; its factory makes an all-false instance that InternalMergeFrom then
    /// fills.
    /// </summary>
    private static readonly pb::MessageParser<MultibeamErrorFlags> _parser = new pb::MessageParser<MultibeamErrorFlags>(() => new MultibeamErrorFlags());
    /// <summary>
    /// Null until an unrecognised field is read or merged in.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<MultibeamErrorFlags> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 76 is this message's position in the MessageFormatsReflection descriptor's message
      // list, right after MultibeamDiscovery's 75.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[76]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MultibeamErrorFlags() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MultibeamErrorFlags(MultibeamErrorFlags other) : this() {
      // All three fields are bools, so plain assignment makes a full copy; only the unknown set
      // needs cloning.
      connectedToAnotherClient_ = other.connectedToAnotherClient_;
      deviceOverheating_ = other.deviceOverheating_;
      outOfWater_ = other.outOfWater_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public MultibeamErrorFlags Clone() {
      return new MultibeamErrorFlags(this);
    }

    /// <summary>Field number for the "connected_to_another_client" field.</summary>
    public const int ConnectedToAnotherClientFieldNumber = 1;
    /// <summary>
    /// False is both the default and "not set", so it is never written, and MergeFrom cannot copy
    /// it over a true.
    /// </summary>
    private bool connectedToAnotherClient_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool ConnectedToAnotherClient {
      get { return connectedToAnotherClient_; }
      set {
        connectedToAnotherClient_ = value;
      }
    }

    /// <summary>Field number for the "device_overheating" field.</summary>
    public const int DeviceOverheatingFieldNumber = 2;
    private bool deviceOverheating_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool DeviceOverheating {
      get { return deviceOverheating_; }
      set {
        deviceOverheating_ = value;
      }
    }

    /// <summary>Field number for the "out_of_water" field.</summary>
    public const int OutOfWaterFieldNumber = 3;
    private bool outOfWater_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool OutOfWater {
      get { return outOfWater_; }
      set {
        outOfWater_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Any argument that is not a MultibeamErrorFlags becomes null through the cast and so
      // compares unequal.
      return Equals(other as MultibeamErrorFlags);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(MultibeamErrorFlags other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The three flags are compared in field order, then the unknown sets; two null unknown sets
      // count as equal.
      if (ConnectedToAnotherClient != other.ConnectedToAnotherClient) return false;
      if (DeviceOverheating != other.DeviceOverheating) return false;
      if (OutOfWater != other.OutOfWater) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in only the flags that are true, so false flags leave the hash
      // untouched, matching Equals.
      int hash = 1;
      if (ConnectedToAnotherClient != false) hash ^= ConnectedToAnotherClient.GetHashCode();
      if (DeviceOverheating != false) hash ^= DeviceOverheating.GetHashCode();
      if (OutOfWater != false) hash ^= OutOfWater.GetHashCode();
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
      // Routes to InternalWriteTo through the buffer-based write path.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Tags are (field number << 3) | 0 for varints: field 1 gives 8, field 2 gives 16 and field
      // 3 gives 24.
      if (ConnectedToAnotherClient != false) {
        output.WriteRawTag(8);
        output.WriteBool(ConnectedToAnotherClient);
      }
      if (DeviceOverheating != false) {
        output.WriteRawTag(16);
        output.WriteBool(DeviceOverheating);
      }
      if (OutOfWater != false) {
        output.WriteRawTag(24);
        output.WriteBool(OutOfWater);
      }
      // Unrecognised fields are written after the three known ones.
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Two bytes per true flag, so all three set gives 6 bytes and none set gives 0, which is why
      // an empty flags message nested in MultibeamDiscovery costs only its tag and a zero length.
      int size = 0;
      if (ConnectedToAnotherClient != false) {
        size += 1 + 1;
      }
      if (DeviceOverheating != false) {
        size += 1 + 1;
      }
      if (OutOfWater != false) {
        size += 1 + 1;
      }
      // Must stay in step with InternalWriteTo, because the length prefix written when this
      // message is nested comes from this total.
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(MultibeamErrorFlags other) {
      // A null source is ignored.
      if (other == null) {
        return;
      }
      // A flag is copied only when the source has it true, so merging ORs the flags together and
      // can never clear one; assign the property to reset it.
      if (other.ConnectedToAnotherClient != false) {
        ConnectedToAnotherClient = other.ConnectedToAnotherClient;
      }
      if (other.DeviceOverheating != false) {
        DeviceOverheating = other.DeviceOverheating;
      }
      if (other.OutOfWater != false) {
        OutOfWater = other.OutOfWater;
      }
      // Unknown fields from both sides are combined.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reads up to the end of the input, so flags already true stay true unless the stream
      // explicitly sets them to false.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input or of the enclosing length-limited message,
      // ending the loop.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Whole tags are matched, so a flag number with any wire type other than varint is kept as
      // unknown.
      switch(tag) {
          default:
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // An explicit false on the wire is still assigned here, unlike in
            // MergeFrom(MultibeamErrorFlags), so a later value can clear an earlier true.
            ConnectedToAnotherClient = input.ReadBool();
            break;
          }
          case 16: {
            DeviceOverheating = input.ReadBool();
            break;
          }
          case 24: {
            OutOfWater = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
