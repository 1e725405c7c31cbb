/*
 * Defines seven distinct single-character constants, six named for camera settings and one named
 * GetAll, in one static class.
 */
namespace Velvivik.Protocol
{
    public static class CameraParameters
    {
        public const char WhiteBalance = 'w';

        public const char Exposure = 'e';

        public const char Hue = 'h';

        public const char Bitrate = 'b';

        public const char Framerate = 'f';

        public const char Resolution = 'r';

        public const char GetAll = 'a';
    }
}
