/*
 * Compass accuracy levels in rising order, from none to high.
 */
namespace Velvivik.App.Models
{
    public enum DeviceCompassAccuracy
    {
        NoAcc,
        UnreliableAcc,
        LowAcc,
        MedAcc,
        HighAcc
    }
}
