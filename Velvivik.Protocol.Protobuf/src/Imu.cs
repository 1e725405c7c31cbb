/*
 * Holds one inertial sensor sample as a protobuf message: three optional Vector3 readings plus a
 * float temperature. Callers fill it through the properties and serialize with WriteTo, which
 * hands off to InternalWriteTo. Parsing runs the other way, through Parser or
 * MergeFrom(CodedInputStream) into InternalMergeFrom. CalculateSize must agree byte for byte with
 * what InternalWriteTo emits, because an enclosing message writes that size as this message's
 * length prefix. Fields not recognised while parsing are kept in _unknownFields and written back
 * out, so they survive a parse and re-serialize round trip.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class Imu : pb::IMessage<Imu>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory makes a fresh Imu for every parse, so parsed instances never
    /// share state.
    /// </summary>
    private static readonly pb::MessageParser<Imu> _parser = new pb::MessageParser<Imu>(() => new Imu());
    /// <summary>
    /// Stays null until an unrecognised field is read or merged; every method checks for null
    /// before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<Imu> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Reflection, JSON formatting and therefore ToString resolve field names through this
      // descriptor, taken by position from the message list of
      // MessageFormatsReflection.Descriptor.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[71]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Imu() {
      // Partial hook; with no implementing part it compiles away and construction does nothing
      // extra.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Imu(Imu other) : this() {
      // Deep copy: each Vector3 is cloned rather than shared, so editing the copy's accelerometer
      // leaves the original untouched; null stays null.
      accelerometer_ = other.accelerometer_ != null ? other.accelerometer_.Clone() : null;
      gyroscope_ = other.gyroscope_ != null ? other.gyroscope_.Clone() : null;
      magnetometer_ = other.magnetometer_ != null ? other.magnetometer_.Clone() : null;
      temperature_ = other.temperature_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public Imu Clone() {
      return new Imu(this);
    }

    /// <summary>Field number for the "accelerometer" field.</summary>
    public const int AccelerometerFieldNumber = 1;
    /// <summary>
    /// Null means absent; only non-null sub-messages are written, hashed or merged.
    /// </summary>
    private global::Velvivik.Protocol.Protobuf.Vector3 accelerometer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.Vector3 Accelerometer {
      get { return accelerometer_; }
      // Stores the caller's instance without copying, so later edits to that Vector3 show through
      // here; null is accepted and clears the field.
      set {
        accelerometer_ = value;
      }
    }

    /// <summary>Field number for the "gyroscope" field.</summary>
    public const int GyroscopeFieldNumber = 2;
    private global::Velvivik.Protocol.Protobuf.Vector3 gyroscope_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.Vector3 Gyroscope {
      get { return gyroscope_; }
      set {
        gyroscope_ = value;
      }
    }

    /// <summary>Field number for the "magnetometer" field.</summary>
    public const int MagnetometerFieldNumber = 3;
    private global::Velvivik.Protocol.Protobuf.Vector3 magnetometer_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public global::Velvivik.Protocol.Protobuf.Vector3 Magnetometer {
      get { return magnetometer_; }
      set {
        magnetometer_ = value;
      }
    }

    /// <summary>Field number for the "temperature" field.</summary>
    public const int TemperatureFieldNumber = 4;
    /// <summary>
    /// Zero counts as unset: a temperature of exactly 0 is never written, and a reader gets 0 back
    /// either way.
    /// </summary>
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
      return Equals(other as Imu);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(Imu other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      if (!object.Equals(Accelerometer, other.Accelerometer)) return false;
      if (!object.Equals(Gyroscope, other.Gyroscope)) return false;
      if (!object.Equals(Magnetometer, other.Magnetometer)) return false;
      // Floats compare by bit pattern, so two NaN readings with the same bits are equal, while 0.0
      // and -0.0 are not.
      if (!pbc::ProtobufEqualityComparers.BitwiseSingleEqualityComparer.Equals(Temperature, other.Temperature)) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      int hash = 1;
      // XOR-combines hashes of set fields only, starting from 1, so an empty Imu always hashes to
      // 1.
      if (accelerometer_ != null) hash ^= Accelerometer.GetHashCode();
      if (gyroscope_ != null) hash ^= Gyroscope.GetHashCode();
      if (magnetometer_ != null) hash ^= Magnetometer.GetHashCode();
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
      // WriteRawMessage routes into InternalWriteTo below through the buffer-based writer.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (accelerometer_ != null) {
        // Tag 10 is (1 << 3) | 2: field 1 with the length-delimited wire type, so WriteMessage
        // puts the Vector3's length before its bytes.
        output.WriteRawTag(10);
        output.WriteMessage(Accelerometer);
      }
      if (gyroscope_ != null) {
        // Tag 18 is (2 << 3) | 2, the length-delimited gyroscope.
        output.WriteRawTag(18);
        output.WriteMessage(Gyroscope);
      }
      if (magnetometer_ != null) {
        // Tag 26 is (3 << 3) | 2, the length-delimited magnetometer.
        output.WriteRawTag(26);
        output.WriteMessage(Magnetometer);
      }
      // -0.0 compares equal to 0F, so a negative zero is skipped as well and reads back as 0.
      if (Temperature != 0F) {
        // Tag 37 is (4 << 3) | 5; wire type 5 is a fixed 32-bit value, so the float always takes
        // four bytes.
        output.WriteRawTag(37);
        output.WriteFloat(Temperature);
      }
      if (_unknownFields != null) {
        // Unknown fields go last, after all known ones.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (accelerometer_ != null) {
        // One tag byte plus the nested size, which counts the length varint and the body; a
        // 15-byte Vector3 adds 1 + 1 + 15 = 17.
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Accelerometer);
      }
      if (gyroscope_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Gyroscope);
      }
      if (magnetometer_ != null) {
        size += 1 + pb::CodedOutputStream.ComputeMessageSize(Magnetometer);
      }
      if (Temperature != 0F) {
        // One tag byte and a fixed four-byte float, so a set temperature always adds 5.
        size += 1 + 4;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(Imu other) {
      // A null source is ignored rather than throwing.
      if (other == null) {
        return;
      }
      if (other.accelerometer_ != null) {
        // Sub-messages merge field by field into an existing Vector3 instead of replacing it,
        // creating one first if this side has none.
        if (accelerometer_ == null) {
          Accelerometer = new global::Velvivik.Protocol.Protobuf.Vector3();
        }
        Accelerometer.MergeFrom(other.Accelerometer);
      }
      if (other.gyroscope_ != null) {
        if (gyroscope_ == null) {
          Gyroscope = new global::Velvivik.Protocol.Protobuf.Vector3();
        }
        Gyroscope.MergeFrom(other.Gyroscope);
      }
      if (other.magnetometer_ != null) {
        if (magnetometer_ == null) {
          Magnetometer = new global::Velvivik.Protocol.Protobuf.Vector3();
        }
        Magnetometer.MergeFrom(other.Magnetometer);
      }
      // A zero temperature in the source cannot be told from unset, so it never overwrites a
      // non-zero value here.
      if (other.Temperature != 0F) {
        Temperature = other.Temperature;
      }
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Merges onto current values; calling this on a filled Imu overlays rather than resets.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of input or of the current length-limited message, which ends
      // the loop.
      while ((tag = input.ReadTag()) != 0) {
      // The low three bits are the wire type; 4 marks an end-group, which closes an enclosing
      // group, so reading stops and leaves it to the caller.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any unmatched tag, including a known field number sent with another wire type, is
            // stored as an unknown field rather than rejected.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 10: {
            // Repeated occurrences of the same field merge into one Vector3 instead of the last
            // one replacing it.
            if (accelerometer_ == null) {
              Accelerometer = new global::Velvivik.Protocol.Protobuf.Vector3();
            }
            input.ReadMessage(Accelerometer);
            break;
          }
          case 18: {
            if (gyroscope_ == null) {
              Gyroscope = new global::Velvivik.Protocol.Protobuf.Vector3();
            }
            input.ReadMessage(Gyroscope);
            break;
          }
          case 26: {
            if (magnetometer_ == null) {
              Magnetometer = new global::Velvivik.Protocol.Protobuf.Vector3();
            }
            input.ReadMessage(Magnetometer);
            break;
          }
          case 37: {
            // A repeated temperature tag overwrites, so the last value wins.
            Temperature = input.ReadFloat();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
