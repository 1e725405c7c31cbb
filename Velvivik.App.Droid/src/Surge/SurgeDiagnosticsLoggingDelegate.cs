/*
 * Formats each diagnostics callback from the player into one Trace-level message and keeps no
 * state. The output appears only when the logger has Trace enabled. The Trace extension writes the
 * text as given, so braces in values aren't read as template placeholders.
 */
using Android.Util;
using CO.Garrotec.Surge.Client;
using CO.Garrotec.Surge.Diagnostics;
using Microsoft.Extensions.Logging;

namespace Velvivik.App.Droid;

/// <summary>
/// Writes the player's stream diagnostics to the log.
/// </summary>
public class SurgeDiagnosticsLoggingDelegate : Java.Lang.Object, ISurgeDiagnosticsDelegate
{
    private readonly ILogger log;

    /// <summary>
    /// The generic logger gives these messages this class as their category.
    /// </summary>
    public SurgeDiagnosticsLoggingDelegate(ILogger<SurgeDiagnosticsLoggingDelegate> log)
    {
        this.log = log;
    }

    public void RtspPlayerDidChangeAudioCodec(AudioSessionType audioCodec) => log.Trace($"Audio codec: {audioCodec}");

    public void RtspPlayerDidChangeAudioSampleRate(int audioSampleRate) => log.Trace($"Audio sample rate: {audioSampleRate}");

    public void RtspPlayerDidChangeMediaFormat(VideoSessionType mediaFormat) => log.Trace($"Media format: {mediaFormat}");

    public void RtspPlayerDidChangeMediaSize(Size mediaSize) => log.Trace($"Media size: {mediaSize}");

    /// <summary>
    /// The three counters are logged as received; no loss ratio is derived here.
    /// </summary>
    public void RtspPlayerDidObservePacketLossDiagnostics(long packetLossCount, long successfulPacketCount, long oooPacketsCount) =>
        log.Trace($"Packets lost: {packetLossCount}, received: {successfulPacketCount}, out of order: {oooPacketsCount}");

    public void RtspPlayerDidObservePlaybackBitrate(int bitrate) => log.Trace($"Playback bitrate: {bitrate}");

    public void RtspPlayerDidObservePlaybackFrameRate(int frameRate) => log.Trace($"Playback frame rate: {frameRate}");
}
