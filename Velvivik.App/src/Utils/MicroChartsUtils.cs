/*
 * Wraps float values as Microcharts entries and builds a line chart from them.
 */
using System.Collections.Generic;
using Microcharts;

namespace Velvivik.App.Utils
{
    public static class MicroChartsUtils
    {
        /// <summary>
        /// The entry is given only its value; no label or colour is set here.
        /// </summary>
        public static ChartEntry ToEntry(float value) => new ChartEntry(value);

        /// <summary>
        /// A bare line: no point markers.
        /// </summary>
        public static LineChart CreateSimpleLineChart(List<ChartEntry> entries) => new LineChart
        {
            Entries = entries,
            PointMode = PointMode.None,
        };
    }
}
