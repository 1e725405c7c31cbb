using Google.Protobuf;
using NetMQ;
using NetMQ.Sockets;

namespace Velvivik.App.Protocol
{
    public interface IZeroMqPublisher
    {
        void Publish<T>(T message) where T : IMessage<T>;
    }

    /// <summary>
    /// Sends the app's commands to the drone in the framing its telemetry comes in: the protobuf
    /// message's name, then the message.
    /// </summary>
    public class ZeroMqPublisher : IZeroMqPublisher
    {
        public const int Port = 5557;

        readonly PublisherSocket socket = new PublisherSocket();

        public ZeroMqPublisher() => socket.Connect($"tcp://{Settings.DroneAddress}:{Port}");

        public void Publish<T>(T message) where T : IMessage<T>
        {
            lock (socket)
                socket.SendMoreFrame(message.Descriptor.Name).SendFrame(message.ToByteArray());
        }
    }

    public interface IZeroMqRpcClient
    {
    }

    public class ZeroMqRpcClient : IZeroMqRpcClient
    {
    }
}
