using CommunityToolkit.Mvvm.Messaging;
using MvvmCross.ViewModels;
using Velvivik.App.Messages;
using Velvivik.Protocol.Protobuf;

namespace Velvivik.App.Services.Mission
{
    /// <summary>
    /// The drone's mission state from its MissionStatus messages; a change is announced with
    /// MissionStateChangedMessage and to the mission bar's binding.
    /// </summary>
    public class MissionStatusTelemetry : MvxNotifyPropertyChanged, IMissionStatusTelemetry, IRecipient<ProtocolMessage<MissionStatus>>
    {
        readonly IMessenger messenger;
        MissionState state;

        public MissionStatusTelemetry(IMessenger messenger)
        {
            this.messenger = messenger;
            messenger.RegisterAll(this);
        }

        public MissionState State
        {
            get => state;
            private set => SetProperty(ref state, value);
        }

        public void Receive(ProtocolMessage<MissionStatus> message)
        {
            if (message.Payload.State == State)
                return;
            State = message.Payload.State;
            messenger.Send(new MissionStateChangedMessage(State));
        }
    }
}
