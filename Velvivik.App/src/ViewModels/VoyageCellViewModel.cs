/*
 * Wraps a single voyage for display in a list cell. It exposes the voyage's id, title, start time,
 * duration and maximum depth as read-only properties, and builds a small line chart of the
 * down-sampled depth profile. All work happens once in the constructor. Setting Voyage raises
 * change notifications for every property derived from it, so bindings refresh together.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velvivik.App.Models;
using Velvivik.App.Utils;
using Microcharts;
using SkiaSharp;

namespace Velvivik.App.ViewModels
{
    public class VoyageCellViewModel : ViewModelBase
    {
        public int Id => Voyage.Id;

        public string Title => Voyage.Title;

        /// <summary>
        /// Date formats the stored start time unchanged, while DateLocal converts it to local time
        /// first.
        /// </summary>
        public string Date => Voyage.StartTime.ToString(App.DateTimeFormatString);
        public string DateLocal => Voyage.StartTime.ToLocalTime().ToString(App.DateTimeFormatString);

        public TimeSpan Duration => Voyage.Duration;

        /// <summary>
        /// hh is the hours component, so days are dropped: a duration of 25 h 3 min shows as
        /// 01:03:00.
        /// </summary>
        public string DurationString => Voyage.Duration.ToString(@"hh\:mm\:ss");

        public int DepthMax => Voyage.MaxDepth;

        IEnumerable<(double Time, double Depth)> dataSamples;
        public IEnumerable<(double Time, double Depth)> DataSamples
        {
            get => dataSamples;
            private set
            {
                if (Equals(DataSamples, value))
                {
                    return;
                }

                dataSamples = value;
                RaisePropertyChanged(() => DataSamples);
            }
        }

        LineChart chart;
        public LineChart Chart
        {
            get => chart;
            private set
            {
                if (Equals(chart, value))
                {
                    return;
                }

                chart = value;
                RaisePropertyChanged(() => Chart);
            }
        }

        Voyage voyage;
        public Voyage Voyage
        {
            get => voyage;
            private set
            {
                if (Equals(voyage, value))
                {
                    return;
                }

                voyage = value;
                RaisePropertyChanged(() => Id);
                RaisePropertyChanged(() => Title);
                RaisePropertyChanged(() => Date);
                RaisePropertyChanged(() => DateLocal);
                RaisePropertyChanged(() => Duration);
                RaisePropertyChanged(() => DurationString);
                RaisePropertyChanged(() => DepthMax);
                RaisePropertyChanged(() => Voyage);
            }
        }

        public VoyageCellViewModel(Voyage voyage)
        {
            Voyage = voyage;

            // Create and display the decimated line chart
            DataSamples = voyage.DepthDownSampled;
            // Depths are clamped at zero and negated so the chart plots downward. A depth of 12.5
            // becomes -12.5, and a negative depth such as -2 becomes 0. ToList enumerates the
            // samples once, here.
            var entries = DataSamples.Select(s => Convert.ToSingle(s.Depth)).Select(e => Math.Max(0f, e) * -1f).Select(MicroChartsUtils.ToEntry).ToList();

            Chart = MicroChartsUtils.CreateSimpleLineChart(entries);
        }
    }
}
