using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using CommunityToolkit.Mvvm.Messaging;
using Google.Protobuf;
using Microsoft.Extensions.Logging;
using NetMQ;
using NetMQ.Sockets;
using Velvivik.App.Messages;
using Velvivik.Protocol.Protobuf;

namespace Velvivik.App.Protocol
{
    /// <summary>
    /// T is the subscriber's own type, so each subscriber is registered under its own key.
    /// </summary>
    public interface IZeroMqSubscriber<T>
    {
    }

    /// <summary>
    /// Subscribes to the drone's telemetry publisher. Each message has two frames: the topic, which
    /// is the protobuf message's name, and the message. Each one is handed on through the
    /// messenger as ProtocolMessage of its type.
    /// </summary>
    public class ZeroMqSubscriber : IZeroMqSubscriber<ZeroMqSubscriber>
    {
        public const int Port = 5555;

        readonly IMessenger messenger;
        readonly ILogger log;
        readonly Dictionary<string, Action<byte[]>> handlers = new Dictionary<string, Action<byte[]>>();
        readonly string address;

        public ZeroMqSubscriber(IMessenger messenger, ILogger<ZeroMqSubscriber> log) : this(messenger, log, Port)
        {
            Handle<Depth>();
            Handle<Attitude>();
            Handle<TiltAngle>();
            Handle<ErrorFlags>();
            Handle<MissionStatus>();
            Handle<Notification>();
            Handle<ThicknessGauge>();
            Start();
        }

        protected ZeroMqSubscriber(IMessenger messenger, ILogger log, int port)
        {
            this.messenger = messenger;
            this.log = log;
            address = $"tcp://{Settings.DroneAddress}:{port}";
        }

        protected void Handle<T>() where T : IMessage<T>, new()
        {
            var parser = new MessageParser<T>(() => new T());
            handlers[new T().Descriptor.Name] = data => messenger.Send(new ProtocolMessage<T>(parser.ParseFrom(data)));
        }

        protected void Start()
        {
            new Thread(Receive) { IsBackground = true, Name = GetType().Name }.Start();
        }

        void Receive()
        {
            using var socket = new SubscriberSocket();
            socket.Connect(address);
            foreach (var topic in handlers.Keys)
                socket.Subscribe(topic);
            log.Info($"Subscribed to {address}");

            while (true)
            {
                var frames = socket.ReceiveMultipartBytes();
                try
                {
                    if (frames.Count == 2 && handlers.TryGetValue(Encoding.ASCII.GetString(frames[0]), out var handle))
                        handle(frames[1]);
                }
                catch (Exception ex)
                {
                    log.ErrorException($"Error handling a message from {address}", ex);
                }
            }
        }
    }

    /// <summary>
    /// The multibeam sonar's pings and discovery, published on a port of their own.
    /// </summary>
    public class ZeroMqMultibeamSubscriber : ZeroMqSubscriber, IZeroMqSubscriber<ZeroMqMultibeamSubscriber>
    {
        public new const int Port = 5556;

        public ZeroMqMultibeamSubscriber(IMessenger messenger, ILogger<ZeroMqMultibeamSubscriber> log) : base(messenger, log, Port)
        {
            Handle<MultibeamPingTel>();
            Handle<MultibeamDiscoveryTel>();
            Start();
        }
    }
}
