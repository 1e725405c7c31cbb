namespace Velvivik.Protocol
{
    public enum DepthSensorType
    {
        NotConnected,
        MS5837_30BA26,
        Keller_PA7LD,
        Unknown
    }

    public enum GuestPortNum
    {
        Gp1,
        Gp2,
        Gp3
    }

    public enum MultibeamManufacturer
    {
        Unknown,
        Tritech,
        BlueprintSubsea
    }

    /// <summary>
    /// Byte order of a struct field read by StructHelper. Default is big-endian (network order).
    /// </summary>
    public enum Endianness
    {
        Default,
        LittleEndian
    }

    /// <summary>
    /// An entry of the drone info's "services" list.
    /// </summary>
    public class DroneService
    {
    }
}
