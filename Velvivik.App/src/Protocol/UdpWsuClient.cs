/*
 * Listens on a fixed UDP port and raises an event carrying a WsuTelemetryData struct for each
 * datagram that is long enough to hold one. Start opens the socket once and launches a background
 * receive loop. Stop disposes the socket, and the loop then ends through ObjectDisposedException.
 * The socket field is the only shared state, and a Start after Stop opens a new socket.
 */
using System;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Velvivik.Protocol;

namespace Velvivik.App.Protocol
{
    public interface IUdpWsuClient
    {
        void Start();
        void Stop();
    }

    /// <summary>
    /// Receives the Wi-Fi surface unit's telemetry datagrams on its UDP port while started.
    /// </summary>
    public class UdpWsuClient : IUdpWsuClient
    {
        public const int Port = 4042;

        readonly ILogger<UdpWsuClient> log;
        UdpClient udpClient;

        public UdpWsuClient(ILogger<UdpWsuClient> log)
        {
            this.log = log;
        }

        public event EventHandler<WsuTelemetryData> WsuTelemetryDataReceived;

        public void Start()
        {
            // A second Start while the socket is open does nothing, so only one receive loop runs
            // at a time.
            if (udpClient != null)
                return;
            udpClient = new UdpClient(Port);
            // The loop is deliberately not awaited and works on the client handed to it, so
            // nulling the field in Stop does not affect a loop that is already running.
            _ = ReceiveAsync(udpClient);
        }

        public void Stop()
        {
            udpClient?.Dispose();
            udpClient = null;
        }

        async Task ReceiveAsync(UdpClient client)
        {
            try
            {
                while (true)
                {
                    var data = (await client.ReceiveAsync().ConfigureAwait(false)).Buffer;
                    // Datagrams shorter than the struct are dropped without notice.
                    if (data.Length >= Marshal.SizeOf<WsuTelemetryData>())
                        WsuTelemetryDataReceived?.Invoke(this, StructHelper.BytesToStruct<WsuTelemetryData>(data));
                }
            }
            catch (ObjectDisposedException)
            {
            }
            catch (SocketException ex)
            {
                // Any socket error ends the loop after this warning, and no further telemetry
                // arrives.
                log.Warn($"Surface unit telemetry stopped: {ex.Message}");
            }
        }
    }
}
