namespace Velvivik.App.Messages
{
    /// <summary>
    /// A protocol message received from the drone, handed on through the messenger.
    /// </summary>
    public class ProtocolMessage<T>
    {
        public T Payload { get; }

        public ProtocolMessage(T payload) => Payload = payload;
    }
}
