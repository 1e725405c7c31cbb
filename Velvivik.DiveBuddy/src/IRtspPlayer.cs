/*
 * Declares a video player contract: start and stop, a frame rate, a playing flag, a scale mode,
 * and four callbacks for stream events.
 */
namespace Velvivik.DiveBuddy
{
    public interface IRtspPlayer
    {
        int Fps { get; set; }

        bool IsPlaying { get; set; }

        ScaleMode ScaleMode { get; set; }

        void Play();

        void Stop();

        void OnVideoStreamStarted();

        void OnVideoStreamStopped();

        void OnVideoStreamTimeout();

        void OnVideoStreamFailedToInitiatePlayback();
    }

    /// <summary>
    /// Three ways to fit video to its view; the settings also use it.
    /// </summary>
    public enum ScaleMode
    {
        AspectFit, Stretch, AspectFill
    }
}
