// Stand-in for the drone: a small program on 127.0.0.1 that answers what the apps' own clients ask
// (command channel, telemetry, HTTP, RTSP port) and prints what it receives.
using System;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using Velvivik.App.ViewModels;

namespace Velvivik.Stubs.Drone
{
    public static class Program
    {
        public static async Task Main()
        {
            var stop = new CancellationTokenSource();
            Console.CancelKeyPress += (_, e) => { e.Cancel = true; stop.Cancel(); };

            var tasks = new[]
            {
                CommandChannel.RunAsync(stop.Token),
                TelemetryPublisher.RunAsync(stop.Token),
                CommandSubscriber.RunAsync(stop.Token),
                HttpServer.RunAsync(stop.Token),
                RtspPortAsync(stop.Token),
            };
            Log("drone", "running on 127.0.0.1; Ctrl+C stops it");
            await Task.WhenAll(tasks);
        }

        public static void Log(string channel, string text)
        {
            Console.WriteLine($"{DateTime.Now:HH:mm:ss.fff} [{channel}] {text}");
        }

        /// <summary>
        /// Accepts connections on the loopback port until the token is cancelled; each is served as it comes.
        /// </summary>
        public static async Task AcceptAsync(int port, Func<System.Net.Sockets.TcpClient, CancellationToken, Task> serve, CancellationToken token)
        {
            var listener = new System.Net.Sockets.TcpListener(IPAddress.Loopback, port);
            listener.Start();
            token.Register(listener.Stop);
            try
            {
                while (true)
                    _ = serve(await listener.AcceptTcpClientAsync(token), token);
            }
            catch (OperationCanceledException)
            {
            }
        }

        /// <summary>
        /// Accepts the video player's connections; no stream is sent.
        /// </summary>
        static Task RtspPortAsync(CancellationToken token) => AcceptAsync(CameraViewModel.RtspPort, async (client, token) =>
        {
            using (client)
            {
                Log("rtsp", $"connection from {client.Client.RemoteEndPoint}");
                var buffer = new byte[4096];
                try
                {
                    while (await client.GetStream().ReadAsync(buffer, token) > 0)
                    {
                    }
                }
                catch (Exception)
                {
                }
                Log("rtsp", "connection closed");
            }
        }, token);
    }
}
