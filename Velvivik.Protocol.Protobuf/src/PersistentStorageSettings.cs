/*
 * Holds nine on/off flags, one for each item named by the properties, from videos and images
 * through binlog, multibeam and the two logs to the three calibration entries. It serializes them
 * as a protobuf message. Only true flags are written, each as a one-byte tag and a one-byte
 * varint, and CalculateSize counts two bytes for each set flag. InternalMergeFrom reads flags by
 * tag and keeps unhandled tags in _unknownFields, which every write sends back out. Because false
 * is the default, the merge path can turn flags on but never off.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class PersistentStorageSettings : pb::IMessage<PersistentStorageSettings>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One shared parser creates a new empty settings object for every message it reads.
    /// </summary>
    private static readonly pb::MessageParser<PersistentStorageSettings> _parser = new pb::MessageParser<PersistentStorageSettings>(() => new PersistentStorageSettings());
    /// <summary>
    /// Unhandled fields from the wire are held here, null until the first one arrives, so they
    /// survive a read-write round trip.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<PersistentStorageSettings> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Position of this type in the schema's message list, which must match the declaration order
      // there.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[79]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PersistentStorageSettings() {
      OnConstruction();
    }

    /// <summary>
    /// Compiles away unless another part of the partial class implements it.
    /// </summary>
    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PersistentStorageSettings(PersistentStorageSettings other) : this() {
      // Every field is a bool, so assignment gives a complete copy. Only the unknown-field set is
      // cloned.
      videos_ = other.videos_;
      images_ = other.images_;
      binlog_ = other.binlog_;
      multibeam_ = other.multibeam_;
      webserverLog_ = other.webserverLog_;
      controlSystemLog_ = other.controlSystemLog_;
      gyroCalibration_ = other.gyroCalibration_;
      compassCalibration_ = other.compassCalibration_;
      accCalibration_ = other.accCalibration_;
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public PersistentStorageSettings Clone() {
      return new PersistentStorageSettings(this);
    }

    /// <summary>Field number for the "videos" field.</summary>
    public const int VideosFieldNumber = 1;
    /// <summary>
    /// false is both the default and the meaning of absent, so a false flag never reaches the wire.
    /// </summary>
    private bool videos_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Videos {
      get { return videos_; }
      set {
        videos_ = value;
      }
    }

    /// <summary>Field number for the "images" field.</summary>
    public const int ImagesFieldNumber = 2;
    private bool images_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Images {
      get { return images_; }
      set {
        images_ = value;
      }
    }

    /// <summary>Field number for the "binlog" field.</summary>
    public const int BinlogFieldNumber = 3;
    private bool binlog_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Binlog {
      get { return binlog_; }
      set {
        binlog_ = value;
      }
    }

    /// <summary>Field number for the "multibeam" field.</summary>
    public const int MultibeamFieldNumber = 4;
    private bool multibeam_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Multibeam {
      get { return multibeam_; }
      set {
        multibeam_ = value;
      }
    }

    /// <summary>Field number for the "webserver_log" field.</summary>
    public const int WebserverLogFieldNumber = 5;
    private bool webserverLog_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool WebserverLog {
      get { return webserverLog_; }
      set {
        webserverLog_ = value;
      }
    }

    /// <summary>Field number for the "control_system_log" field.</summary>
    public const int ControlSystemLogFieldNumber = 6;
    private bool controlSystemLog_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool ControlSystemLog {
      get { return controlSystemLog_; }
      set {
        controlSystemLog_ = value;
      }
    }

    /// <summary>Field number for the "gyro_calibration" field.</summary>
    public const int GyroCalibrationFieldNumber = 7;
    private bool gyroCalibration_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool GyroCalibration {
      get { return gyroCalibration_; }
      set {
        gyroCalibration_ = value;
      }
    }

    /// <summary>Field number for the "compass_calibration" field.</summary>
    public const int CompassCalibrationFieldNumber = 8;
    private bool compassCalibration_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool CompassCalibration {
      get { return compassCalibration_; }
      set {
        compassCalibration_ = value;
      }
    }

    /// <summary>Field number for the "acc_calibration" field.</summary>
    public const int AccCalibrationFieldNumber = 9;
    private bool accCalibration_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool AccCalibration {
      get { return accCalibration_; }
      set {
        accCalibration_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Any other type becomes null and compares unequal.
      return Equals(other as PersistentStorageSettings);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(PersistentStorageSettings other) {
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Flags are compared one by one in field order, and the first mismatch ends the check.
      if (Videos != other.Videos) return false;
      if (Images != other.Images) return false;
      if (Binlog != other.Binlog) return false;
      if (Multibeam != other.Multibeam) return false;
      if (WebserverLog != other.WebserverLog) return false;
      if (ControlSystemLog != other.ControlSystemLog) return false;
      if (GyroCalibration != other.GyroCalibration) return false;
      if (CompassCalibration != other.CompassCalibration) return false;
      if (AccCalibration != other.AccCalibration) return false;
      // Unknown fields count toward equality, so identical flags with different extra fields are
      // unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Only true flags contribute, and true.GetHashCode() is 1. So with Videos and Images both
      // true the flags add 1 ^ 1 = 0, leaving 1, the same as with none set.
      int hash = 1;
      if (Videos != false) hash ^= Videos.GetHashCode();
      if (Images != false) hash ^= Images.GetHashCode();
      if (Binlog != false) hash ^= Binlog.GetHashCode();
      if (Multibeam != false) hash ^= Multibeam.GetHashCode();
      if (WebserverLog != false) hash ^= WebserverLog.GetHashCode();
      if (ControlSystemLog != false) hash ^= ControlSystemLog.GetHashCode();
      if (GyroCalibration != false) hash ^= GyroCalibration.GetHashCode();
      if (CompassCalibration != false) hash ^= CompassCalibration.GetHashCode();
      if (AccCalibration != false) hash ^= AccCalibration.GetHashCode();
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
      // Delegates to InternalWriteTo through the buffer-based writer.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      // 8 is field 1 with wire type 0. Each later flag adds 8, up to 72 for field 9.
      if (Videos != false) {
        output.WriteRawTag(8);
        // A true bool is written as the single varint byte 1.
        output.WriteBool(Videos);
      }
      if (Images != false) {
        output.WriteRawTag(16);
        output.WriteBool(Images);
      }
      if (Binlog != false) {
        output.WriteRawTag(24);
        output.WriteBool(Binlog);
      }
      if (Multibeam != false) {
        output.WriteRawTag(32);
        output.WriteBool(Multibeam);
      }
      if (WebserverLog != false) {
        output.WriteRawTag(40);
        output.WriteBool(WebserverLog);
      }
      if (ControlSystemLog != false) {
        output.WriteRawTag(48);
        output.WriteBool(ControlSystemLog);
      }
      if (GyroCalibration != false) {
        output.WriteRawTag(56);
        output.WriteBool(GyroCalibration);
      }
      if (CompassCalibration != false) {
        output.WriteRawTag(64);
        output.WriteBool(CompassCalibration);
      }
      if (AccCalibration != false) {
        output.WriteRawTag(72);
        output.WriteBool(AccCalibration);
      }
      if (_unknownFields != null) {
        // Unknown fields are written last, after all known flags.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      int size = 0;
      if (Videos != false) {
        // Each set flag costs one tag byte plus one value byte. For example, three flags set come
        // to 6 bytes before any unknown fields.
        size += 1 + 1;
      }
      if (Images != false) {
        size += 1 + 1;
      }
      if (Binlog != false) {
        size += 1 + 1;
      }
      if (Multibeam != false) {
        size += 1 + 1;
      }
      if (WebserverLog != false) {
        size += 1 + 1;
      }
      if (ControlSystemLog != false) {
        size += 1 + 1;
      }
      if (GyroCalibration != false) {
        size += 1 + 1;
      }
      if (CompassCalibration != false) {
        size += 1 + 1;
      }
      if (AccCalibration != false) {
        size += 1 + 1;
      }
      if (_unknownFields != null) {
        size += _unknownFields.CalculateSize();
      }
      // Must match the bytes InternalWriteTo emits, since enclosing messages use this number as
      // the length prefix.
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(PersistentStorageSettings other) {
      // Merging null changes nothing.
      if (other == null) {
        return;
      }
      // A false flag in the source leaves this one unchanged. Merging can set a flag but never
      // clear it, so turning a flag off needs direct assignment.
      if (other.Videos != false) {
        Videos = other.Videos;
      }
      if (other.Images != false) {
        Images = other.Images;
      }
      if (other.Binlog != false) {
        Binlog = other.Binlog;
      }
      if (other.Multibeam != false) {
        Multibeam = other.Multibeam;
      }
      if (other.WebserverLog != false) {
        WebserverLog = other.WebserverLog;
      }
      if (other.ControlSystemLog != false) {
        ControlSystemLog = other.ControlSystemLog;
      }
      if (other.GyroCalibration != false) {
        GyroCalibration = other.GyroCalibration;
      }
      if (other.CompassCalibration != false) {
        CompassCalibration = other.CompassCalibration;
      }
      if (other.AccCalibration != false) {
        AccCalibration = other.AccCalibration;
      }
      // Unknown fields from both sides are combined rather than replaced.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Reading into an existing instance merges with its current flags, so any flag already true
      // stays true unless the input sets it to false.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // The loop ends when ReadTag returns 0 at the end of the input or of the enclosing message.
      while ((tag = input.ReadTag()) != 0) {
      // An end-group tag hands control back to the reader that opened the group.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      switch(tag) {
          default:
            // Tags outside 8 to 72 in steps of 8, or a flag sent with another wire type, are kept
            // as unknown fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // ReadBool reads a varint and treats any non-zero value as true. A repeated tag
            // overwrites the earlier value, so an explicit false on the wire does clear a flag
            // here.
            Videos = input.ReadBool();
            break;
          }
          case 16: {
            Images = input.ReadBool();
            break;
          }
          case 24: {
            Binlog = input.ReadBool();
            break;
          }
          case 32: {
            Multibeam = input.ReadBool();
            break;
          }
          case 40: {
            WebserverLog = input.ReadBool();
            break;
          }
          case 48: {
            ControlSystemLog = input.ReadBool();
            break;
          }
          case 56: {
            GyroCalibration = input.ReadBool();
            break;
          }
          case 64: {
            CompassCalibration = input.ReadBool();
            break;
          }
          case 72: {
            AccCalibration = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
