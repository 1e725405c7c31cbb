/*
 * Raises one of four .NET events with empty arguments for the player's failure, start and timeout
 * callbacks. The audio, initiation and playback-stopped callbacks are accepted and ignored.
 */
using System;
using CO.Garrotec.Surge.Player;

namespace Velvivik.App.Droid;

/// <summary>
/// Turns the player's callbacks into the events the dive screen listens to.
/// </summary>
public class SurgeDelegate : Java.Lang.Object, ISurgeRtspPlayerDelegate
{
    public event EventHandler PlayerDidTimeout;
    public event EventHandler StreamFailedToInitiateEvent;
    public event EventHandler StreamFailedToStartEvent;
    public event EventHandler StreamStartedEvent;

    public void AudioStreamFailedToInitiate(RtspErrorCode errorCode)
    {
    }

    public void AudioStreamInitiated()
    {
    }

    /// <summary>
    /// The error code is dropped; subscribers learn only that initiation failed, not why.
    /// </summary>
    public void StreamFailedToInitiate(RtspErrorCode errorCode) => StreamFailedToInitiateEvent?.Invoke(this, EventArgs.Empty);

    public void StreamFailedToStart(RtspErrorCode errorCode) => StreamFailedToStartEvent?.Invoke(this, EventArgs.Empty);

    public void StreamInitiated()
    {
    }

    public void StreamPlaybackStopped()
    {
    }

    public void StreamStarted() => StreamStartedEvent?.Invoke(this, EventArgs.Empty);

    /// <summary>
    /// A stream timeout is raised as PlayerDidTimeout, with no details attached.
    /// </summary>
    public void StreamTimedOut() => PlayerDidTimeout?.Invoke(this, EventArgs.Empty);
}
