// Stands in for Microcharts (LineChart, ChartEntry, PointMode): the chart's data, the members the project sets.
using System.Collections.Generic;

namespace Microcharts
{
    public class ChartEntry
    {
        public float Value { get; }

        public ChartEntry(float value)
        {
            Value = value;
        }
    }

    public enum PointMode
    {
        None,
        Circle,
        Square
    }

    public class LineChart
    {
        public IEnumerable<ChartEntry> Entries { get; set; }
        public PointMode PointMode { get; set; } = PointMode.Circle;
    }
}
