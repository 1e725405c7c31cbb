/*
 * A dive log shaped for display, built from its database row. Start and end Unix times are
 * converted through DataSample.ToDateTime, and the duration is their difference. Both sample lists
 * start empty for callers to fill.
 */
using System;
using System.Collections.Generic;
using Velvivik.App.Models.Database;
using Velvivik.App.Services.Models;

namespace Velvivik.App.Models
{
    public class Voyage
    {
        public int Id { get; }
        public string Title { get; }
        public DateTime StartTime { get; }
        public TimeSpan Duration { get; }
        /// <summary>
        /// Millimetres, as stored.
        /// </summary>
        public int MaxDepth { get; }
        public List<DataSample> DepthSamples { get; } = new List<DataSample>();
        public List<(double X, double Y)> DepthDownSampled { get; } = new List<(double X, double Y)>();

        public Voyage(VoyageDbModel dbModel)
        {
            Id = dbModel.DiveLogId;
            Title = dbModel.Name;
            StartTime = DataSample.ToDateTime(dbModel.StartTimeUnix);
            // An end time earlier than the start gives a negative duration.
            Duration = DataSample.ToDateTime(dbModel.EndTimeUnix) - StartTime;
            MaxDepth = dbModel.MaxDepth;
        }
    }
}
