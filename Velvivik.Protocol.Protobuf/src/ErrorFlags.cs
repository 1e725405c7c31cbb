/*
 * Carries forty-seven independent boolean flags, numbered 1 to 47 in declaration order, as one
 * protobuf message, and converts them to and from the binary wire format. Only flags that are true
 * are written, hashed or merged, so an all-false instance serialises to zero bytes, and a false on
 * the wire cannot be told apart from an absent field. Parser hands input to InternalMergeFrom,
 * which maps each varint key back to its flag and keeps anything unrecognised in _unknownFields.
 * InternalWriteTo and CalculateSize must list the same flags with the same key lengths: fields 1
 * to 15 use a one-byte key and fields 16 to 47 a two-byte key. MergeFrom therefore acts as a
 * per-flag OR.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Velvivik.Protocol.Protobuf {
  [global::System.Diagnostics.DebuggerDisplayAttribute("{ToString(),nq}")]
  public sealed partial class ErrorFlags : pb::IMessage<ErrorFlags>
      , pb::IBufferMessage
  {
    /// <summary>
    /// One parser is shared by all callers; its factory creates a fresh all-false ErrorFlags for
    /// every parse.
    /// </summary>
    private static readonly pb::MessageParser<ErrorFlags> _parser = new pb::MessageParser<ErrorFlags>(() => new ErrorFlags());
    /// <summary>
    /// Null until an unrecognised field is read or merged; every use checks for null.
    /// </summary>
    private pb::UnknownFieldSet _unknownFields;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pb::MessageParser<ErrorFlags> Parser { get { return _parser; } }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public static pbr::MessageDescriptor Descriptor {
      // Picks this type's descriptor by position in the file descriptor's message list; the index
      // must match the registered order.
      get { return global::Velvivik.Protocol.Protobuf.MessageFormatsReflection.Descriptor.MessageTypes[56]; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    pbr::MessageDescriptor pb::IMessage.Descriptor {
      // Forwards the interface lookup to the static descriptor so both paths agree.
      get { return Descriptor; }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ErrorFlags() {
      // Partial hook that does nothing unless another part of the class implements OnConstruction.
      OnConstruction();
    }

    partial void OnConstruction();

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ErrorFlags(ErrorFlags other) : this() {
      // Every flag is a bool, so plain assignment gives a full copy.
      pmuCommAck_ = other.pmuCommAck_;
      pmuCommStream_ = other.pmuCommStream_;
      depthRead_ = other.depthRead_;
      depthSpike_ = other.depthSpike_;
      innerPressureRead_ = other.innerPressureRead_;
      innerPressureSpike_ = other.innerPressureSpike_;
      compassCalibration_ = other.compassCalibration_;
      tiltCalibration_ = other.tiltCalibration_;
      gp1Read_ = other.gp1Read_;
      gp2Read_ = other.gp2Read_;
      gp3Read_ = other.gp3Read_;
      gp1NotFlashed_ = other.gp1NotFlashed_;
      gp2NotFlashed_ = other.gp2NotFlashed_;
      gp3NotFlashed_ = other.gp3NotFlashed_;
      gp1UnknownDevice_ = other.gp1UnknownDevice_;
      gp2UnknownDevice_ = other.gp2UnknownDevice_;
      gp3UnknownDevice_ = other.gp3UnknownDevice_;
      gp1DeviceConnection_ = other.gp1DeviceConnection_;
      gp2DeviceConnection_ = other.gp2DeviceConnection_;
      gp3DeviceConnection_ = other.gp3DeviceConnection_;
      gp1Device_ = other.gp1Device_;
      gp2Device_ = other.gp2Device_;
      gp3Device_ = other.gp3Device_;
      droneSerialNotSet_ = other.droneSerialNotSet_;
      droneSerial_ = other.droneSerial_;
      mbEepromRead_ = other.mbEepromRead_;
      bbEepromRead_ = other.bbEepromRead_;
      mbEepromNotFlashed_ = other.mbEepromNotFlashed_;
      bbEepromNotFlashed_ = other.bbEepromNotFlashed_;
      mainCameraConnection_ = other.mainCameraConnection_;
      mainCameraFirmware_ = other.mainCameraFirmware_;
      guestportCameraConnection_ = other.guestportCameraConnection_;
      guestportCameraFirmware_ = other.guestportCameraFirmware_;
      mbSerial_ = other.mbSerial_;
      bbSerial_ = other.bbSerial_;
      dsSerial_ = other.dsSerial_;
      gpCurrentRead_ = other.gpCurrentRead_;
      gpCurrent_ = other.gpCurrent_;
      gp1BatCurrent_ = other.gp1BatCurrent_;
      gp2BatCurrent_ = other.gp2BatCurrent_;
      gp3BatCurrent_ = other.gp3BatCurrent_;
      gp20VCurrent_ = other.gp20VCurrent_;
      dvlThermalProtectionMode_ = other.dvlThermalProtectionMode_;
      dvlNoPower_ = other.dvlNoPower_;
      usbDisconnect_ = other.usbDisconnect_;
      videoUrbError_ = other.videoUrbError_;
      hardwareNotSupported_ = other.hardwareNotSupported_;
      // Only the unknown-field set holds references, so it is the one member that is deep-cloned.
      _unknownFields = pb::UnknownFieldSet.Clone(other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public ErrorFlags Clone() {
      // The clone is independent: setting a flag on it leaves this instance unchanged.
      return new ErrorFlags(this);
    }

    /// <summary>Field number for the "pmu_comm_ack" field.</summary>
    public const int PmuCommAckFieldNumber = 1;
    /// <summary>
    /// Field 1. Like every flag below, false is the default and is never put on the wire.
    /// </summary>
    private bool pmuCommAck_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool PmuCommAck {
      get { return pmuCommAck_; }
      set {
        pmuCommAck_ = value;
      }
    }

    /// <summary>Field number for the "pmu_comm_stream" field.</summary>
    public const int PmuCommStreamFieldNumber = 2;
    private bool pmuCommStream_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool PmuCommStream {
      get { return pmuCommStream_; }
      set {
        pmuCommStream_ = value;
      }
    }

    /// <summary>Field number for the "depth_read" field.</summary>
    public const int DepthReadFieldNumber = 3;
    /// <summary>
    /// Field 3; its key is 3 &lt;&lt; 3 = 24.
    /// </summary>
    private bool depthRead_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool DepthRead {
      get { return depthRead_; }
      set {
        depthRead_ = value;
      }
    }

    /// <summary>Field number for the "depth_spike" field.</summary>
    public const int DepthSpikeFieldNumber = 4;
    private bool depthSpike_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool DepthSpike {
      get { return depthSpike_; }
      set {
        depthSpike_ = value;
      }
    }

    /// <summary>Field number for the "inner_pressure_read" field.</summary>
    public const int InnerPressureReadFieldNumber = 5;
    private bool innerPressureRead_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool InnerPressureRead {
      get { return innerPressureRead_; }
      set {
        innerPressureRead_ = value;
      }
    }

    /// <summary>Field number for the "inner_pressure_spike" field.</summary>
    public const int InnerPressureSpikeFieldNumber = 6;
    private bool innerPressureSpike_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool InnerPressureSpike {
      get { return innerPressureSpike_; }
      set {
        innerPressureSpike_ = value;
      }
    }

    /// <summary>Field number for the "compass_calibration" field.</summary>
    public const int CompassCalibrationFieldNumber = 7;
    private bool compassCalibration_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool CompassCalibration {
      get { return compassCalibration_; }
      set {
        compassCalibration_ = value;
      }
    }

    /// <summary>Field number for the "tilt_calibration" field.</summary>
    public const int TiltCalibrationFieldNumber = 8;
    private bool tiltCalibration_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool TiltCalibration {
      get { return tiltCalibration_; }
      set {
        tiltCalibration_ = value;
      }
    }

    /// <summary>Field number for the "gp1_read" field.</summary>
    public const int Gp1ReadFieldNumber = 9;
    /// <summary>
    /// Field 9; key 72 still fits in a single varint byte.
    /// </summary>
    private bool gp1Read_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Gp1Read {
      get { return gp1Read_; }
      set {
        gp1Read_ = value;
      }
    }

    /// <summary>Field number for the "gp2_read" field.</summary>
    public const int Gp2ReadFieldNumber = 10;
    private bool gp2Read_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Gp2Read {
      get { return gp2Read_; }
      set {
        gp2Read_ = value;
      }
    }

    /// <summary>Field number for the "gp3_read" field.</summary>
    public const int Gp3ReadFieldNumber = 11;
    private bool gp3Read_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Gp3Read {
      get { return gp3Read_; }
      set {
        gp3Read_ = value;
      }
    }

    /// <summary>Field number for the "gp1_not_flashed" field.</summary>
    public const int Gp1NotFlashedFieldNumber = 12;
    private bool gp1NotFlashed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Gp1NotFlashed {
      get { return gp1NotFlashed_; }
      set {
        gp1NotFlashed_ = value;
      }
    }

    /// <summary>Field number for the "gp2_not_flashed" field.</summary>
    public const int Gp2NotFlashedFieldNumber = 13;
    private bool gp2NotFlashed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Gp2NotFlashed {
      get { return gp2NotFlashed_; }
      set {
        gp2NotFlashed_ = value;
      }
    }

    /// <summary>Field number for the "gp3_not_flashed" field.</summary>
    public const int Gp3NotFlashedFieldNumber = 14;
    private bool gp3NotFlashed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Gp3NotFlashed {
      get { return gp3NotFlashed_; }
      set {
        gp3NotFlashed_ = value;
      }
    }

    /// <summary>Field number for the "gp1_unknown_device" field.</summary>
    public const int Gp1UnknownDeviceFieldNumber = 15;
    /// <summary>
    /// Field 15, the last flag whose key fits in one byte: 15 &lt;&lt; 3 = 120, below the 128
    /// one-byte limit.
    /// </summary>
    private bool gp1UnknownDevice_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Gp1UnknownDevice {
      get { return gp1UnknownDevice_; }
      set {
        gp1UnknownDevice_ = value;
      }
    }

    /// <summary>Field number for the "gp2_unknown_device" field.</summary>
    public const int Gp2UnknownDeviceFieldNumber = 16;
    /// <summary>
    /// Field 16, the first flag with a two-byte key, because 16 &lt;&lt; 3 = 128 no longer fits in
    /// seven bits.
    /// </summary>
    private bool gp2UnknownDevice_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Gp2UnknownDevice {
      get { return gp2UnknownDevice_; }
      set {
        gp2UnknownDevice_ = value;
      }
    }

    /// <summary>Field number for the "gp3_unknown_device" field.</summary>
    public const int Gp3UnknownDeviceFieldNumber = 17;
    private bool gp3UnknownDevice_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Gp3UnknownDevice {
      get { return gp3UnknownDevice_; }
      set {
        gp3UnknownDevice_ = value;
      }
    }

    /// <summary>Field number for the "gp1_device_connection" field.</summary>
    public const int Gp1DeviceConnectionFieldNumber = 18;
    private bool gp1DeviceConnection_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Gp1DeviceConnection {
      get { return gp1DeviceConnection_; }
      set {
        gp1DeviceConnection_ = value;
      }
    }

    /// <summary>Field number for the "gp2_device_connection" field.</summary>
    public const int Gp2DeviceConnectionFieldNumber = 19;
    private bool gp2DeviceConnection_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Gp2DeviceConnection {
      get { return gp2DeviceConnection_; }
      set {
        gp2DeviceConnection_ = value;
      }
    }

    /// <summary>Field number for the "gp3_device_connection" field.</summary>
    public const int Gp3DeviceConnectionFieldNumber = 20;
    private bool gp3DeviceConnection_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Gp3DeviceConnection {
      get { return gp3DeviceConnection_; }
      set {
        gp3DeviceConnection_ = value;
      }
    }

    /// <summary>Field number for the "gp1_device" field.</summary>
    public const int Gp1DeviceFieldNumber = 21;
    private bool gp1Device_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Gp1Device {
      get { return gp1Device_; }
      set {
        gp1Device_ = value;
      }
    }

    /// <summary>Field number for the "gp2_device" field.</summary>
    public const int Gp2DeviceFieldNumber = 22;
    private bool gp2Device_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Gp2Device {
      get { return gp2Device_; }
      set {
        gp2Device_ = value;
      }
    }

    /// <summary>Field number for the "gp3_device" field.</summary>
    public const int Gp3DeviceFieldNumber = 23;
    private bool gp3Device_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Gp3Device {
      get { return gp3Device_; }
      set {
        gp3Device_ = value;
      }
    }

    /// <summary>Field number for the "drone_serial_not_set" field.</summary>
    public const int DroneSerialNotSetFieldNumber = 24;
    /// <summary>
    /// Field 24; key 192, which is written as the bytes 192, 1.
    /// </summary>
    private bool droneSerialNotSet_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool DroneSerialNotSet {
      get { return droneSerialNotSet_; }
      set {
        droneSerialNotSet_ = value;
      }
    }

    /// <summary>Field number for the "drone_serial" field.</summary>
    public const int DroneSerialFieldNumber = 25;
    private bool droneSerial_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool DroneSerial {
      get { return droneSerial_; }
      set {
        droneSerial_ = value;
      }
    }

    /// <summary>Field number for the "mb_eeprom_read" field.</summary>
    public const int MbEepromReadFieldNumber = 26;
    private bool mbEepromRead_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool MbEepromRead {
      get { return mbEepromRead_; }
      set {
        mbEepromRead_ = value;
      }
    }

    /// <summary>Field number for the "bb_eeprom_read" field.</summary>
    public const int BbEepromReadFieldNumber = 27;
    private bool bbEepromRead_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool BbEepromRead {
      get { return bbEepromRead_; }
      set {
        bbEepromRead_ = value;
      }
    }

    /// <summary>Field number for the "mb_eeprom_not_flashed" field.</summary>
    public const int MbEepromNotFlashedFieldNumber = 28;
    private bool mbEepromNotFlashed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool MbEepromNotFlashed {
      get { return mbEepromNotFlashed_; }
      set {
        mbEepromNotFlashed_ = value;
      }
    }

    /// <summary>Field number for the "bb_eeprom_not_flashed" field.</summary>
    public const int BbEepromNotFlashedFieldNumber = 29;
    private bool bbEepromNotFlashed_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool BbEepromNotFlashed {
      get { return bbEepromNotFlashed_; }
      set {
        bbEepromNotFlashed_ = value;
      }
    }

    /// <summary>Field number for the "main_camera_connection" field.</summary>
    public const int MainCameraConnectionFieldNumber = 30;
    private bool mainCameraConnection_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool MainCameraConnection {
      get { return mainCameraConnection_; }
      set {
        mainCameraConnection_ = value;
      }
    }

    /// <summary>Field number for the "main_camera_firmware" field.</summary>
    public const int MainCameraFirmwareFieldNumber = 31;
    private bool mainCameraFirmware_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool MainCameraFirmware {
      get { return mainCameraFirmware_; }
      set {
        mainCameraFirmware_ = value;
      }
    }

    /// <summary>Field number for the "guestport_camera_connection" field.</summary>
    public const int GuestportCameraConnectionFieldNumber = 32;
    /// <summary>
    /// Field 32; its key 256 is the first whose second varint byte is 2 rather than 1.
    /// </summary>
    private bool guestportCameraConnection_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool GuestportCameraConnection {
      get { return guestportCameraConnection_; }
      set {
        guestportCameraConnection_ = value;
      }
    }

    /// <summary>Field number for the "guestport_camera_firmware" field.</summary>
    public const int GuestportCameraFirmwareFieldNumber = 33;
    private bool guestportCameraFirmware_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool GuestportCameraFirmware {
      get { return guestportCameraFirmware_; }
      set {
        guestportCameraFirmware_ = value;
      }
    }

    /// <summary>Field number for the "mb_serial" field.</summary>
    public const int MbSerialFieldNumber = 34;
    private bool mbSerial_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool MbSerial {
      get { return mbSerial_; }
      set {
        mbSerial_ = value;
      }
    }

    /// <summary>Field number for the "bb_serial" field.</summary>
    public const int BbSerialFieldNumber = 35;
    private bool bbSerial_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool BbSerial {
      get { return bbSerial_; }
      set {
        bbSerial_ = value;
      }
    }

    /// <summary>Field number for the "ds_serial" field.</summary>
    public const int DsSerialFieldNumber = 36;
    private bool dsSerial_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool DsSerial {
      get { return dsSerial_; }
      set {
        dsSerial_ = value;
      }
    }

    /// <summary>Field number for the "gp_current_read" field.</summary>
    public const int GpCurrentReadFieldNumber = 37;
    private bool gpCurrentRead_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool GpCurrentRead {
      get { return gpCurrentRead_; }
      set {
        gpCurrentRead_ = value;
      }
    }

    /// <summary>Field number for the "gp_current" field.</summary>
    public const int GpCurrentFieldNumber = 38;
    private bool gpCurrent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool GpCurrent {
      get { return gpCurrent_; }
      set {
        gpCurrent_ = value;
      }
    }

    /// <summary>Field number for the "gp1_bat_current" field.</summary>
    public const int Gp1BatCurrentFieldNumber = 39;
    private bool gp1BatCurrent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Gp1BatCurrent {
      get { return gp1BatCurrent_; }
      set {
        gp1BatCurrent_ = value;
      }
    }

    /// <summary>Field number for the "gp2_bat_current" field.</summary>
    public const int Gp2BatCurrentFieldNumber = 40;
    private bool gp2BatCurrent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Gp2BatCurrent {
      get { return gp2BatCurrent_; }
      set {
        gp2BatCurrent_ = value;
      }
    }

    /// <summary>Field number for the "gp3_bat_current" field.</summary>
    public const int Gp3BatCurrentFieldNumber = 41;
    private bool gp3BatCurrent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Gp3BatCurrent {
      get { return gp3BatCurrent_; }
      set {
        gp3BatCurrent_ = value;
      }
    }

    /// <summary>Field number for the "gp_20v_current" field.</summary>
    public const int Gp20VCurrentFieldNumber = 42;
    /// <summary>
    /// Field 42; key 336, which is written as 208, 2.
    /// </summary>
    private bool gp20VCurrent_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Gp20VCurrent {
      get { return gp20VCurrent_; }
      set {
        gp20VCurrent_ = value;
      }
    }

    /// <summary>Field number for the "dvl_thermal_protection_mode" field.</summary>
    public const int DvlThermalProtectionModeFieldNumber = 43;
    private bool dvlThermalProtectionMode_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool DvlThermalProtectionMode {
      get { return dvlThermalProtectionMode_; }
      set {
        dvlThermalProtectionMode_ = value;
      }
    }

    /// <summary>Field number for the "dvl_no_power" field.</summary>
    public const int DvlNoPowerFieldNumber = 44;
    private bool dvlNoPower_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool DvlNoPower {
      get { return dvlNoPower_; }
      set {
        dvlNoPower_ = value;
      }
    }

    /// <summary>Field number for the "usb_disconnect" field.</summary>
    public const int UsbDisconnectFieldNumber = 45;
    private bool usbDisconnect_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool UsbDisconnect {
      get { return usbDisconnect_; }
      set {
        usbDisconnect_ = value;
      }
    }

    /// <summary>Field number for the "video_urb_error" field.</summary>
    public const int VideoUrbErrorFieldNumber = 46;
    private bool videoUrbError_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool VideoUrbError {
      get { return videoUrbError_; }
      set {
        videoUrbError_ = value;
      }
    }

    /// <summary>Field number for the "hardware_not_supported" field.</summary>
    public const int HardwareNotSupportedFieldNumber = 47;
    /// <summary>
    /// Field 47, the highest field number; key 376, which is written as 248, 2.
    /// </summary>
    private bool hardwareNotSupported_;
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool HardwareNotSupported {
      get { return hardwareNotSupported_; }
      set {
        hardwareNotSupported_ = value;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override bool Equals(object other) {
      // Non-ErrorFlags arguments become null, which the typed overload reports as unequal.
      return Equals(other as ErrorFlags);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public bool Equals(ErrorFlags other) {
      // Null is never equal; the same reference is always equal without comparing flags.
      if (ReferenceEquals(other, null)) {
        return false;
      }
      if (ReferenceEquals(other, this)) {
        return true;
      }
      // Flags are compared one by one in field order, and the first mismatch returns false.
      if (PmuCommAck != other.PmuCommAck) return false;
      if (PmuCommStream != other.PmuCommStream) return false;
      if (DepthRead != other.DepthRead) return false;
      if (DepthSpike != other.DepthSpike) return false;
      if (InnerPressureRead != other.InnerPressureRead) return false;
      if (InnerPressureSpike != other.InnerPressureSpike) return false;
      if (CompassCalibration != other.CompassCalibration) return false;
      if (TiltCalibration != other.TiltCalibration) return false;
      if (Gp1Read != other.Gp1Read) return false;
      if (Gp2Read != other.Gp2Read) return false;
      if (Gp3Read != other.Gp3Read) return false;
      if (Gp1NotFlashed != other.Gp1NotFlashed) return false;
      if (Gp2NotFlashed != other.Gp2NotFlashed) return false;
      if (Gp3NotFlashed != other.Gp3NotFlashed) return false;
      if (Gp1UnknownDevice != other.Gp1UnknownDevice) return false;
      if (Gp2UnknownDevice != other.Gp2UnknownDevice) return false;
      if (Gp3UnknownDevice != other.Gp3UnknownDevice) return false;
      if (Gp1DeviceConnection != other.Gp1DeviceConnection) return false;
      if (Gp2DeviceConnection != other.Gp2DeviceConnection) return false;
      if (Gp3DeviceConnection != other.Gp3DeviceConnection) return false;
      if (Gp1Device != other.Gp1Device) return false;
      if (Gp2Device != other.Gp2Device) return false;
      if (Gp3Device != other.Gp3Device) return false;
      if (DroneSerialNotSet != other.DroneSerialNotSet) return false;
      if (DroneSerial != other.DroneSerial) return false;
      if (MbEepromRead != other.MbEepromRead) return false;
      if (BbEepromRead != other.BbEepromRead) return false;
      if (MbEepromNotFlashed != other.MbEepromNotFlashed) return false;
      if (BbEepromNotFlashed != other.BbEepromNotFlashed) return false;
      if (MainCameraConnection != other.MainCameraConnection) return false;
      if (MainCameraFirmware != other.MainCameraFirmware) return false;
      if (GuestportCameraConnection != other.GuestportCameraConnection) return false;
      if (GuestportCameraFirmware != other.GuestportCameraFirmware) return false;
      if (MbSerial != other.MbSerial) return false;
      if (BbSerial != other.BbSerial) return false;
      if (DsSerial != other.DsSerial) return false;
      if (GpCurrentRead != other.GpCurrentRead) return false;
      if (GpCurrent != other.GpCurrent) return false;
      if (Gp1BatCurrent != other.Gp1BatCurrent) return false;
      if (Gp2BatCurrent != other.Gp2BatCurrent) return false;
      if (Gp3BatCurrent != other.Gp3BatCurrent) return false;
      if (Gp20VCurrent != other.Gp20VCurrent) return false;
      if (DvlThermalProtectionMode != other.DvlThermalProtectionMode) return false;
      if (DvlNoPower != other.DvlNoPower) return false;
      if (UsbDisconnect != other.UsbDisconnect) return false;
      if (VideoUrbError != other.VideoUrbError) return false;
      if (HardwareNotSupported != other.HardwareNotSupported) return false;
      // Unknown fields also count: two instances with identical flags but different unknown data
      // are unequal.
      return Equals(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override int GetHashCode() {
      // Boolean.GetHashCode returns 1 for true, so each set flag flips the lowest bit. Example: no
      // flags set gives 1; two set flags give 1 ^ 1 ^ 1 = 1; three give 0.
      int hash = 1;
      if (PmuCommAck != false) hash ^= PmuCommAck.GetHashCode();
      if (PmuCommStream != false) hash ^= PmuCommStream.GetHashCode();
      if (DepthRead != false) hash ^= DepthRead.GetHashCode();
      if (DepthSpike != false) hash ^= DepthSpike.GetHashCode();
      if (InnerPressureRead != false) hash ^= InnerPressureRead.GetHashCode();
      if (InnerPressureSpike != false) hash ^= InnerPressureSpike.GetHashCode();
      if (CompassCalibration != false) hash ^= CompassCalibration.GetHashCode();
      if (TiltCalibration != false) hash ^= TiltCalibration.GetHashCode();
      if (Gp1Read != false) hash ^= Gp1Read.GetHashCode();
      if (Gp2Read != false) hash ^= Gp2Read.GetHashCode();
      if (Gp3Read != false) hash ^= Gp3Read.GetHashCode();
      if (Gp1NotFlashed != false) hash ^= Gp1NotFlashed.GetHashCode();
      if (Gp2NotFlashed != false) hash ^= Gp2NotFlashed.GetHashCode();
      if (Gp3NotFlashed != false) hash ^= Gp3NotFlashed.GetHashCode();
      if (Gp1UnknownDevice != false) hash ^= Gp1UnknownDevice.GetHashCode();
      if (Gp2UnknownDevice != false) hash ^= Gp2UnknownDevice.GetHashCode();
      if (Gp3UnknownDevice != false) hash ^= Gp3UnknownDevice.GetHashCode();
      if (Gp1DeviceConnection != false) hash ^= Gp1DeviceConnection.GetHashCode();
      if (Gp2DeviceConnection != false) hash ^= Gp2DeviceConnection.GetHashCode();
      if (Gp3DeviceConnection != false) hash ^= Gp3DeviceConnection.GetHashCode();
      if (Gp1Device != false) hash ^= Gp1Device.GetHashCode();
      if (Gp2Device != false) hash ^= Gp2Device.GetHashCode();
      if (Gp3Device != false) hash ^= Gp3Device.GetHashCode();
      if (DroneSerialNotSet != false) hash ^= DroneSerialNotSet.GetHashCode();
      if (DroneSerial != false) hash ^= DroneSerial.GetHashCode();
      if (MbEepromRead != false) hash ^= MbEepromRead.GetHashCode();
      if (BbEepromRead != false) hash ^= BbEepromRead.GetHashCode();
      if (MbEepromNotFlashed != false) hash ^= MbEepromNotFlashed.GetHashCode();
      if (BbEepromNotFlashed != false) hash ^= BbEepromNotFlashed.GetHashCode();
      if (MainCameraConnection != false) hash ^= MainCameraConnection.GetHashCode();
      if (MainCameraFirmware != false) hash ^= MainCameraFirmware.GetHashCode();
      if (GuestportCameraConnection != false) hash ^= GuestportCameraConnection.GetHashCode();
      if (GuestportCameraFirmware != false) hash ^= GuestportCameraFirmware.GetHashCode();
      if (MbSerial != false) hash ^= MbSerial.GetHashCode();
      if (BbSerial != false) hash ^= BbSerial.GetHashCode();
      if (DsSerial != false) hash ^= DsSerial.GetHashCode();
      if (GpCurrentRead != false) hash ^= GpCurrentRead.GetHashCode();
      if (GpCurrent != false) hash ^= GpCurrent.GetHashCode();
      if (Gp1BatCurrent != false) hash ^= Gp1BatCurrent.GetHashCode();
      if (Gp2BatCurrent != false) hash ^= Gp2BatCurrent.GetHashCode();
      if (Gp3BatCurrent != false) hash ^= Gp3BatCurrent.GetHashCode();
      if (Gp20VCurrent != false) hash ^= Gp20VCurrent.GetHashCode();
      if (DvlThermalProtectionMode != false) hash ^= DvlThermalProtectionMode.GetHashCode();
      if (DvlNoPower != false) hash ^= DvlNoPower.GetHashCode();
      if (UsbDisconnect != false) hash ^= UsbDisconnect.GetHashCode();
      if (VideoUrbError != false) hash ^= VideoUrbError.GetHashCode();
      if (HardwareNotSupported != false) hash ^= HardwareNotSupported.GetHashCode();
      // Unknown fields are XORed in last, and only when present.
      if (_unknownFields != null) {
        hash ^= _unknownFields.GetHashCode();
      }
      return hash;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public override string ToString() {
      // JSON-style diagnostic text, which the DebuggerDisplay attribute also shows.
      return pb::JsonFormatter.ToDiagnosticString(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void WriteTo(pb::CodedOutputStream output) {
      // WriteRawMessage calls back into InternalWriteTo through IBufferMessage.
      output.WriteRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalWriteTo(ref pb::WriteContext output) {
      if (PmuCommAck != false) {
        // Key 8 is (1 << 3) | 0, meaning field 1 with wire type 0 (varint); WriteBool then emits
        // the byte 1.
        output.WriteRawTag(8);
        output.WriteBool(PmuCommAck);
      }
      if (PmuCommStream != false) {
        // Key 16 is 2 << 3, meaning field 2 as a varint.
        output.WriteRawTag(16);
        output.WriteBool(PmuCommStream);
      }
      if (DepthRead != false) {
        // Key 24 is 3 << 3, meaning field 3.
        output.WriteRawTag(24);
        output.WriteBool(DepthRead);
      }
      if (DepthSpike != false) {
        // Key 32 is 4 << 3, meaning field 4.
        output.WriteRawTag(32);
        output.WriteBool(DepthSpike);
      }
      if (InnerPressureRead != false) {
        // Key 40 is 5 << 3, meaning field 5.
        output.WriteRawTag(40);
        output.WriteBool(InnerPressureRead);
      }
      if (InnerPressureSpike != false) {
        // Key 48 is 6 << 3, meaning field 6.
        output.WriteRawTag(48);
        output.WriteBool(InnerPressureSpike);
      }
      if (CompassCalibration != false) {
        // Key 56 is 7 << 3, meaning field 7.
        output.WriteRawTag(56);
        output.WriteBool(CompassCalibration);
      }
      if (TiltCalibration != false) {
        // Key 64 is 8 << 3, meaning field 8.
        output.WriteRawTag(64);
        output.WriteBool(TiltCalibration);
      }
      if (Gp1Read != false) {
        // Key 72 is 9 << 3, meaning field 9.
        output.WriteRawTag(72);
        output.WriteBool(Gp1Read);
      }
      if (Gp2Read != false) {
        // Key 80 is 10 << 3, meaning field 10.
        output.WriteRawTag(80);
        output.WriteBool(Gp2Read);
      }
      if (Gp3Read != false) {
        // Key 88 is 11 << 3, meaning field 11.
        output.WriteRawTag(88);
        output.WriteBool(Gp3Read);
      }
      if (Gp1NotFlashed != false) {
        // Key 96 is 12 << 3, meaning field 12.
        output.WriteRawTag(96);
        output.WriteBool(Gp1NotFlashed);
      }
      if (Gp2NotFlashed != false) {
        // Key 104 is 13 << 3, meaning field 13.
        output.WriteRawTag(104);
        output.WriteBool(Gp2NotFlashed);
      }
      if (Gp3NotFlashed != false) {
        // Key 112 is 14 << 3, meaning field 14.
        output.WriteRawTag(112);
        output.WriteBool(Gp3NotFlashed);
      }
      if (Gp1UnknownDevice != false) {
        // Key 120 is 15 << 3, the last key below 128 and so the last single-byte key.
        output.WriteRawTag(120);
        output.WriteBool(Gp1UnknownDevice);
      }
      if (Gp2UnknownDevice != false) {
        // Key 128 is 16 << 3. As a varint it is low seven bits 0 with the continuation bit set
        // (128), then 128 >> 7 = 1.
        output.WriteRawTag(128, 1);
        output.WriteBool(Gp2UnknownDevice);
      }
      if (Gp3UnknownDevice != false) {
        // Key 136 is 17 << 3: first byte (136 & 127) | 128 = 136, second byte 1.
        output.WriteRawTag(136, 1);
        output.WriteBool(Gp3UnknownDevice);
      }
      if (Gp1DeviceConnection != false) {
        // Key 144 is 18 << 3, written as 144, 1.
        output.WriteRawTag(144, 1);
        output.WriteBool(Gp1DeviceConnection);
      }
      if (Gp2DeviceConnection != false) {
        // Key 152 is 19 << 3, written as 152, 1.
        output.WriteRawTag(152, 1);
        output.WriteBool(Gp2DeviceConnection);
      }
      if (Gp3DeviceConnection != false) {
        // Key 160 is 20 << 3, written as 160, 1.
        output.WriteRawTag(160, 1);
        output.WriteBool(Gp3DeviceConnection);
      }
      if (Gp1Device != false) {
        // Key 168 is 21 << 3, written as 168, 1.
        output.WriteRawTag(168, 1);
        output.WriteBool(Gp1Device);
      }
      if (Gp2Device != false) {
        // Key 176 is 22 << 3, written as 176, 1.
        output.WriteRawTag(176, 1);
        output.WriteBool(Gp2Device);
      }
      if (Gp3Device != false) {
        // Key 184 is 23 << 3, written as 184, 1.
        output.WriteRawTag(184, 1);
        output.WriteBool(Gp3Device);
      }
      if (DroneSerialNotSet != false) {
        // Key 192 is 24 << 3, written as 192, 1.
        output.WriteRawTag(192, 1);
        output.WriteBool(DroneSerialNotSet);
      }
      if (DroneSerial != false) {
        // Key 200 is 25 << 3, written as 200, 1.
        output.WriteRawTag(200, 1);
        output.WriteBool(DroneSerial);
      }
      if (MbEepromRead != false) {
        // Key 208 is 26 << 3, written as 208, 1.
        output.WriteRawTag(208, 1);
        output.WriteBool(MbEepromRead);
      }
      if (BbEepromRead != false) {
        // Key 216 is 27 << 3, written as 216, 1.
        output.WriteRawTag(216, 1);
        output.WriteBool(BbEepromRead);
      }
      if (MbEepromNotFlashed != false) {
        // Key 224 is 28 << 3, written as 224, 1.
        output.WriteRawTag(224, 1);
        output.WriteBool(MbEepromNotFlashed);
      }
      if (BbEepromNotFlashed != false) {
        // Key 232 is 29 << 3, written as 232, 1.
        output.WriteRawTag(232, 1);
        output.WriteBool(BbEepromNotFlashed);
      }
      if (MainCameraConnection != false) {
        // Key 240 is 30 << 3, written as 240, 1.
        output.WriteRawTag(240, 1);
        output.WriteBool(MainCameraConnection);
      }
      if (MainCameraFirmware != false) {
        // Key 248 is 31 << 3, the largest key whose second varint byte is 1.
        output.WriteRawTag(248, 1);
        output.WriteBool(MainCameraFirmware);
      }
      if (GuestportCameraConnection != false) {
        // Key 256 is 32 << 3. Its low seven bits are 0, so the first byte is 128 with
        // continuation, and 256 >> 7 = 2 gives the second byte.
        output.WriteRawTag(128, 2);
        output.WriteBool(GuestportCameraConnection);
      }
      if (GuestportCameraFirmware != false) {
        // Key 264 is 33 << 3: (264 & 127) | 128 = 136, then 2.
        output.WriteRawTag(136, 2);
        output.WriteBool(GuestportCameraFirmware);
      }
      if (MbSerial != false) {
        // Key 272 is 34 << 3, written as 144, 2.
        output.WriteRawTag(144, 2);
        output.WriteBool(MbSerial);
      }
      if (BbSerial != false) {
        // Key 280 is 35 << 3, written as 152, 2.
        output.WriteRawTag(152, 2);
        output.WriteBool(BbSerial);
      }
      if (DsSerial != false) {
        // Key 288 is 36 << 3, written as 160, 2.
        output.WriteRawTag(160, 2);
        output.WriteBool(DsSerial);
      }
      if (GpCurrentRead != false) {
        // Key 296 is 37 << 3, written as 168, 2.
        output.WriteRawTag(168, 2);
        output.WriteBool(GpCurrentRead);
      }
      if (GpCurrent != false) {
        // Key 304 is 38 << 3, written as 176, 2.
        output.WriteRawTag(176, 2);
        output.WriteBool(GpCurrent);
      }
      if (Gp1BatCurrent != false) {
        // Key 312 is 39 << 3, written as 184, 2.
        output.WriteRawTag(184, 2);
        output.WriteBool(Gp1BatCurrent);
      }
      if (Gp2BatCurrent != false) {
        // Key 320 is 40 << 3, written as 192, 2.
        output.WriteRawTag(192, 2);
        output.WriteBool(Gp2BatCurrent);
      }
      if (Gp3BatCurrent != false) {
        // Key 328 is 41 << 3, written as 200, 2.
        output.WriteRawTag(200, 2);
        output.WriteBool(Gp3BatCurrent);
      }
      if (Gp20VCurrent != false) {
        // Key 336 is 42 << 3, written as 208, 2.
        output.WriteRawTag(208, 2);
        output.WriteBool(Gp20VCurrent);
      }
      if (DvlThermalProtectionMode != false) {
        // Key 344 is 43 << 3, written as 216, 2.
        output.WriteRawTag(216, 2);
        output.WriteBool(DvlThermalProtectionMode);
      }
      if (DvlNoPower != false) {
        // Key 352 is 44 << 3, written as 224, 2.
        output.WriteRawTag(224, 2);
        output.WriteBool(DvlNoPower);
      }
      if (UsbDisconnect != false) {
        // Key 360 is 45 << 3, written as 232, 2.
        output.WriteRawTag(232, 2);
        output.WriteBool(UsbDisconnect);
      }
      if (VideoUrbError != false) {
        // Key 368 is 46 << 3, written as 240, 2.
        output.WriteRawTag(240, 2);
        output.WriteBool(VideoUrbError);
      }
      if (HardwareNotSupported != false) {
        // Key 376 is 47 << 3: (376 & 127) | 128 = 248, then 376 >> 7 = 2.
        output.WriteRawTag(248, 2);
        output.WriteBool(HardwareNotSupported);
      }
      if (_unknownFields != null) {
        // Unknown fields always follow the known flags, in the order they were collected.
        _unknownFields.WriteTo(ref output);
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public int CalculateSize() {
      // Must equal what InternalWriteTo emits. Example: with every flag true, the total is 15 × 2
      // + 32 × 3 = 126 bytes plus any unknown fields; with every flag false it is 0.
      int size = 0;
      if (PmuCommAck != false) {
        // One key byte plus one byte for the bool value.
        size += 1 + 1;
      }
      if (PmuCommStream != false) {
        size += 1 + 1;
      }
      if (DepthRead != false) {
        size += 1 + 1;
      }
      if (DepthSpike != false) {
        size += 1 + 1;
      }
      if (InnerPressureRead != false) {
        size += 1 + 1;
      }
      if (InnerPressureSpike != false) {
        size += 1 + 1;
      }
      if (CompassCalibration != false) {
        size += 1 + 1;
      }
      if (TiltCalibration != false) {
        size += 1 + 1;
      }
      if (Gp1Read != false) {
        // Fields 1 to 15 all cost 2 bytes when set, because their keys are below 128.
        size += 1 + 1;
      }
      if (Gp2Read != false) {
        size += 1 + 1;
      }
      if (Gp3Read != false) {
        size += 1 + 1;
      }
      if (Gp1NotFlashed != false) {
        size += 1 + 1;
      }
      if (Gp2NotFlashed != false) {
        size += 1 + 1;
      }
      if (Gp3NotFlashed != false) {
        size += 1 + 1;
      }
      if (Gp1UnknownDevice != false) {
        // Field 15 is the last flag at 2 bytes.
        size += 1 + 1;
      }
      if (Gp2UnknownDevice != false) {
        // From field 16 on, the key takes two varint bytes, so each set flag costs 3 bytes.
        size += 2 + 1;
      }
      if (Gp3UnknownDevice != false) {
        size += 2 + 1;
      }
      if (Gp1DeviceConnection != false) {
        size += 2 + 1;
      }
      if (Gp2DeviceConnection != false) {
        size += 2 + 1;
      }
      if (Gp3DeviceConnection != false) {
        size += 2 + 1;
      }
      if (Gp1Device != false) {
        size += 2 + 1;
      }
      if (Gp2Device != false) {
        size += 2 + 1;
      }
      if (Gp3Device != false) {
        size += 2 + 1;
      }
      if (DroneSerialNotSet != false) {
        size += 2 + 1;
      }
      if (DroneSerial != false) {
        size += 2 + 1;
      }
      if (MbEepromRead != false) {
        size += 2 + 1;
      }
      if (BbEepromRead != false) {
        size += 2 + 1;
      }
      if (MbEepromNotFlashed != false) {
        size += 2 + 1;
      }
      if (BbEepromNotFlashed != false) {
        size += 2 + 1;
      }
      if (MainCameraConnection != false) {
        size += 2 + 1;
      }
      if (MainCameraFirmware != false) {
        size += 2 + 1;
      }
      if (GuestportCameraConnection != false) {
        // The key's second byte changes from 1 to 2 here, but its length stays two bytes, so the
        // cost is still 3.
        size += 2 + 1;
      }
      if (GuestportCameraFirmware != false) {
        size += 2 + 1;
      }
      if (MbSerial != false) {
        size += 2 + 1;
      }
      if (BbSerial != false) {
        size += 2 + 1;
      }
      if (DsSerial != false) {
        size += 2 + 1;
      }
      if (GpCurrentRead != false) {
        size += 2 + 1;
      }
      if (GpCurrent != false) {
        size += 2 + 1;
      }
      if (Gp1BatCurrent != false) {
        size += 2 + 1;
      }
      if (Gp2BatCurrent != false) {
        size += 2 + 1;
      }
      if (Gp3BatCurrent != false) {
        size += 2 + 1;
      }
      if (Gp20VCurrent != false) {
        size += 2 + 1;
      }
      if (DvlThermalProtectionMode != false) {
        size += 2 + 1;
      }
      if (DvlNoPower != false) {
        size += 2 + 1;
      }
      if (UsbDisconnect != false) {
        size += 2 + 1;
      }
      if (VideoUrbError != false) {
        size += 2 + 1;
      }
      if (HardwareNotSupported != false) {
        // Field 47's key, 376, is still below 16384, so two key bytes are enough.
        size += 2 + 1;
      }
      if (_unknownFields != null) {
        // The unknown set reports its own encoded length, which is added unchanged.
        size += _unknownFields.CalculateSize();
      }
      return size;
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(ErrorFlags other) {
      // A null source is ignored rather than thrown on.
      if (other == null) {
        return;
      }
      // Only true is copied across, so a flag already true here stays true even when the source's
      // flag is false. Example: true merged with false gives true, and false merged with true
      // gives true.
      if (other.PmuCommAck != false) {
        PmuCommAck = other.PmuCommAck;
      }
      if (other.PmuCommStream != false) {
        PmuCommStream = other.PmuCommStream;
      }
      if (other.DepthRead != false) {
        DepthRead = other.DepthRead;
      }
      if (other.DepthSpike != false) {
        DepthSpike = other.DepthSpike;
      }
      if (other.InnerPressureRead != false) {
        InnerPressureRead = other.InnerPressureRead;
      }
      if (other.InnerPressureSpike != false) {
        InnerPressureSpike = other.InnerPressureSpike;
      }
      if (other.CompassCalibration != false) {
        CompassCalibration = other.CompassCalibration;
      }
      if (other.TiltCalibration != false) {
        TiltCalibration = other.TiltCalibration;
      }
      // Same OR rule for the gp flags; merging can set a flag but never clear it.
      if (other.Gp1Read != false) {
        Gp1Read = other.Gp1Read;
      }
      if (other.Gp2Read != false) {
        Gp2Read = other.Gp2Read;
      }
      if (other.Gp3Read != false) {
        Gp3Read = other.Gp3Read;
      }
      if (other.Gp1NotFlashed != false) {
        Gp1NotFlashed = other.Gp1NotFlashed;
      }
      if (other.Gp2NotFlashed != false) {
        Gp2NotFlashed = other.Gp2NotFlashed;
      }
      if (other.Gp3NotFlashed != false) {
        Gp3NotFlashed = other.Gp3NotFlashed;
      }
      if (other.Gp1UnknownDevice != false) {
        Gp1UnknownDevice = other.Gp1UnknownDevice;
      }
      if (other.Gp2UnknownDevice != false) {
        Gp2UnknownDevice = other.Gp2UnknownDevice;
      }
      if (other.Gp3UnknownDevice != false) {
        Gp3UnknownDevice = other.Gp3UnknownDevice;
      }
      if (other.Gp1DeviceConnection != false) {
        Gp1DeviceConnection = other.Gp1DeviceConnection;
      }
      if (other.Gp2DeviceConnection != false) {
        Gp2DeviceConnection = other.Gp2DeviceConnection;
      }
      if (other.Gp3DeviceConnection != false) {
        Gp3DeviceConnection = other.Gp3DeviceConnection;
      }
      if (other.Gp1Device != false) {
        Gp1Device = other.Gp1Device;
      }
      if (other.Gp2Device != false) {
        Gp2Device = other.Gp2Device;
      }
      if (other.Gp3Device != false) {
        Gp3Device = other.Gp3Device;
      }
      if (other.DroneSerialNotSet != false) {
        // DroneSerialNotSet and DroneSerial are merged independently, so both can end up true
        // after a merge.
        DroneSerialNotSet = other.DroneSerialNotSet;
      }
      if (other.DroneSerial != false) {
        DroneSerial = other.DroneSerial;
      }
      if (other.MbEepromRead != false) {
        MbEepromRead = other.MbEepromRead;
      }
      if (other.BbEepromRead != false) {
        BbEepromRead = other.BbEepromRead;
      }
      if (other.MbEepromNotFlashed != false) {
        MbEepromNotFlashed = other.MbEepromNotFlashed;
      }
      if (other.BbEepromNotFlashed != false) {
        BbEepromNotFlashed = other.BbEepromNotFlashed;
      }
      if (other.MainCameraConnection != false) {
        MainCameraConnection = other.MainCameraConnection;
      }
      if (other.MainCameraFirmware != false) {
        MainCameraFirmware = other.MainCameraFirmware;
      }
      if (other.GuestportCameraConnection != false) {
        GuestportCameraConnection = other.GuestportCameraConnection;
      }
      if (other.GuestportCameraFirmware != false) {
        GuestportCameraFirmware = other.GuestportCameraFirmware;
      }
      // The serial flags follow the same rule: they become true if either side has them true.
      if (other.MbSerial != false) {
        MbSerial = other.MbSerial;
      }
      if (other.BbSerial != false) {
        BbSerial = other.BbSerial;
      }
      if (other.DsSerial != false) {
        DsSerial = other.DsSerial;
      }
      if (other.GpCurrentRead != false) {
        GpCurrentRead = other.GpCurrentRead;
      }
      if (other.GpCurrent != false) {
        GpCurrent = other.GpCurrent;
      }
      if (other.Gp1BatCurrent != false) {
        Gp1BatCurrent = other.Gp1BatCurrent;
      }
      if (other.Gp2BatCurrent != false) {
        Gp2BatCurrent = other.Gp2BatCurrent;
      }
      if (other.Gp3BatCurrent != false) {
        Gp3BatCurrent = other.Gp3BatCurrent;
      }
      if (other.Gp20VCurrent != false) {
        Gp20VCurrent = other.Gp20VCurrent;
      }
      if (other.DvlThermalProtectionMode != false) {
        DvlThermalProtectionMode = other.DvlThermalProtectionMode;
      }
      if (other.DvlNoPower != false) {
        DvlNoPower = other.DvlNoPower;
      }
      if (other.UsbDisconnect != false) {
        UsbDisconnect = other.UsbDisconnect;
      }
      if (other.VideoUrbError != false) {
        VideoUrbError = other.VideoUrbError;
      }
      // The last flag follows the same rule; once true, only direct assignment can clear it.
      if (other.HardwareNotSupported != false) {
        HardwareNotSupported = other.HardwareNotSupported;
      }
      // Both unknown sets are combined; a new set may be allocated when this side had none.
      _unknownFields = pb::UnknownFieldSet.MergeFrom(_unknownFields, other._unknownFields);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    public void MergeFrom(pb::CodedInputStream input) {
      // Decoding happens in InternalMergeFrom, reached through ReadRawMessage.
      input.ReadRawMessage(this);
    }

    [global::System.Diagnostics.DebuggerNonUserCodeAttribute]
    [global::System.CodeDom.Compiler.GeneratedCode("protoc", null)]
    void pb::IBufferMessage.InternalMergeFrom(ref pb::ParseContext input) {
      uint tag;
      // ReadTag decodes each varint key into one number and returns 0 at the end of the input or
      // of the length limit.
      while ((tag = input.ReadTag()) != 0) {
      // Wire type 4 in the low three bits is an end-group key; returning hands control back to the
      // enclosing parse.
      if ((tag & 7) == 4) {
        // Abort on any end group tag.
        return;
      }
      // Cases are whole decoded keys, so a two-byte key such as 128, 1 arrives here as 128.
      switch(tag) {
          default:
            // Keys not listed below, including a known field sent with another wire type (for
            // example field 1 as fixed32, key 13), are kept as unknown fields.
            _unknownFields = pb::UnknownFieldSet.MergeFieldFrom(_unknownFields, ref input);
            break;
          case 8: {
            // ReadBool reads a varint and treats any non-zero value as true. A repeated key
            // overwrites the earlier value, so the last one read wins.
            PmuCommAck = input.ReadBool();
            break;
          }
          case 16: {
            // Key 16 >> 3 = 2, meaning PmuCommStream.
            PmuCommStream = input.ReadBool();
            break;
          }
          case 24: {
            // Key 24 >> 3 = 3, meaning DepthRead.
            DepthRead = input.ReadBool();
            break;
          }
          case 32: {
            // Key 32 >> 3 = 4, meaning DepthSpike.
            DepthSpike = input.ReadBool();
            break;
          }
          case 40: {
            // Key 40 >> 3 = 5, meaning InnerPressureRead.
            InnerPressureRead = input.ReadBool();
            break;
          }
          case 48: {
            // Key 48 >> 3 = 6, meaning InnerPressureSpike.
            InnerPressureSpike = input.ReadBool();
            break;
          }
          case 56: {
            // Key 56 >> 3 = 7, meaning CompassCalibration.
            CompassCalibration = input.ReadBool();
            break;
          }
          case 64: {
            // Key 64 >> 3 = 8, meaning TiltCalibration.
            TiltCalibration = input.ReadBool();
            break;
          }
          case 72: {
            // Key 72 >> 3 = 9, meaning Gp1Read.
            Gp1Read = input.ReadBool();
            break;
          }
          case 80: {
            // Key 80 >> 3 = 10, meaning Gp2Read.
            Gp2Read = input.ReadBool();
            break;
          }
          case 88: {
            // Key 88 >> 3 = 11, meaning Gp3Read.
            Gp3Read = input.ReadBool();
            break;
          }
          case 96: {
            // Key 96 >> 3 = 12, meaning Gp1NotFlashed.
            Gp1NotFlashed = input.ReadBool();
            break;
          }
          case 104: {
            // Key 104 >> 3 = 13, meaning Gp2NotFlashed.
            Gp2NotFlashed = input.ReadBool();
            break;
          }
          case 112: {
            // Key 112 >> 3 = 14, meaning Gp3NotFlashed.
            Gp3NotFlashed = input.ReadBool();
            break;
          }
          case 120: {
            // Key 120 >> 3 = 15, the last single-byte key.
            Gp1UnknownDevice = input.ReadBool();
            break;
          }
          case 128: {
            // Key 128 >> 3 = 16, the first key decoded from two bytes (128, 1).
            Gp2UnknownDevice = input.ReadBool();
            break;
          }
          case 136: {
            // Key 136 >> 3 = 17, meaning Gp3UnknownDevice.
            Gp3UnknownDevice = input.ReadBool();
            break;
          }
          case 144: {
            // Key 144 >> 3 = 18, meaning Gp1DeviceConnection.
            Gp1DeviceConnection = input.ReadBool();
            break;
          }
          case 152: {
            // Key 152 >> 3 = 19, meaning Gp2DeviceConnection.
            Gp2DeviceConnection = input.ReadBool();
            break;
          }
          case 160: {
            // Key 160 >> 3 = 20, meaning Gp3DeviceConnection.
            Gp3DeviceConnection = input.ReadBool();
            break;
          }
          case 168: {
            // Key 168 >> 3 = 21, meaning Gp1Device.
            Gp1Device = input.ReadBool();
            break;
          }
          case 176: {
            // Key 176 >> 3 = 22, meaning Gp2Device.
            Gp2Device = input.ReadBool();
            break;
          }
          case 184: {
            // Key 184 >> 3 = 23, meaning Gp3Device.
            Gp3Device = input.ReadBool();
            break;
          }
          case 192: {
            // Key 192 >> 3 = 24, meaning DroneSerialNotSet.
            DroneSerialNotSet = input.ReadBool();
            break;
          }
          case 200: {
            // Key 200 >> 3 = 25, meaning DroneSerial.
            DroneSerial = input.ReadBool();
            break;
          }
          case 208: {
            // Key 208 >> 3 = 26, meaning MbEepromRead.
            MbEepromRead = input.ReadBool();
            break;
          }
          case 216: {
            // Key 216 >> 3 = 27, meaning BbEepromRead.
            BbEepromRead = input.ReadBool();
            break;
          }
          case 224: {
            // Key 224 >> 3 = 28, meaning MbEepromNotFlashed.
            MbEepromNotFlashed = input.ReadBool();
            break;
          }
          case 232: {
            // Key 232 >> 3 = 29, meaning BbEepromNotFlashed.
            BbEepromNotFlashed = input.ReadBool();
            break;
          }
          case 240: {
            // Key 240 >> 3 = 30, meaning MainCameraConnection.
            MainCameraConnection = input.ReadBool();
            break;
          }
          case 248: {
            // Key 248 >> 3 = 31, the last key whose second byte is 1.
            MainCameraFirmware = input.ReadBool();
            break;
          }
          case 256: {
            // Key 256 >> 3 = 32, decoded from the bytes 128, 2.
            GuestportCameraConnection = input.ReadBool();
            break;
          }
          case 264: {
            // Key 264 >> 3 = 33, meaning GuestportCameraFirmware.
            GuestportCameraFirmware = input.ReadBool();
            break;
          }
          case 272: {
            // Key 272 >> 3 = 34, meaning MbSerial.
            MbSerial = input.ReadBool();
            break;
          }
          case 280: {
            // Key 280 >> 3 = 35, meaning BbSerial.
            BbSerial = input.ReadBool();
            break;
          }
          case 288: {
            // Key 288 >> 3 = 36, meaning DsSerial.
            DsSerial = input.ReadBool();
            break;
          }
          case 296: {
            // Key 296 >> 3 = 37, meaning GpCurrentRead.
            GpCurrentRead = input.ReadBool();
            break;
          }
          case 304: {
            // Key 304 >> 3 = 38, meaning GpCurrent.
            GpCurrent = input.ReadBool();
            break;
          }
          case 312: {
            // Key 312 >> 3 = 39, meaning Gp1BatCurrent.
            Gp1BatCurrent = input.ReadBool();
            break;
          }
          case 320: {
            // Key 320 >> 3 = 40, meaning Gp2BatCurrent.
            Gp2BatCurrent = input.ReadBool();
            break;
          }
          case 328: {
            // Key 328 >> 3 = 41, meaning Gp3BatCurrent.
            Gp3BatCurrent = input.ReadBool();
            break;
          }
          case 336: {
            // Key 336 >> 3 = 42, meaning Gp20VCurrent.
            Gp20VCurrent = input.ReadBool();
            break;
          }
          case 344: {
            // Key 344 >> 3 = 43, meaning DvlThermalProtectionMode.
            DvlThermalProtectionMode = input.ReadBool();
            break;
          }
          case 352: {
            // Key 352 >> 3 = 44, meaning DvlNoPower.
            DvlNoPower = input.ReadBool();
            break;
          }
          case 360: {
            // Key 360 >> 3 = 45, meaning UsbDisconnect.
            UsbDisconnect = input.ReadBool();
            break;
          }
          case 368: {
            // Key 368 >> 3 = 46, meaning VideoUrbError.
            VideoUrbError = input.ReadBool();
            break;
          }
          case 376: {
            // Key 376 >> 3 = 47, the highest known field; any larger field number goes to the
            // unknown set.
            HardwareNotSupported = input.ReadBool();
            break;
          }
        }
      }
    }

  }

}

#endregion Designer generated code
