/*
 * Export options for multibeam video, and a frame counter for reporting progress. The extensions
 * give the size, display density and bitrate for each resolution. Any option other than 1080p gets
 * the 720p values.
 */
namespace Velvivik.App.Models
{
    public enum MediaFileType
    {
        Photo,
        Video
    }

    public enum MultibeamExportFormatOption
    {
        MP4
    }

    public enum MultibeamExportResolutionOption
    {
        Resolution720p,
        Resolution1080p
    }

    /// <summary>
    /// The display density scales the sonar's lines and labels with the export height, 1.0 per
    /// 480 pixels.
    /// </summary>
    public static class MultibeamExportResolutionOptionExtensions
    {
        /// <summary>
        /// 1080p gives 1920; anything else gives 1280.
        /// </summary>
        public static uint Width(this MultibeamExportResolutionOption option) =>
            option == MultibeamExportResolutionOption.Resolution1080p ? 1920u : 1280u;

        public static uint Height(this MultibeamExportResolutionOption option) =>
            option == MultibeamExportResolutionOption.Resolution1080p ? 1080u : 720u;

        /// <summary>
        /// 720p gives 720 / 480 = 1.5; 1080p gives 1080 / 480 = 2.25.
        /// </summary>
        public static float ToDisplayDensity(this MultibeamExportResolutionOption option) => option.Height() / 480f;

        /// <summary>
        /// 1080p gives 8,000,000; anything else gives 4,000,000.
        /// </summary>
        public static int ToExportBitrate(this MultibeamExportResolutionOption option) =>
            option == MultibeamExportResolutionOption.Resolution1080p ? 8_000_000 : 4_000_000;
    }

    public class VideoGeneratorProgress
    {
        public int CurrentFrame { get; set; }

        public int TotalFrames { get; set; }
    }
}
