/*
 * Stores four indices and four weights for the top-left, top-right, bottom-left and bottom-right
 * neighbours; as a struct it is copied by value.
 */
namespace Velvivik.UI.Multibeam
{
    public struct SmoothingElement
    {
        public int IndexTopLeft { get; set; }
        public int IndexTopRight { get; set; }
        public int IndexBottomLeft { get; set; }
        public int IndexBottomRight { get; set; }

        public float WeightTopLeft { get; set; }
        public float WeightTopRight { get; set; }
        public float WeightBottomLeft { get; set; }
        public float WeightBottomRight { get; set; }
    }
}
