/*
 * Shows an RtspPlayer element on Android by hosting a TextureView and playing an RTSP stream into
 * it through a Surge player. The element's PlayRequested event tears down any old player, builds a
 * new one and starts playback; StopRequested tears it down. Surge delegate callbacks write
 * IsPlaying and Fps back to the element and raise its started, failed and timeout notifications.
 * The texture view must exist before Play, because each new player draws into it; surgePlayer is
 * null whenever no stream is active.
 */
#nullable enable

using System;
using Android.Content;
using Android.Views;
using CO.Garrotec.Surge.Client;
using CO.Garrotec.Surge.Diagnostics;
using CO.Garrotec.Surge.Player;
using Velvivik.DiveBuddy.Droid;
using Microsoft.Extensions.Logging;
using AView = Android.Views.View;
using Android.Util;
using Xamarin.Forms.Platform.Android;

[assembly: Xamarin.Forms.ExportRenderer(typeof(Velvivik.DiveBuddy.RtspPlayer), typeof(RtspPlayerRenderer))]

namespace Velvivik.DiveBuddy.Droid;

public class RtspPlayerRenderer : ViewRenderer<RtspPlayer, TextureView>, ISurgeRtspPlayerDelegate,
	ISurgeDiagnosticsDelegate
{
	/// <summary>
	/// This view is created once, on the first element that arrives while there is no native
	/// control, and every player built later reuses it.
	/// </summary>
	TextureView? videoTextureView;
	SurgeRtspPlayer? surgePlayer;

	readonly ILogger logger = IocProvider.Container.GetInstance<ILogger<RtspPlayerRenderer>>();
	/// <summary>
	/// Holds the latest ScaleMode mapping and is disposed with the renderer; CreateSurge reads the
	/// element's ScaleMode directly rather than this field.
	/// </summary>
	SurgeVideoScale? videoScale = SurgeVideoScale.Stretch;

	public RtspPlayerRenderer(Context context) : base(context)
	{
	}

	IRtspPlayer? RtspPlayerElement => Element;

	protected override void OnElementChanged(ElementChangedEventArgs<RtspPlayer> e)
	{
		base.OnElementChanged(e);

		// A Context is needed to build the view; without one, no control exists and new players
		// get a null PlayerView.
		if (e.NewElement is not null && Control is null)
		{
			if (Context is not null)
			{
				videoTextureView = new TextureView(Context);
				SetNativeControl(videoTextureView);
			}
		}

		// Handlers attach to the new element. They are removed from the old element only when no
		// new element replaces it.
		if (e.NewElement is not null)
		{
			e.NewElement.PlayRequested += OnPlayRequested;
			e.NewElement.StopRequested += OnStopRequested;
		}
		else if (e.OldElement is not null)
		{
			e.OldElement.PlayRequested -= OnPlayRequested;
			e.OldElement.StopRequested -= OnStopRequested;
		}
	}

	protected override void OnElementPropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
	{
		// A source change is only logged; the URL is read again when Play is requested.
		if (e.PropertyName == RtspPlayer.SourceProperty.PropertyName)
		{
			SetSource();
		}

		if (e.PropertyName == RtspPlayer.ScaleModeProperty.PropertyName && Element is not null)
		{
			videoScale = GetContentMode(Element.ScaleMode);
			logger.LogInformation("Changing Camera Scale Mode to {0}", videoScale);
			// A running player takes the new scale at once; with no player, the next CreateSurge
			// picks it up from the element.
			if (surgePlayer is not null && videoScale is not null)
			{
				surgePlayer.VideoScale = videoScale!;
			}
		}
	}

	void OnPlayRequested(object? sender, EventArgs e)
	{
		// Sources that are not UriVideoSource are ignored, so Play does nothing for them.
		if (Element?.Source is not UriVideoSource uriVideoSource)
			return;
		var streamUrl = uriVideoSource.Uri;

		logger.LogInformation("RtspPlayerRenderer Play: " + streamUrl);

		try
		{
			// Each play builds a new player; a previous one is stopped and released first.
			DestroySurge();
			CreateSurge();

			// Any exception here is logged and swallowed, including the one CreateSurge throws
			// when there is no element.
			surgePlayer?.InitiatePlaybackOf(streamUrl);
		}
		catch (Exception ex)
		{
			logger.LogError(ex, "RtspRenderError");
		}
	}

	void OnStopRequested(object? sender, EventArgs e)
	{
		logger.LogInformation("RtspPlayerRenderer Stop");

		try
		{
			if (RtspPlayerElement is not null)
			{
				RtspPlayerElement.IsPlaying = false;
			}
			DestroySurge();
		}
		catch (Exception ex)
		{
			logger.LogError(ex, "RtspPlayerRenderer");
		}
	}

	public void StreamFailedToInitiate(RtspErrorCode errorCode)
	{
		OnStreamError(errorCode);
	}

	public void StreamFailedToStart(RtspErrorCode errorCode)
	{
		OnStreamError(errorCode);
	}

	/// <summary>
	/// Both initiate and start failures land here. A Success code counts as a started stream; any
	/// other code marks the element as not playing, reports the failure and releases the player.
	/// With no element, nothing changes and the player stays alive.
	/// </summary>
	void OnStreamError(RtspErrorCode errorCode)
	{
		logger.LogWarning(
			$"OnStreamError: {errorCode}");

		if (Equals(errorCode, RtspErrorCode.Success) && RtspPlayerElement is not null)
		{
			RtspPlayerElement.IsPlaying = true;
			RtspPlayerElement.OnVideoStreamStarted();
		}
		else
		{
			if (RtspPlayerElement is not null)
			{
				RtspPlayerElement.IsPlaying = false;
				RtspPlayerElement.OnVideoStreamFailedToInitiatePlayback();

				DestroySurge();
			}
		}
	}

	public void StreamTimedOut()
	{
		logger.LogWarning("RtspPlayerDidTimeout");

		// Without an element the timed-out player is not released.
		if (RtspPlayerElement is null)
		{
			return;
		}

		// The steps run in this order: clear IsPlaying, release the player, then notify the
		// element, so its handler sees no player still attached.
		RtspPlayerElement.IsPlaying = false;

		DestroySurge();

		RtspPlayerElement.OnVideoStreamTimeout();
	}

	public void StreamInitiated()
	{
		logger.LogInformation("StreamInitiated");
	}

	public void StreamStarted()
	{
		logger.LogInformation("StreamStarted");

		if (RtspPlayerElement is not null)
		{
			RtspPlayerElement.IsPlaying = true;
		}
	}

	public void StreamPlaybackStopped()
	{
		logger.LogInformation("StreamPlaybackStopped");

		if (RtspPlayerElement is not null)
		{
			RtspPlayerElement.IsPlaying = false;
		}
	}


	public void AudioStreamFailedToInitiate(RtspErrorCode errorCode)
	{
		logger.LogInformation($"AudioStreamFailedToInitiate: {errorCode}");
	}

	public void AudioStreamInitiated()
	{
		logger.LogInformation("AudioStreamInitiated");
	}

	public void RtspPlayerDidObservePlaybackFrameRate(int frameRate)
	{
		if (RtspPlayerElement is not null)
		{
			// The observed frame rate is passed to the element's Fps each time Surge reports it.
			RtspPlayerElement.Fps = frameRate;
		}
	}

	public void RtspPlayerDidChangeAudioCodec(AudioSessionType audioCodec)
	{
		logger.LogInformation($"RtspPlayerDidChangeAudioCodec: {audioCodec}");
	}

	public void RtspPlayerDidChangeAudioSampleRate(int audioSampleRate)
	{
		logger.LogInformation($"RtspPlayerDidChangeAudioSampleRate: {audioSampleRate}");
	}

	public void RtspPlayerDidChangeMediaFormat(VideoSessionType mediaFormat)
	{
		logger.LogInformation($"RtspPlayerDidChangeMediaFormat: {mediaFormat}");
	}

	public void RtspPlayerDidChangeMediaSize(global::Android.Util.Size mediaSize)
	{
		logger.LogInformation($"RtspPlayerDidChangeMediaSize: {mediaSize}");
	}

	public void RtspPlayerDidObservePacketLossDiagnostics(long packetLossCount, long successfulPacketCount,
		long oooPacketsCount)
	{
		// Will not log because it floods (spams) the log files
	}

	public void RtspPlayerDidObservePlaybackBitrate(int bitrate)
	{
		// Will not log because it floods (spams) the log files
	}

	void SetSource()
	{
		if (Element?.Source is not UriVideoSource uriVideoSource) return;
		var streamUrl = uriVideoSource.Uri;

		logger.LogInformation("RtspPlayerRenderer Video source set to " + streamUrl);
	}

	/// <summary>
	/// AspectFill has no own Surge mode and falls back to MatchAspectRatio, as do unknown values;
	/// only Stretch stretches.
	/// </summary>
	static SurgeVideoScale? GetContentMode(ScaleMode mode)
	{
		return mode switch
		{
			ScaleMode.AspectFit => SurgeVideoScale.MatchAspectRatio,
			ScaleMode.AspectFill => SurgeVideoScale.MatchAspectRatio,
			ScaleMode.Stretch => SurgeVideoScale.Stretch,
			_ => SurgeVideoScale.MatchAspectRatio
		};
	}

	void CreateSurge()
	{
		if (RtspPlayerElement is null)
		{
			throw new Exception("Cannot create Surge player if RtspPlayerElement is null");
		}

		// Delegate = this routes stream events to this renderer, and the jitter delay and
		// interleaved transport are both off.
		var player = new SurgeRtspPlayer
		{
			PacketBufferDelay = 50,
			InterleavedTransport = false,
			JitterDelayEnabled = false,
			Delegate = this,
			PlayerView = videoTextureView
		};

		// The scale is read from the element at build time, so a player always starts with the
		// current ScaleMode.
		var scaleMode = GetContentMode(RtspPlayerElement.ScaleMode);

		if (scaleMode is not null)
		{
			player.VideoScale = scaleMode;
		}

		// Registers this renderer for the packet-loss and bitrate callbacks, which it deliberately
		// does not log.
		player.SetDiagnosticsDelegate(this);

		surgePlayer = player;
	}

	void DestroySurge()
	{
		// Stop runs before Dispose. With no player both calls are no-ops, so repeated teardown is
		// harmless.
		surgePlayer?.Stop();

		surgePlayer?.Dispose();
		surgePlayer = null;
	}

	#region IDisposable

	protected override void Dispose(bool disposing)
	{
		// The player is released only when a native control exists; the scale value and the
		// texture view are disposed only on an explicit dispose.
		if (Control is not null)
		{
			DestroySurge();

			if (disposing)
			{
				videoScale?.Dispose();
				videoTextureView?.Dispose();
			}
		}

		base.Dispose(disposing);
	}

	#endregion
}
