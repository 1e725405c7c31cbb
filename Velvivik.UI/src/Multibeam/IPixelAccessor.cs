using Velvivik.Protocol.Protobuf;

namespace Velvivik.UI.Multibeam
{
    /// <summary>
    /// Represents a accessor of pixels in a specific format.
    /// </summary>
    public interface IPixelAccessor
    {
        /// <summary>
        /// Width (in pixels) of data being accessed.
        /// </summary>
        uint Width { get; }

        /// <summary>
        /// Height (in pixels) of data being accessed.
        /// </summary>
        uint Height { get; }

        /// <summary>
        /// Whether or not the data being accessed represents a normal or flipped image.
        /// </summary>
        bool FlipImage { get; }

        /// <summary>
        /// Gets a specific pixel.
        /// </summary>
        /// <param name="x">X-index.</param>
        /// <param name="y">Y-index.</param>
        /// <returns>The pixel at the specified location.</returns>
        byte GetPixel(int x, int y);

        /// <summary>
        /// Takes a new ping together with the transform map and flip flag. Width and Height serve
        /// as the source bounds, and source coordinates outside them are drawn transparent.
        /// </summary>
        void Update(MultibeamPing multibeamPing, TransformMap map, bool flipImage);
    }
}
