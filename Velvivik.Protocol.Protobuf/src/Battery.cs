/*
 * Carries three single-precision readings as a protocol buffers message, with binary encoding,
 * copying, merging and equality. Each reading is a fixed32 field. InternalWriteTo writes a
 * one-byte tag and four value bytes for every reading that differs from 0F, CalculateSize predicts
 * exactly that count, and InternalMergeFrom reads the same tags back. Because zero is neither
 * written nor copied by MergeFrom, a zero reading cannot be told apart from an absent one.
 * Equality and hashing compare float bit patterns, and tags outside the three known ones travel
 * along in _unknownFields.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class Battery : pb::IMessage<Battery>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One shared parser serves every parse, and its factory returns a new empty Battery each time.
    /// </summary>
    private static readonly pb::MessageParser<Battery> _parser = new pb::MessageParser<Battery>(() => new Battery());
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<Battery> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Index 29 selects this type by its position in the shared file descriptor's message list,
      // so it must follow the order of definitions there.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[29]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Battery() {
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Battery(Battery other) : this() {
      voltage_ = other.voltage_;
      level_ = other.level_;
      temperature_ = other.temperature_;
      // The three floats are value types and copy directly; only the unknown-field set needs an
      // explicit clone so the copy does not share it.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Battery Clone() {
      return new Battery(this);
    }

    /// <summary>Field number for the "voltage" field.</summary>
    public const int VoltageFieldNumber = 1;
    private float voltage_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Voltage {
      get { return voltage_; }
      set {
        voltage_ = value;
      }
    }

    /// <summary>Field number for the "level" field.</summary>
    public const int LevelFieldNumber = 2;
    private float level_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Level {
      get { return level_; }
      set {
        level_ = value;
      }
    }

    /// <summary>Field number for the "temperature" field.</summary>
    public const int TemperatureFieldNumber = 3;
    private float temperature_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public float Temperature {
      get { return temperature_; }
      set {
        temperature_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      return Equals(other as Battery);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(Battery other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // The comparison uses bit patterns rather than ==, so two NaN readings count as equal while
      // 0.0 and -0.0 count as different; the first mismatch returns false.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Voltage, other.Voltage)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Level, other.Level)) return false;
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Temperature, other.Temperature)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // A reading equal to 0F adds nothing, so an all-zero message with no unknown fields hashes
      // to 1; -0.0 also compares equal to 0F here and is skipped.
      if (Voltage != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Voltage);
      if (Level != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Level);
      if (Temperature != 0F) hash ^= pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.GetHashCode(Temperature);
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
      // Fields are written in field-number order. A value that compares equal to 0F, which
      // includes -0.0, is left out, while NaN is not equal to 0F and is written.
      if (Voltage != 0F) {
        // Tag 13 is field number 1 shifted left three bits with wire type 5 (fixed32); tags 21 and
        // 29 below follow the same pattern for fields 2 and 3.
        output.WriteRawTag(13);
        output.WriteFloat(Voltage);
      }
      if (Level != 0F) {
        output.WriteRawTag(21);
        output.WriteFloat(Level);
      }
      if (Temperature != 0F) {
        output.WriteRawTag(29);
        output.WriteFloat(Temperature);
      }
      if (_unknownFields != null) {
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Voltage != 0F) {
        // One tag byte plus four little-endian bytes of the float, so with all three readings set
        // and no unknown fields the total is 3 × 5 = 15 bytes.
        size += 1 + 4;
      }
      if (Level != 0F) {
        size += 1 + 4;
      }
      if (Temperature != 0F) {
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        // Unknown fields add their own encoded size, matching what InternalWriteTo appends after
        // the known readings.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(Battery other) {
      if (other == null) {
        return;
      }
      // Only non-zero readings overwrite. Merging a message whose Voltage is 0 into one holding
      // 3.7 keeps 3.7, so a merge can never reset a reading to zero.
      if (other.Voltage != 0F) {
        Voltage = other.Voltage;
      }
      if (other.Level != 0F) {
        Level = other.Level;
      }
      if (other.Temperature != 0F) {
        Temperature = other.Temperature;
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
      // Reading stops when ReadTag returns 0 at the end of the input or of the enclosing length
      // limit.
      while ((tag = input.ReadTag()) != 0) {
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Unrecognised tags are stored rather than rejected and are written back out by
            // InternalWriteTo; this includes a known field number sent with an unexpected wire
            // type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 13: {
            // If the same field appears twice, the later value replaces the earlier one.
            Voltage = input.ReadFloat();
            break;
          }
          case 21: {
            Level = input.ReadFloat();
            break;
          }
          case 29: {
            Temperature = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
