using System.Runtime.InteropServices;

namespace Velvivik.Protocol
{
    /// <summary>
    /// The drone's telemetry datagram, read with StructHelper.BytesToStruct in host byte order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct TelemetryDataV2
    {
        /// <summary>Milliseconds since power-on.</summary>
        public uint Time;

        /// <summary>Millimetres.</summary>
        public int Depth;

        /// <summary>Degrees.</summary>
        public float PoseYaw;

        public short TempWater;

        /// <summary>Seconds.</summary>
        public short DiveTime;

        /// <summary>Seconds, or -1 when not recording.</summary>
        public short CameraRecordTime;

        /// <summary>Percent.</summary>
        public byte BatteryStateOfChargeRelative;
    }

    /// <summary>
    /// The surface unit's telemetry datagram.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct WsuTelemetryData
    {
        /// <summary>Percent.</summary>
        public byte BatteryLevel;
    }

    /// <summary>
    /// A reading of the Cygnus thickness gauge.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack = 1)]
    public struct CygnusData
    {
        /// <summary>Millimetres.</summary>
        public double ThicknessMeasurement;

        /// <summary>Metres per second.</summary>
        public short SoundVelocity;

        public byte EchoCount;

        /// <summary>1 when ThicknessMeasurement is valid.</summary>
        public byte ValidMeasurement;
    }
}
