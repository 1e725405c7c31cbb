using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using Android.Views;
using CO.Garrotec.Surge.Client;
using CO.Garrotec.Surge.Player;
using Xunit;

namespace Velvivik.Tests
{
    public class SurgePlayerTests
    {
        private static readonly TimeSpan Wait = TimeSpan.FromSeconds(5);

        private sealed class PlayerDelegate : Java.Lang.Object, ISurgeRtspPlayerDelegate
        {
            public readonly TaskCompletionSource Started = new(TaskCreationOptions.RunContinuationsAsynchronously);
            public readonly TaskCompletionSource<RtspErrorCode> Failed = new(TaskCreationOptions.RunContinuationsAsynchronously);

            public void StreamStarted() => Started.TrySetResult();
            public void StreamFailedToInitiate(RtspErrorCode errorCode) => Failed.TrySetResult(errorCode);
            public void StreamInitiated() { }
            public void StreamFailedToStart(RtspErrorCode errorCode) { }
            public void StreamPlaybackStopped() { }
            public void StreamTimedOut() { }
            public void AudioStreamInitiated() { }
            public void AudioStreamFailedToInitiate(RtspErrorCode errorCode) { }
        }

        // Built and started as the dive screen does (DroneDivingView.CreateSurge and StartPlayback).
        private static SurgeRtspPlayer Start(int port, PlayerDelegate playerDelegate, TaskCompletionSource<RtspErrorCode> outcome)
        {
            var player = new SurgeRtspPlayer
            {
                PacketBufferDelay = 50,
                InterleavedTransport = false,
                Delegate = playerDelegate,
                VideoScale = SurgeVideoScale.Stretch,
                PlayerView = new TextureView(null),
            };
            player.InitiatePlaybackOf($"rtsp://127.0.0.1:{port}/stream", "master", "munida", code => outcome.TrySetResult(code));
            return player;
        }

        [Fact]
        public async Task StreamStartsOnAListeningRtspPortAndStopClosesIt()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            try
            {
                var playerDelegate = new PlayerDelegate();
                var outcome = new TaskCompletionSource<RtspErrorCode>(TaskCreationOptions.RunContinuationsAsynchronously);
                var player = Start(((IPEndPoint)listener.LocalEndpoint).Port, playerDelegate, outcome);
                using var server = await listener.AcceptTcpClientAsync().WaitAsync(Wait);

                await playerDelegate.Started.Task.WaitAsync(Wait);
                Assert.Same(RtspErrorCode.Success, await outcome.Task.WaitAsync(Wait));

                player.Stop();
                player.Dispose();
                Assert.Equal(0, await server.GetStream().ReadAsync(new byte[1]).AsTask().WaitAsync(Wait));
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public async Task NothingListeningIsAFailureToInitiate()
        {
            var port = TestProcess.FreePort();

            var playerDelegate = new PlayerDelegate();
            var outcome = new TaskCompletionSource<RtspErrorCode>(TaskCreationOptions.RunContinuationsAsynchronously);
            var player = Start(port, playerDelegate, outcome);

            var error = await playerDelegate.Failed.Task.WaitAsync(Wait);
            Assert.NotSame(RtspErrorCode.Success, error);
            Assert.Same(error, await outcome.Task.WaitAsync(Wait));
            Assert.False(playerDelegate.Started.Task.IsCompleted);
            player.Stop();
        }
    }
}
