using System;
using System.Linq;
using Velvivik.Protocol.Protobuf;

namespace Velvivik.UI.Multibeam
{
    /// <summary>
    /// Contains all needed data to generate the bitmap
    /// </summary>
    public class MultibeamViewConfig : ICloneable
    {
        /// <summary>
        /// The number of beams
        /// </summary>
        public uint NumberOfBeams { get; private set; }

        /// <summary>
        /// The number of ranges
        /// </summary>
        public uint NumberOfRanges { get; private set; }

        /// <summary>
        /// The bearings of the ping, in radians
        /// </summary>
        public double[] Bearings { get; private set; }

        /// <summary>
        /// The maximum output width of the bitmap
        /// </summary>
        public uint MaxOutputWidth { get; private set; }

        /// <summary>
        /// The maximum output height of the bitmap
        /// </summary>
        public uint MaxOutputHeight { get; private set; }

        /// <summary>
        /// True if you wish to flip the image horizontally
        /// </summary>
        public bool FlipX { get; set; }

        /// <summary>
        /// The width of the bitmap without margins
        /// </summary>
        public uint OutputWidth { get; private set; }

        /// <summary>
        /// The height of the bitmap without margins
        /// </summary>
        public uint OutputHeight { get; private set; }

        /// <summary>
        /// The field of view in radians
        /// </summary>
        public double FieldOfView { get; private set; }

        /// <summary>
        /// The scalar applied to the measured values
        /// </summary>
        public float ScalingFactor { get; private set; }

        /// <summary>
        /// If true, labels have been included
        /// </summary>
        public bool IncludeLabels { get; private set; }

        /// <summary>
        /// TThe device ID associated with this view. Either left or right module
        /// </summary>
        public GuestPortDeviceID DeviceId { get; private set; }

        public void Update(MultibeamPing ping,
            uint maxOutputWidth,
            uint maxOutputHeight,
            bool includeLabels)
        {
            DeviceId = ping.DeviceId;
            IncludeLabels = includeLabels;
            MaxOutputWidth = maxOutputWidth;
            MaxOutputHeight = maxOutputHeight;
            NumberOfBeams = ping.NumberOfBeams;
            NumberOfRanges = ping.NumberOfRanges;
            // The ping bearings are in degrees and are converted to radians here.
            Bearings = ping.Bearings.Select(b => b * Math.PI / 180).ToArray();

            // An empty bearing list gives a zero-width fan instead of throwing on Max/Min.
            if (Bearings.Length == 0)
            {
                FieldOfView = 0;
            }
            else
            {
                FieldOfView = Bearings.Max() - Bearings.Min();
            }

            // Calculate the size needed for the canvas
            OutputHeight = MaxOutputHeight;
            // Chord width of the fan at full height: 2·sin(fov/2)·h. For example, a 120° fan at
            // height 500 gives ceil(866.03) = 867.
            var width = CalcWidth(FieldOfView, MaxOutputHeight);

            // When the fan is too wide, the height shrinks by the same ratio so the shape keeps
            // its proportions.
            if (width > MaxOutputWidth)
            {
                OutputHeight = (uint)(OutputHeight * MaxOutputWidth / width);
                OutputWidth = MaxOutputWidth;
            }
            else
            {
                OutputWidth = (uint)width;
            }


            var aspectRatio = (float)OutputWidth / OutputHeight;
            var horizontalLabelPaddingScaled = IncludeLabels ? (uint)((MultibeamSonarViewRenderer.LabelPadding * aspectRatio * 2) * Styling.DisplayDensity) : 0;
            var verticalLabelPaddingScaled = IncludeLabels ? (uint)((MultibeamSonarViewRenderer.LabelPadding * 2) * Styling.DisplayDensity) : 0;

            // Label padding is subtracted after fitting. The result stays at zero if the
            // padding exceeds the size.
            OutputWidth = OutputWidth > horizontalLabelPaddingScaled ? OutputWidth - horizontalLabelPaddingScaled : 0;
            OutputHeight = OutputHeight > verticalLabelPaddingScaled ? OutputHeight - verticalLabelPaddingScaled : 0;

            // Pixels per range sample. For example, an OutputHeight of 512 with 256 ranges gives
            // 2.
            ScalingFactor = (float)OutputHeight / NumberOfRanges;
        }

        public void Update(MultibeamViewConfig other)
        {
            NumberOfBeams = other.NumberOfBeams;
            NumberOfRanges = other.NumberOfRanges;
            Bearings = other.Bearings;
            MaxOutputWidth = other.MaxOutputWidth;
            MaxOutputHeight = other.MaxOutputHeight;
            FlipX = other.FlipX;
            OutputWidth = other.OutputWidth;
            OutputHeight = other.OutputHeight;
            FieldOfView = other.FieldOfView;
            ScalingFactor = other.ScalingFactor;
            IncludeLabels = other.IncludeLabels;
            DeviceId = other.DeviceId;
        }

        private static double CalcWidth(double fieldOfView, uint height) => Math.Ceiling(Math.Sin(fieldOfView / 2) * height * 2);

        #region ICloneable

        public object Clone()
        {
            // A shallow copy, so the clone shares the Bearings array with this instance.
            return MemberwiseClone();
        }

        #endregion
    }
}
