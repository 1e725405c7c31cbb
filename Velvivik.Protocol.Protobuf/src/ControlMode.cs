/*
 * Holds seven independent on/off flags as a protobuf message and implements the library's message
 * contract for them. Values come in through the property setters, the copy constructor, MergeFrom
 * or the shared parser. They go out through InternalWriteTo, and CalculateSize must predict its
 * byte count exactly. Proto3 default rules run through every method: a false flag is never
 * written, hashed or copied by MergeFrom, so the wire cannot tell an unset flag from a false one.
 * Tags the parser does not recognise are kept in _unknownFields and carried through copying,
 * comparison and writing.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ControlMode : pb::IMessage<ControlMode>
      , pb::IBufferMessage
  {
    /// <summary>
    /// Shared parser whose factory builds an empty instance for the library to fill through
    /// InternalMergeFrom, so every parse starts from all flags false.
    /// </summary>
    private static readonly pb::MessageParser<ControlMode> _parser = new pb::MessageParser<ControlMode>(() => new ControlMode());
    /// <summary>
    /// Holds fields whose tags this type does not recognise; it stays null until one is read or
    /// merged, and every method checks for null before using it.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ControlMode> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Looks the descriptor up by its position in MessageFormatsReflection's message list, so the
      // index must stay in step with that list; JsonFormatter and other reflection users depend on
      // it.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[15]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ControlMode() {
      // Partial hook; if no other part of the class implements it, the compiler removes the call.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ControlMode(ControlMode other) : this() {
      // Flags are plain bools copied by value, and the unknown-field set is cloned rather than
      // shared, so later changes to one object do not show in the other.
      autoDepth_ = other.autoDepth_;
      autoHeading_ = other.autoHeading_;
      autoAltitude_ = other.autoAltitude_;
      stationKeeping_ = other.stationKeeping_;
      weatherVaning_ = other.weatherVaning_;
      autoPilotSurgeYaw_ = other.autoPilotSurgeYaw_;
      autoPilotHeave_ = other.autoPilotHeave_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ControlMode Clone() {
      return new ControlMode(this);
    }

    /// <summary>Field number for the "auto_depth" field.</summary>
    public const int AutoDepthFieldNumber = 1;
    /// <summary>
    /// Backing field for field 1; false is both the C# default and the proto3 default, which is why
    /// the writer, hash and merge all skip it.
    /// </summary>
    private bool autoDepth_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool AutoDepth {
      get { return autoDepth_; }
      set {
        autoDepth_ = value;
      }
    }

    /// <summary>Field number for the "auto_heading" field.</summary>
    public const int AutoHeadingFieldNumber = 2;
    private bool autoHeading_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool AutoHeading {
      get { return autoHeading_; }
      set {
        autoHeading_ = value;
      }
    }

    /// <summary>Field number for the "auto_altitude" field.</summary>
    public const int AutoAltitudeFieldNumber = 3;
    private bool autoAltitude_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool AutoAltitude {
      get { return autoAltitude_; }
      set {
        autoAltitude_ = value;
      }
    }

    /// <summary>Field number for the "station_keeping" field.</summary>
    public const int StationKeepingFieldNumber = 4;
    private bool stationKeeping_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool StationKeeping {
      get { return stationKeeping_; }
      set {
        stationKeeping_ = value;
      }
    }

    /// <summary>Field number for the "weather_vaning" field.</summary>
    public const int WeatherVaningFieldNumber = 5;
    private bool weatherVaning_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool WeatherVaning {
      get { return weatherVaning_; }
      set {
        weatherVaning_ = value;
      }
    }

    /// <summary>Field number for the "auto_pilot_surge_yaw" field.</summary>
    public const int AutoPilotSurgeYawFieldNumber = 6;
    private bool autoPilotSurgeYaw_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool AutoPilotSurgeYaw {
      get { return autoPilotSurgeYaw_; }
      set {
        autoPilotSurgeYaw_ = value;
      }
    }

    /// <summary>Field number for the "auto_pilot_heave" field.</summary>
    public const int AutoPilotHeaveFieldNumber = 7;
    private bool autoPilotHeave_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool AutoPilotHeave {
      get { return autoPilotHeave_; }
      set {
        autoPilotHeave_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // An argument that is not a ControlMode becomes null through the as cast and so compares
      // unequal.
      return Equals(other as ControlMode);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ControlMode other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Flags are compared in field order and the first mismatch ends the check; two messages with
      // different unknown fields are unequal even when every flag matches.
      if (AutoDepth != other.AutoDepth) return false;
      if (AutoHeading != other.AutoHeading) return false;
      if (AutoAltitude != other.AutoAltitude) return false;
      if (StationKeeping != other.StationKeeping) return false;
      if (WeatherVaning != other.WeatherVaning) return false;
      if (AutoPilotSurgeYaw != other.AutoPilotSurgeYaw) return false;
      if (AutoPilotHeave != other.AutoPilotHeave) return false;
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Starts at 1 and XORs in the hash of each true flag; true hashes to 1, so AutoDepth alone
      // gives 1 ^ 1 = 0 and AutoDepth plus AutoHeading gives 1 again. The hash therefore reflects
      // only whether an odd or even number of flags is set, and Equals separates such messages.
      int hash = 1;
      if (AutoDepth != false) hash ^= AutoDepth.GetHashCode();
      if (AutoHeading != false) hash ^= AutoHeading.GetHashCode();
      if (AutoAltitude != false) hash ^= AutoAltitude.GetHashCode();
      if (StationKeeping != false) hash ^= StationKeeping.GetHashCode();
      if (WeatherVaning != false) hash ^= WeatherVaning.GetHashCode();
      if (AutoPilotSurgeYaw != false) hash ^= AutoPilotSurgeYaw.GetHashCode();
      if (AutoPilotHeave != false) hash ^= AutoPilotHeave.GetHashCode();
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // Renders the message as JSON text, which the DebuggerDisplay attribute on the class also
      // uses.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // Hands the stream to the library, which calls back into InternalWriteTo.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // Each raw tag is the field number shifted left three bits plus wire type 0 (varint): field
      // 1 gives 8 and field 7 gives 56. Only true flags are written, in field-number order, so a
      // message with no flags and no unknown fields writes zero bytes.
      if (AutoDepth != false) {
        output.WriteRawTag(8);
        output.WriteBool(AutoDepth);
      }
      if (AutoHeading != false) {
        output.WriteRawTag(16);
        output.WriteBool(AutoHeading);
      }
      if (AutoAltitude != false) {
        output.WriteRawTag(24);
        output.WriteBool(AutoAltitude);
      }
      if (StationKeeping != false) {
        output.WriteRawTag(32);
        output.WriteBool(StationKeeping);
      }
      if (WeatherVaning != false) {
        output.WriteRawTag(40);
        output.WriteBool(WeatherVaning);
      }
      if (AutoPilotSurgeYaw != false) {
        output.WriteRawTag(48);
        output.WriteBool(AutoPilotSurgeYaw);
      }
      if (AutoPilotHeave != false) {
        output.WriteRawTag(56);
        output.WriteBool(AutoPilotHeave);
      }
      if (_unknownFields != null) {
        // Unknown fields are appended last, so re-serialising a parsed message keeps fields this
        // type does not recognise.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Each true flag costs one tag byte (tags up to 56 fit in a single varint byte) plus one
      // byte for the bool, so all seven set gives 14 bytes. This must change together with
      // InternalWriteTo, because the library sizes its output from it.
      int size = 0;
      if (AutoDepth != false) {
        size += 1 + 1;
      }
      if (AutoHeading != false) {
        size += 1 + 1;
      }
      if (AutoAltitude != false) {
        size += 1 + 1;
      }
      if (StationKeeping != false) {
        size += 1 + 1;
      }
      if (WeatherVaning != false) {
        size += 1 + 1;
      }
      if (AutoPilotSurgeYaw != false) {
        size += 1 + 1;
      }
      if (AutoPilotHeave != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ControlMode other) {
      // A null source leaves this message unchanged instead of throwing.
      if (other == null) {
        return;
      }
      // Only true flags are copied, so a false in other never clears a flag here. For example, if
      // this has AutoDepth true and other has it false, the result stays true.
      if (other.AutoDepth != false) {
        AutoDepth = other.AutoDepth;
      }
      if (other.AutoHeading != false) {
        AutoHeading = other.AutoHeading;
      }
      if (other.AutoAltitude != false) {
        AutoAltitude = other.AutoAltitude;
      }
      if (other.StationKeeping != false) {
        StationKeeping = other.StationKeeping;
      }
      if (other.WeatherVaning != false) {
        WeatherVaning = other.WeatherVaning;
      }
      if (other.AutoPilotSurgeYaw != false) {
        AutoPilotSurgeYaw = other.AutoPilotSurgeYaw;
      }
      if (other.AutoPilotHeave != false) {
        AutoPilotHeave = other.AutoPilotHeave;
      }
      // Unknown fields from both messages are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // The library drives parsing through InternalMergeFrom, so reading into an existing message
      // merges onto its current values instead of resetting them.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag returns 0 at the end of the input, which ends the loop.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 marks the end of a group; returning here leaves that tag for the enclosing
      // parser when this message is nested as a group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Any tag not matched below is stored in _unknownFields instead of failing the parse,
            // including a known field number sent with a different wire type.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // A repeated tag overwrites the earlier value, so the last occurrence on the wire
            // wins.
            AutoDepth = input.ReadBool();
            break;
          }
          case 16: {
            AutoHeading = input.ReadBool();
            break;
          }
          case 24: {
            AutoAltitude = input.ReadBool();
            break;
          }
          case 32: {
            StationKeeping = input.ReadBool();
            break;
          }
          case 40: {
            WeatherVaning = input.ReadBool();
            break;
          }
          case 48: {
            AutoPilotSurgeYaw = input.ReadBool();
            break;
          }
          case 56: {
            AutoPilotHeave = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
