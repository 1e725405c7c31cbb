namespace Velvivik.App.Models
{
    /// <summary>
    /// ThumbstickVideo hides every overlay and leaves only the video.
    /// </summary>
    public enum InstrumentsLayoutMode
    {
        Normal,
        ThumbstickVideo
    }

    public enum ScaleMode
    {
        Stretch,
        Cropped
    }

    public enum ThumbstickType
    {
        Left,
        Right
    }

    public enum DepthMode
    {
        Altitude,
        Manual,
        Off
    }

    public enum HeadingMode
    {
        AlignedWithVelocity,
        Locked,
        Free
    }
}
