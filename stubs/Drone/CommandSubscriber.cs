// Stand-in for the drone's command subscriber: takes the protobuf commands the app's ZeroMqPublisher
// sends (topic = message name, then the message) and prints them; RecordOn starts and stops the multibeam recording.
using System;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Google.Protobuf;
using NetMQ;
using NetMQ.Sockets;
using Velvivik.App.Protocol;
using Velvivik.Protocol.Protobuf;

namespace Velvivik.Stubs.Drone
{
    public static class CommandSubscriber
    {
        static readonly Dictionary<string, MessageParser> Parsers = new()
        {
            [CameraCommand.Descriptor.Name] = CameraCommand.Parser,
            [RecordOn.Descriptor.Name] = RecordOn.Parser,
            [Lights.Descriptor.Name] = Lights.Parser,
        };

        public static Task RunAsync(CancellationToken token) => Task.Run(() =>
        {
            using var socket = new SubscriberSocket();
            socket.Bind($"tcp://127.0.0.1:{ZeroMqPublisher.Port}");
            socket.SubscribeToAnyTopic();
            Program.Log("commands", $"NetMQ on {ZeroMqPublisher.Port}");
            while (!token.IsCancellationRequested)
            {
                List<byte[]> frames = null;
                if (!socket.TryReceiveMultipartBytes(TimeSpan.FromMilliseconds(200), ref frames) || frames.Count != 2)
                    continue;
                var topic = Encoding.ASCII.GetString(frames[0]);
                var message = Parsers.TryGetValue(topic, out var parser) ? parser.ParseFrom(frames[1]) : null;
                Program.Log("commands", $"{topic} {message?.ToString() ?? $"{frames[1].Length} bytes"}");
                // Camera and light commands are only printed, where a drone would act on them;
                // RecordOn alone changes anything, the multibeam recording that the telemetry
                // reports.
                if (message is RecordOn recordOn)
                    TelemetryPublisher.RecordMultibeam(recordOn.Multibeam);
            }
        });
    }
}
