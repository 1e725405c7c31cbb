using System;

namespace CO.Garrotec.Surge.Player;

/// <summary>
/// The pilot app passes InitiatePlaybackOf a callback for the outcome, the shape of the older library's
/// PlayerCallback. This library tells the outcome to the player's delegate, so the callback hears it there:
/// Success when the stream is initiated, the error code when it fails to initiate. The delegate set before
/// still hears every call.
/// </summary>
public static class SurgeRtspPlayerCallbackExtensions
{
	public static void InitiatePlaybackOf (this SurgeRtspPlayer player, string url, string username, string password, Action<RtspErrorCode> callback)
	{
		player.Delegate = new CallbackDelegate (player.Delegate, callback);
		player.InitiatePlaybackOf (url, username, password);
	}

	sealed class CallbackDelegate : Java.Lang.Object, ISurgeRtspPlayerDelegate
	{
		readonly ISurgeRtspPlayerDelegate? next;
		readonly Action<RtspErrorCode> callback;

		public CallbackDelegate (ISurgeRtspPlayerDelegate? next, Action<RtspErrorCode> callback)
		{
			this.next = next;
			this.callback = callback;
		}

		public void StreamInitiated () { callback (RtspErrorCode.Success); next?.StreamInitiated (); }
		public void StreamFailedToInitiate (RtspErrorCode errorCode) { callback (errorCode); next?.StreamFailedToInitiate (errorCode); }
		public void StreamFailedToStart (RtspErrorCode errorCode) => next?.StreamFailedToStart (errorCode);
		public void StreamStarted () => next?.StreamStarted ();
		public void StreamPlaybackStopped () => next?.StreamPlaybackStopped ();
		public void StreamTimedOut () => next?.StreamTimedOut ();
		public void AudioStreamInitiated () => next?.AudioStreamInitiated ();
		public void AudioStreamFailedToInitiate (RtspErrorCode errorCode) => next?.AudioStreamFailedToInitiate (errorCode);
	}
}
