/*
 * Watches drone telemetry and connection events, and restarts the guest ports when a listed Oculus
 * device sits on a port whose device-connection error flag is set. The constructor subscribes to
 * error-flag changes and to connection openings. Each event runs CheckForError, which asks
 * HasOculusWithConnectionError. If the connected drone supports the guest-port-restart feature, it
 * starts an unawaited restart; otherwise it only logs.
 */
using System;
using System.Reactive.Linq;
using Velvivik.App.Utils;
using Velvivik.Protocol;
using Velvivik.Protocol.Protobuf;
using Microsoft.Extensions.Logging;

namespace Velvivik.App.Services;

public class OculusRestartService : IOculusRestartService
{
    private readonly IDroneTelemetry droneTelemetry;
    private readonly IDroneClient droneClient;
    private readonly ICurrentDroneService currentDrone;
    private readonly ILogger logger;

    /// <summary>
    /// These are checked in this order, and the first type found on a port decides the result.
    /// </summary>
    private readonly GuestPortDeviceID[] oculusDevices =
    {
        GuestPortDeviceID.OculusImagingSonar,
        GuestPortDeviceID.OculusPing360,
        GuestPortDeviceID.OculusPing260,
    };

    public OculusRestartService(IDroneTelemetry droneTelemetry, IDroneClient droneClient, ICurrentDroneService currentDrone, ILogger<OculusRestartService> logger)
    {
        this.droneTelemetry = droneTelemetry;
        this.droneClient = droneClient;
        this.currentDrone = currentDrone;
        this.logger = logger;

        logger.LogInformation("Listening for error flags changes");
        Observable.FromEventPattern<EventArgs>(droneTelemetry, nameof(droneTelemetry.ErrorFlagsChanged))
            .Subscribe(_ => CheckForError());
        Observable.FromEventPattern<EventArgs>(droneClient, nameof(droneClient.ConnectionOpened))
            .Subscribe(_ => CheckForError());
    }

    private void CheckForError()
    {
        bool oculusError = HasOculusWithConnectionError();
        if (oculusError && Feature.GuestPortRestart.IsAvailableInConnectedDrone())
        {
            logger.LogWarning("Restarting guest ports due to connection error on Oculus Multibeam");
            // The restart is not awaited, so the event handler returns at once.
            droneClient.RestartGuestPorts().FireAndForgetSafeAsync();
        }
        else if (oculusError)
            logger.LogWarning("Error flags set but GuestPortRestart feature not available.");
        else
            logger.LogTrace("Error flags changed but found no connection errors");
    }

    public bool HasOculusWithConnectionError()
    {
        // With no selected drone there are no ports to check, so no error is reported.
        if (currentDrone.SelectedDrone == null)
            return false;

        foreach (var id in oculusDevices)
        {
            var port = currentDrone.SelectedDrone.Value.GuestPorts.GetFirstConnectedPort(id);
            // Only ports 1 to 3 have flags, and any other port value moves on to the next device
            // type. For example, with no sonar and a Ping360 on port 2, the result is
            // Gp2DeviceConnection.
            switch (port)
            {
                case 1: return droneTelemetry.ErrorFlagsV3.Gp1DeviceConnection;
                case 2: return droneTelemetry.ErrorFlagsV3.Gp2DeviceConnection;
                case 3: return droneTelemetry.ErrorFlagsV3.Gp3DeviceConnection;
            }
        }

        return false;
    }
}
