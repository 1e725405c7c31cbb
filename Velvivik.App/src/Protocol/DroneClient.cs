/*
 * The constructor subscribes to the TCP client's open and close events, then starts a reconnect
 * loop without awaiting it. Every two seconds the loop checks the channel, and while it is closed
 * it runs ConnectAsync. That method reads the drone info over HTTP, updates the feature toggles
 * and the current drone, and then opens the TCP channel. TcpClient's ConnectionOpened starts both
 * publishers with a fresh token from publishing. ConnectionClosed cancels that token and resets
 * the state, so the loop reconnects on its next pass.
 */
using System;
using System.Net.Http;
using System.Text.Json;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using Velvivik.App.Models;
using Velvivik.App.Services;
using Velvivik.App.ViewModels;
using Velvivik.Protocol;

namespace Velvivik.App.Protocol
{
    /// <summary>
    /// Connects to the drone at the address setting: reads its info over HTTP, then opens the
    /// command channel. While the channel is open the motion and watchdog publishers run; when it
    /// closes they stop and the client tries again every few seconds. The telemetry's connection
    /// state follows: Discovering while no drone answers, Connecting once it does, Inspecting its
    /// info, Connected while the channel is open.
    /// </summary>
    public class DroneClient : IDroneClient
    {
        public const string DroneInfoPath = "/droneinfo";
        public const char RestartGuestPortsCommand = 'g';
        public const char CygnusSoundVelocityCommand = 'v';

        /// <summary>
        /// The loop keeps running after a success; while connected each pass only waits this long.
        /// </summary>
        static readonly TimeSpan RetryInterval = TimeSpan.FromSeconds(2);
        /// <summary>
        /// Shared by every attempt; an HTTP request taking over three seconds fails and ends that
        /// attempt.
        /// </summary>
        static readonly HttpClient HttpClient = new HttpClient { Timeout = TimeSpan.FromSeconds(3) };

        readonly ITcpClient tcpClient;
        readonly MotionDataPublisher motionDataPublisher;
        readonly WatchdogPublisher watchdogPublisher;
        readonly IDroneTelemetry droneTelemetry;
        readonly ICurrentDroneService currentDrone;
        readonly ILogger<DroneClient> log;
        CancellationTokenSource publishing;

        public DroneClient(ITcpClient tcpClient, MotionDataPublisher motionDataPublisher, WatchdogPublisher watchdogPublisher,
            IDroneTelemetry droneTelemetry, ICurrentDroneService currentDrone, ILoggerFactory loggerFactory)
        {
            this.tcpClient = tcpClient;
            this.motionDataPublisher = motionDataPublisher;
            this.watchdogPublisher = watchdogPublisher;
            this.droneTelemetry = droneTelemetry;
            this.currentDrone = currentDrone;
            log = loggerFactory.CreateLogger<DroneClient>();
            _ = new OculusRestartService(droneTelemetry, this, currentDrone, loggerFactory.CreateLogger<OculusRestartService>());

            tcpClient.ConnectionOpened += OnConnectionOpened;
            tcpClient.ConnectionClosed += OnConnectionClosed;
            // Not awaited; failures inside an attempt are caught in the loop, so it runs for the
            // client's lifetime.
            _ = KeepConnectedAsync();
        }

        public event EventHandler ConnectionOpened;

        /// <summary>
        /// Sends the single character 'g' and waits for the reply byte; the ack's bool isn't
        /// exposed to callers.
        /// </summary>
        public Task RestartGuestPorts() => tcpClient.SendAsync(RestartGuestPortsCommand, checkAck: true);

        /// <summary>
        /// Sends 'v' and the short's two bytes, then checks the one-character ack.
        /// </summary>
        public Task SetCygnusSoundVelocityAsync(short soundVelocity) => tcpClient.SendAsync(CygnusSoundVelocityCommand, soundVelocity, true);

        async Task KeepConnectedAsync()
        {
            while (true)
            {
                if (!tcpClient.IsConnected)
                {
                    try
                    {
                        await ConnectAsync().ConfigureAwait(false);
                    }
                    catch (Exception ex)
                    {
                        // Any failure, whether in HTTP, JSON or TCP, sets Discovering, even if the
                        // attempt had already reached Connecting or Inspecting.
                        droneTelemetry.ConnectionState = ConnectionState.Discovering;
                        log.Trace($"No connection to the drone at {Settings.DroneAddress}: {ex.Message}");
                    }
                }
                await Task.Delay(RetryInterval).ConfigureAwait(false);
            }
        }

        async Task ConnectAsync()
        {
            // The address is read on each attempt, so a changed setting is used on the next try.
            var httpServerUri = new Uri($"http://{Settings.DroneAddress}/");
            using var stream = await HttpClient.GetStreamAsync(new Uri(httpServerUri, DroneInfoPath)).ConfigureAwait(false);
            // Connecting is set only after the drone's HTTP server has answered.
            droneTelemetry.ConnectionState = ConnectionState.Connecting;
            var info = await JsonSerializer.DeserializeAsync<DroneInfo>(stream).ConfigureAwait(false);
            info.LoadExtensionData();
            droneTelemetry.ConnectionState = ConnectionState.Inspecting;
            FeatureToggle.UpdateEnabledFeatures(info.ModelType, info.SoftwareVersion, info.Features, info.GuestPortInfo, info.StorageSettings);

            var droneHost = CreateDroneHost(info, httpServerUri);
            // Set before the TCP connect, so it holds this drone's guest ports even if opening the
            // channel then fails.
            currentDrone.SelectedDrone = new CurrentDrone { GuestPorts = info.GuestPortInfo };
            log.Info($"Drone {info}");
            // With CancellationToken.None, only the socket's own connect behaviour limits how long
            // this waits.
            await tcpClient.ConnectAsync(droneHost, CancellationToken.None).ConfigureAwait(false);
        }

        /// <summary>The drone as its drone info describes it, served at httpServerUri.</summary>
        public static DroneHost CreateDroneHost(DroneInfo info, Uri httpServerUri) => new DroneHost
        {
            OperatingSystem = info.OperatingSystem,
            HardwareId = info.HardwareId,
            SerialNumber = info.SerialNumber,
            SoftwareVersionInfo = new VersionInfo(info.CommitIdControlSystem, info.SoftwareVersion?.BranchName, info.SoftwareVersion?.BranchName),
            DroneHttpServerUri = httpServerUri,
        };

        void OnConnectionOpened(object sender, EventArgs e)
        {
            // A new token source per opening, so each connection's publishers stop independently
            // of earlier ones.
            publishing = new CancellationTokenSource();
            _ = motionDataPublisher.PublishMotionDataAsync(publishing.Token);
            _ = watchdogPublisher.PublishWatchdogAsync(publishing.Token);
            droneTelemetry.StartConnectionDuration();
            // Connected is set before subscribers to this client's ConnectionOpened are called.
            droneTelemetry.ConnectionState = ConnectionState.Connected;
            ConnectionOpened?.Invoke(this, EventArgs.Empty);
        }

        void OnConnectionClosed(object sender, ConnectionClosedReason reason)
        {
            // Null-conditional because no connection may have opened yet; IsConnected is then
            // false, so the loop retries within two seconds.
            publishing?.Cancel();
            droneTelemetry.ConnectionState = ConnectionState.Discovering;
        }
    }
}
