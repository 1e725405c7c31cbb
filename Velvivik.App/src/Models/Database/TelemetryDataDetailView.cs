/*
 * Telemetry row: a real-time clock value with water temperature, depth and battery current and
 * charge.
 */
namespace Velvivik.App.Models.Database
{
    public class TelemetryDataDetailView
    {
        public int Id { get; set; }
        public long RealTimeClock { get; set; }
        public double TempWater { get; set; }
        public int Depth { get; set; }
        public int BatteryAvgCurrent { get; set; }
        public int BatteryStateOfChargeRelative { get; set; }
    }
}
