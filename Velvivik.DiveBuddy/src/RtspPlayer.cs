/*
 * Shared video view for an RTSP stream that holds no playback logic of its own. Play and Stop only
 * raise request events for platform code to act on. That code reports back through the explicit
 * IRtspPlayer callbacks, which log each report and re-raise it as a playback event. Source and
 * ScaleMode are ordinary settable bindable properties. Fps and IsPlaying are read-only as public
 * properties and are written through the IRtspPlayer interface.
 */
using System;
using Serilog;
using Xamarin.Forms;

namespace Velvivik.DiveBuddy
{
    public class RtspPlayer : View, IRtspPlayer
    {
        /// <summary>
        /// Request events raised by Play and Stop; with no subscriber those calls do nothing.
        /// </summary>
        public event EventHandler PlayRequested;
        public event EventHandler StopRequested;
        /// <summary>
        /// Playback events re-raised from the IRtspPlayer callbacks below, each after a log entry.
        /// </summary>
        public event EventHandler PlaybackStopped;
        public event EventHandler PlaybackStarted;
        public event EventHandler PlaybackTimeout;
        public event EventHandler PlaybackFailedToStart;

        /// <summary>
        /// Defaults to TwoWay binding, so a bound view model also receives values written here.
        /// </summary>
        public static readonly BindableProperty SourceProperty =
            BindableProperty.Create(
                propertyName: "Source",
                returnType: typeof(VideoSource),
                declaringType: typeof(RtspPlayer),
                defaultValue: default(VideoSource),
                defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// The type converter lets XAML assign Source from a string value.
        /// </summary>
        [TypeConverter(typeof(VideoSourceConverter))]
        public VideoSource Source
        {
            get { return (VideoSource) GetValue(SourceProperty); }
            set
            {
                // object.Equals handles null on either side, so assigning null over null is a
                // no-op.
                if (object.Equals(Source, value))
                {
                    return;
                }

                SetValue(SourceProperty, value);
                OnPropertyChanged(nameof(Source));
            }
        }

        public static readonly BindableProperty FpsProperty =
            BindableProperty.Create(
                propertyName: "Fps",
                returnType: typeof(int),
                declaringType: typeof(RtspPlayer),
                defaultValue: default(int),
                defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// No public setter; the value changes only through IRtspPlayer.Fps.
        /// </summary>
        public int Fps => (int) GetValue(FpsProperty);

        public static readonly BindableProperty IsPlayingProperty =
            BindableProperty.Create(
                propertyName: "IsPlaying",
                returnType: typeof(bool),
                declaringType: typeof(RtspPlayer),
                defaultValue: default(bool),
                defaultBindingMode: BindingMode.TwoWay);

        public bool IsPlaying => (bool) GetValue(IsPlayingProperty);

        /// <summary>
        /// Stretch is the default scale mode until a binding or caller sets another.
        /// </summary>
        public static readonly BindableProperty ScaleModeProperty =
            BindableProperty.Create(
                propertyName: "ScaleMode",
                returnType: typeof(ScaleMode),
                declaringType: typeof(RtspPlayer),
                defaultValue: ScaleMode.Stretch,
                defaultBindingMode: BindingMode.TwoWay);

        public ScaleMode ScaleMode
        {
            get => (ScaleMode) GetValue(ScaleModeProperty);
            set
            {
                if (ScaleMode == value)
                {
                    return;
                }

                SetValue(ScaleModeProperty, value);
                OnPropertyChanged(nameof(ScaleMode));
            }
        }

        /// <summary>
        /// Explicit implementation, reachable only through an IRtspPlayer reference; its change
        /// notification uses the interface-qualified name rather than "Fps".
        /// </summary>
        int IRtspPlayer.Fps
        {
            get => Fps;
            set
            {
                if (Fps == value)
                {
                    return;
                }

                SetValue(FpsProperty, value);
                OnPropertyChanged("Velvivik.DiveBuddy.IRtspPlayer.Fps");
            }
        }

        /// <summary>
        /// Same pattern as IRtspPlayer.Fps: an equal value is ignored, otherwise the bindable
        /// property is stored and an interface-qualified notification is raised.
        /// </summary>
        bool IRtspPlayer.IsPlaying
        {
            get => IsPlaying;
            set
            {
                if (IsPlaying == value)
                {
                    return;
                }

                SetValue(IsPlayingProperty, value);
                OnPropertyChanged("Velvivik.DiveBuddy.IRtspPlayer.IsPlaying");
            }
        }
        
        public RtspPlayer()
        {
            
        }

        /// <summary>
        /// Raises PlayRequested synchronously on the caller's thread.
        /// </summary>
        public void Play()
        {
            PlayRequested?.Invoke(this, EventArgs.Empty);
        }
        
        public void Stop()
        {
            StopRequested?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Called by the platform side when the stream stops; the callbacks are hidden from the
        /// public surface and raise PlaybackStopped.
        /// </summary>
        void IRtspPlayer.OnVideoStreamStopped()
        {
            Log.Information("Video stream stopped");
            PlaybackStopped?.Invoke(this, EventArgs.Empty);
        }

        void IRtspPlayer.OnVideoStreamStarted()
        {
            Log.Information("Video stream started");
            PlaybackStarted?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Timeout and failure to start are logged as warnings, unlike the informational start and
        /// stop reports.
        /// </summary>
        void IRtspPlayer.OnVideoStreamTimeout()
        {
            Log.Warning("Video stream timeout");
            PlaybackTimeout?.Invoke(this, EventArgs.Empty);
        }

        void IRtspPlayer.OnVideoStreamFailedToInitiatePlayback()
        {
            Log.Warning("Video stream failed to initiate playback");
            PlaybackFailedToStart?.Invoke(this, EventArgs.Empty);
        }
    }
}
