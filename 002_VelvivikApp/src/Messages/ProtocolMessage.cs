namespace Velvivik.App.Messages
{
    /// <summary>
    /// A message received from the drone, handed on through the messenger.
    /// </summary>
    public class ProtocolMessage<T>
    {
        public ProtocolMessage(T payload)
        {
            Payload = payload;
        }

        public T Payload { get; }
    }
}
