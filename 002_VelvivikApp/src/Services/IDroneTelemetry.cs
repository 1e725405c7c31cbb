using System;
using Velvivik.Protocol.Protobuf;

namespace Velvivik.App.Services
{
    public interface IDroneTelemetry
    {
        event EventHandler ErrorFlagsChanged;

        ErrorFlags ErrorFlagsV3 { get; }

        bool IsMultibeamDriverActive { get; }

        void UpdateConnectionDuration();
    }
}
