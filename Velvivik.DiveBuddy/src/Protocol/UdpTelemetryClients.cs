/*
 * Receives telemetry over UDP. The base class owns one UdpClient bound to a port and a receive
 * loop that hands each datagram's bytes to a subclass's OnDatagram. The subclasses choose a struct
 * by the datagram's length and raise a typed event. Start and Stop can be called repeatedly; Stop
 * disposes the socket, which is what ends the loop.
 */
using System;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Velvivik.Protocol;
using Serilog;

namespace Velvivik.DiveBuddy.Protocol
{
    /// <summary>
    /// Listens for the telemetry datagrams sent to its UDP port while started; each datagram is one record.
    /// </summary>
    public abstract class UdpTelemetryClient
    {
        private readonly int port;
        /// <summary>
        /// Null while stopped; Start uses it to avoid binding the port twice.
        /// </summary>
        private UdpClient udpClient;

        protected UdpTelemetryClient(int port)
        {
            this.port = port;
        }

        public void Start()
        {
            if (udpClient != null)
                return;
            // Binding can throw a SocketException, for example when the port is in use, and that
            // propagates out of Start.
            udpClient = new UdpClient(port);
            // The loop is passed the client rather than reading the field, so after Stop and Start
            // an old loop never reads from the new socket. The discarded task catches its own
            // exceptions.
            _ = ReceiveAsync(udpClient);
        }

        public void Stop()
        {
            // Disposing ends the pending receive with an exception, which stops the loop.
            udpClient?.Dispose();
            udpClient = null;
        }

        protected abstract void OnDatagram(byte[] data);

        private async Task ReceiveAsync(UdpClient client)
        {
            try
            {
                // The loop leaves only by exception. ObjectDisposedException is the normal Stop
                // path and is swallowed silently.
                while (true)
                    OnDatagram((await client.ReceiveAsync()).Buffer);
            }
            catch (ObjectDisposedException)
            {
            }
            catch (SocketException ex)
            {
                // After a socket error the field still holds the client, so Start returns early
                // until Stop is called.
                Log.Warning($"UDP telemetry on port {port} stopped: {ex.Message}");
            }
        }
    }

    /// <summary>
    /// The drone's telemetry and, in datagrams of CygnusData's size, the Cygnus thickness readings.
    /// </summary>
    public class UdpDroneClient : UdpTelemetryClient
    {
        public const int Port = 4041;

        public event EventHandler<TelemetryDataV2> DroneTelemetryDataReceived;
        public event EventHandler<CygnusData> CygnusDataReceived;

        public UdpDroneClient() : base(Port)
        {
        }

        protected override void OnDatagram(byte[] data)
        {
            // The exact CygnusData size is checked first, so a datagram of that length is never
            // parsed as telemetry. Longer datagrams are accepted as telemetry; shorter ones are
            // dropped silently.
            if (data.Length == Marshal.SizeOf<CygnusData>())
                CygnusDataReceived?.Invoke(this, StructHelper.BytesToStruct<CygnusData>(data));
            else if (data.Length >= Marshal.SizeOf<TelemetryDataV2>())
                DroneTelemetryDataReceived?.Invoke(this, StructHelper.BytesToStruct<TelemetryDataV2>(data));
        }
    }

    /// <summary>
    /// The surface unit's telemetry.
    /// </summary>
    public class UdpWsuClient : UdpTelemetryClient
    {
        public const int Port = 4042;

        public event EventHandler<WsuTelemetryData> WsuTelemetryDataReceived;

        public UdpWsuClient() : base(Port)
        {
        }

        protected override void OnDatagram(byte[] data)
        {
            // Datagrams shorter than the struct are dropped silently.
            if (data.Length >= Marshal.SizeOf<WsuTelemetryData>())
                WsuTelemetryDataReceived?.Invoke(this, StructHelper.BytesToStruct<WsuTelemetryData>(data));
        }
    }
}
