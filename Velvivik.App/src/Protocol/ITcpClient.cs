/*
 * Declares the connection contract for a drone over TCP. It can be opened from a DroneHost with
 * cancellation and closed with a reason, and it raises an event when opened and when closed. It
 * also sends single-character commands with optional struct payloads, or raw bytes.
 * IUdpDroneClient only exposes an asynchronous start.
 */
using Velvivik.App.Models;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Velvivik.App.Protocol
{
    public interface ITcpClient
    {
        event EventHandler ConnectionOpened;
        event EventHandler<ConnectionClosedReason> ConnectionClosed;

        bool IsConnected { get; }

        Task ConnectAsync(DroneHost droneHost, CancellationToken cancellationToken);

        /// <summary>
        /// Takes the same ConnectionClosedReason type that the ConnectionClosed event carries.
        /// </summary>
        void Disconnect(ConnectionClosedReason reason);

        /// <summary>
        /// Unlike the other send methods, this overload returns a typed struct response rather than
        /// a bool.
        /// </summary>
        Task<TResponse> SendAsync<TRequest, TResponse>(char command, TRequest data) where TRequest : struct where TResponse : struct;

        /// <summary>
        /// The payload and no-payload overloads share the same acknowledgement defaults: checkAck
        /// false and ackChar 'a'.
        /// </summary>
        Task<bool> SendAsync<T>(char command, T data, bool checkAck = false, char ackChar = 'a') where T : struct;
        Task<bool> SendAsync(char command, bool checkAck = false, char ackChar = 'a');

        Task<bool> SendAsyncRaw(byte[] data, bool checkAck = false, char ackChar = 'a');
    }

    public interface IUdpDroneClient
    {
        Task StartAsync(CancellationToken cancellationToken);
    }
}
