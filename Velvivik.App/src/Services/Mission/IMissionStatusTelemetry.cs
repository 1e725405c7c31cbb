/*
 * Exposes the current MissionState for code that follows a mission's progress.
 */
using Velvivik.Protocol.Protobuf;

namespace Velvivik.App.Services.Mission
{
    public interface IMissionStatusTelemetry
    {
        MissionState State { get; }
    }
}
