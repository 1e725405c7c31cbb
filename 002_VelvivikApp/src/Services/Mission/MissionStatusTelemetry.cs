using CommunityToolkit.Mvvm.Messaging;
using Velvivik.App.Messages;
using Velvivik.Protocol.Protobuf;

namespace Velvivik.App.Services.Mission
{
    /// <summary>
    /// The drone's mission state from its MissionStatus messages; a change is announced with
    /// MissionStateChangedMessage.
    /// </summary>
    public class MissionStatusTelemetry : IMissionStatusTelemetry, IRecipient<ProtocolMessage<MissionStatus>>
    {
        readonly IMessenger messenger;

        public MissionStatusTelemetry(IMessenger messenger)
        {
            this.messenger = messenger;
            messenger.RegisterAll(this);
        }

        public MissionState State { get; private set; }

        public void Receive(ProtocolMessage<MissionStatus> message)
        {
            if (message.Payload.State == State)
                return;
            State = message.Payload.State;
            messenger.Send(new MissionStateChangedMessage(State));
        }
    }
}
