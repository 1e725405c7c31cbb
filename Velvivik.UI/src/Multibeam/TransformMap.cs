/*
 * Bundles the output size with per-output-pixel source coordinate arrays and a smoothing cache.
 */
using System;

namespace Velvivik.UI.Multibeam
{
    public struct TransformMap : ICloneable
    {
        public uint ActualOutputWidth { get; set; }
        public uint ActualOutputHeight { get; set; }

        public float[,] X { get; set; }
        public float[,] Y { get; set; }

        public SmoothingElement[,] SmoothingCache { get; set; }

        public object Clone ()
        {
            // The copy is shallow, so the clone shares the X, Y and cache arrays.
            return this.MemberwiseClone ();
        }
    }
}
