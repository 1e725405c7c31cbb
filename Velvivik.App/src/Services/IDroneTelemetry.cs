using System;
using System.ComponentModel;
using Velvivik.App.ViewModels;
using Velvivik.Protocol.Protobuf;

namespace Velvivik.App.Services
{
    public interface IDroneTelemetry : INotifyPropertyChanged
    {
        event EventHandler ErrorFlagsChanged;

        ErrorFlags ErrorFlagsV3 { get; }

        /// <summary>Metres.</summary>
        float Depth { get; }

        /// <summary>Degrees.</summary>
        float Heading { get; }

        /// <summary>Degrees.</summary>
        float Tilt { get; }

        /// <summary>Degrees.</summary>
        float Pitch { get; }

        /// <summary>Degrees.</summary>
        float Roll { get; }

        bool IsMultibeamDriverActive { get; }

        TimeSpan ConnectionDuration { get; }

        /// <summary>Set by the drone client as it finds the drone, connects and loses it.</summary>
        ConnectionState ConnectionState { get; set; }

        void StartConnectionDuration();

        void UpdateConnectionDuration();
    }
}
