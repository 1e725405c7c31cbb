/*
 * One X, Y point of a data series named by DataName for a dive log.
 */
namespace Velvivik.App.Models.Database
{
    public class TelemetryDataDownSample
    {
        public int Id { get; set; }
        public int DiveLogId { get; set; }
        public string DataName { get; set; }
        public double X { get; set; }
        public double Y { get; set; }
    }
}
