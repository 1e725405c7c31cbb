/*
 * ConnectAsync opens a socket to the drone host's port, stores it, and raises ConnectionOpened.
 * The SendAsync overloads build a frame of command byte plus struct bytes and pass it to
 * ExchangeAsync. ExchangeAsync holds a one-slot semaphore while it writes the frame and reads a
 * reply of fixed length. An I/O failure calls Disconnect, which clears the socket and raises
 * ConnectionClosed once. IsConnected follows the stream field.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Velvivik.App.Models;

namespace Velvivik.App.Protocol
{
    /// <summary>
    /// The drone's command channel: each command is one ASCII character followed by the struct's
    /// bytes in host byte order; an acknowledged command is answered with one character.
    /// </summary>
    public class TcpClient : ITcpClient
    {
        public const int Port = 4040;

        readonly ILogger<TcpClient> log;
        readonly int port;
        // One command and its reply at a time, so the publishers' sends don't interleave.
        readonly SemaphoreSlim channel = new SemaphoreSlim(1, 1);
        System.Net.Sockets.TcpClient client;
        NetworkStream stream;

        public TcpClient(ILogger<TcpClient> log, int port = Port)
        {
            this.log = log;
            this.port = port;
        }

        public event EventHandler ConnectionOpened;
        public event EventHandler<ConnectionClosedReason> ConnectionClosed;

        public bool IsConnected => stream != null;

        public async Task ConnectAsync(DroneHost droneHost, CancellationToken cancellationToken)
        {
            var host = droneHost.DroneHttpServerUri.Host;
            // NoDelay sends each small command frame at once instead of holding it for coalescing.
            var newClient = new System.Net.Sockets.TcpClient { NoDelay = true };
            try
            {
                await newClient.ConnectAsync(host, port, cancellationToken).ConfigureAwait(false);
            }
            catch
            {
                // A failed connect disposes the new socket and leaves the stored fields unchanged,
                // so IsConnected stays false and the caller sees the exception.
                newClient.Dispose();
                throw;
            }

            client = newClient;
            stream = newClient.GetStream();
            log.Info($"Connected to {host}:{port}");
            ConnectionOpened?.Invoke(this, EventArgs.Empty);
        }

        public void Disconnect(ConnectionClosedReason reason)
        {
            // Only one caller gets the old client, so several failing sends raise ConnectionClosed
            // only once.
            var closing = Interlocked.Exchange(ref client, null);
            if (closing == null)
                return;

            // Cleared first, so IsConnected turns false and later sends get
            // InvalidOperationException from Connected().
            stream = null;
            closing.Dispose();
            log.Info($"Connection closed: {reason}");
            ConnectionClosed?.Invoke(this, reason);
        }

        /// <summary>
        /// Reads exactly sizeof(TResponse) bytes and reinterprets them in host byte order: an int
        /// response reads 4 bytes.
        /// </summary>
        public async Task<TResponse> SendAsync<TRequest, TResponse>(char command, TRequest data) where TRequest : struct where TResponse : struct =>
            MemoryMarshal.Read<TResponse>(await ExchangeAsync(Frame(command, data), Unsafe.SizeOf<TResponse>()).ConfigureAwait(false));

        public Task<bool> SendAsync<T>(char command, T data, bool checkAck = false, char ackChar = 'a') where T : struct =>
            SendAsyncRaw(Frame(command, data), checkAck, ackChar);

        public Task<bool> SendAsync(char command, bool checkAck = false, char ackChar = 'a') =>
            SendAsyncRaw(new[] { (byte)command }, checkAck, ackChar);

        public async Task<bool> SendAsyncRaw(byte[] data, bool checkAck = false, char ackChar = 'a')
        {
            var reply = await ExchangeAsync(data, checkAck ? 1 : 0).ConfigureAwait(false);
            // Without checkAck nothing is read and the result is always true; with it, the result
            // is true only if the reply byte equals ackChar.
            return !checkAck || reply[0] == (byte)ackChar;
        }

        static byte[] Frame<T>(char command, T data) where T : struct
        {
            // Command 'v' with the short 300 makes 3 bytes: 'v', then 0x2C 0x01 on a little-endian
            // host.
            var bytes = new byte[1 + Unsafe.SizeOf<T>()];
            bytes[0] = (byte)command;
            MemoryMarshal.Write(bytes.AsSpan(1), in data);
            return bytes;
        }

        /// <summary>
        /// Writes the data, then reads a reply of the length given unless it is 0. A broken stream
        /// closes the connection.
        /// </summary>
        async Task<byte[]> ExchangeAsync(byte[] data, int replyLength)
        {
            // Held across write and read, so each reply is read by the command that asked for it.
            await channel.WaitAsync().ConfigureAwait(false);
            try
            {
                await Connected().WriteAsync(data).ConfigureAwait(false);
                var reply = new byte[replyLength];
                if (replyLength > 0)
                    await Connected().ReadExactlyAsync(reply).ConfigureAwait(false);
                return reply;
            }
            catch (Exception e) when (e is IOException || e is ObjectDisposedException)
            {
                // The connection is closed, then the same exception goes to the caller.
                Disconnect(ConnectionClosedReason.ConnectionLost);
                throw;
            }
            finally
            {
                // Released even on failure, so a later send isn't blocked.
                channel.Release();
            }
        }

        /// <summary>
        /// InvalidOperationException isn't in the catch filter, so sending while disconnected
        /// throws without calling Disconnect again.
        /// </summary>
        NetworkStream Connected() => stream ?? throw new InvalidOperationException("Not connected to the drone");
    }
}
