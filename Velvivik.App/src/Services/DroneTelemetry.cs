/*
 * Holds the drone's latest depth, attitude, tilt, error flags and multibeam driver state, taken
 * from ProtocolMessage payloads delivered by the messenger. Each setter raises a property change
 * so that bindings update. The constructor registers the object for every message type it
 * implements. Connection duration is measured from StartConnectionDuration and changes only when
 * UpdateConnectionDuration is called.
 */
using System;
using CommunityToolkit.Mvvm.Messaging;
using MvvmCross.ViewModels;
using Velvivik.App.Messages;
using Velvivik.App.ViewModels;
using Velvivik.Protocol.Protobuf;

namespace Velvivik.App.Services
{
    /// <summary>
    /// The latest of the drone's telemetry, taken from the protocol messages the subscribers hand
    /// on through the messenger.
    /// </summary>
    public class DroneTelemetry : MvxNotifyPropertyChanged, IDroneTelemetry,
        IRecipient<ProtocolMessage<Depth>>, IRecipient<ProtocolMessage<Attitude>>, IRecipient<ProtocolMessage<TiltAngle>>,
        IRecipient<ProtocolMessage<ErrorFlags>>, IRecipient<ProtocolMessage<MultibeamDiscoveryTel>>
    {
        readonly IMessenger messenger;
        /// <summary>
        /// The start is set at construction, so calling UpdateConnectionDuration before
        /// StartConnectionDuration measures from construction time.
        /// </summary>
        DateTime connectionStart = DateTime.UtcNow;
        float depth, heading, tilt, pitch, roll;
        bool isMultibeamDriverActive;
        TimeSpan connectionDuration;
        ConnectionState connectionState;

        public DroneTelemetry(IMessenger messenger)
        {
            this.messenger = messenger;
            // RegisterAll subscribes this object for each IRecipient type it implements, and
            // messages sent before construction are not seen.
            messenger.RegisterAll(this);
        }

        public event EventHandler ErrorFlagsChanged;

        /// <summary>
        /// This starts as an empty ErrorFlags, so an incoming payload equal to it raises no
        /// ErrorFlagsChanged.
        /// </summary>
        public ErrorFlags ErrorFlagsV3 { get; private set; } = new ErrorFlags();

        public float Depth { get => depth; private set => SetProperty(ref depth, value); }

        public float Heading { get => heading; private set => SetProperty(ref heading, value); }

        public float Tilt { get => tilt; private set => SetProperty(ref tilt, value); }

        public float Pitch { get => pitch; private set => SetProperty(ref pitch, value); }

        public float Roll { get => roll; private set => SetProperty(ref roll, value); }

        public bool IsMultibeamDriverActive { get => isMultibeamDriverActive; private set => SetProperty(ref isMultibeamDriverActive, value); }

        public TimeSpan ConnectionDuration { get => connectionDuration; private set => SetProperty(ref connectionDuration, value); }

        /// <summary>
        /// Unlike the other properties here, this one has a public setter, so code outside the
        /// class sets the connection state.
        /// </summary>
        public ConnectionState ConnectionState { get => connectionState; set => SetProperty(ref connectionState, value); }

        public void StartConnectionDuration()
        {
            connectionStart = DateTime.UtcNow;
            ConnectionDuration = TimeSpan.Zero;
        }

        /// <summary>
        /// The duration advances only when something calls this method; nothing in the class ticks
        /// it on its own.
        /// </summary>
        public void UpdateConnectionDuration() => ConnectionDuration = DateTime.UtcNow - connectionStart;

        public void Receive(ProtocolMessage<Depth> message) => Depth = message.Payload.Value;

        public void Receive(ProtocolMessage<Attitude> message)
        {
            // The payload's Yaw is exposed as Heading.
            Heading = message.Payload.Yaw;
            Pitch = message.Payload.Pitch;
            Roll = message.Payload.Roll;
        }

        public void Receive(ProtocolMessage<TiltAngle> message) => Tilt = message.Payload.Value;

        public void Receive(ProtocolMessage<ErrorFlags> message)
        {
            // A payload equal to the current flags is ignored, so ErrorFlagsChanged fires only on
            // an actual change.
            if (message.Payload.Equals(ErrorFlagsV3))
                return;
            ErrorFlagsV3 = message.Payload;
            ErrorFlagsChanged?.Invoke(this, EventArgs.Empty);
        }

        public void Receive(ProtocolMessage<MultibeamDiscoveryTel> message)
        {
            // A missing Discovery counts as inactive.
            var active = message.Payload.Discovery?.Enabled == true;
            if (active == IsMultibeamDriverActive)
                return;
            IsMultibeamDriverActive = active;
            // The message is sent only on a change and after the property has been updated, so
            // recipients read the new value.
            messenger.Send(new MultibeamDriverActiveMessage());
        }
    }
}
