namespace Velvivik.App.Models.Database
{
    /// <summary>
    /// One row of the dive log query: a DiveLog joined with its telemetry aggregates.
    /// </summary>
    public class VoyageDbModel
    {
        public int DiveLogId { get; set; }
        public string FileName { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public string OperatorName { get; set; }
        public string OperatorEmail { get; set; }
        public string OperatorPhone { get; set; }
        public int MaxDepth { get; set; }
        public int AvgDepth { get; set; }
        public double UserLat { get; set; }
        public double UserLon { get; set; }
        public long StartTimeUnix { get; set; }
        public long EndTimeUnix { get; set; }
    }
}
