/*
 * Drives the drone connection stack over real loopback sockets: a test listener plays the drone's
 * command port and, through ServeDroneInfo, its HTTP server, while the app's TCP client,
 * publishers and DroneClient run against them. The tests follow the connection from discovery to
 * Connected and back when the drone goes away, check the bytes the publishers put on the command
 * channel, walk the Android home screen through the same connection, and check when an Oculus
 * error restarts the guest ports.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Runtime;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging.Abstractions;
using Velvivik.App;
using Velvivik.App.Droid;
using Velvivik.App.Droid.Views;
using Velvivik.App.Messages;
using Velvivik.App.Models;
using Velvivik.App.Protocol;
using Velvivik.App.Services;
using Velvivik.App.ViewModels;
using Velvivik.Protocol;
using Velvivik.Protocol.Protobuf;
using Xunit;
using DroneTcpClient = Velvivik.App.Protocol.TcpClient;
using GuestPortConnectorInfo = Velvivik.Protocol.GuestPortConnectorInfo;
using GuestPortDevice = Velvivik.Protocol.GuestPortDevice;
using GuestPortDeviceList = Velvivik.Protocol.GuestPortDeviceList;
using GuestPortInfo = Velvivik.Protocol.GuestPortInfo;

namespace Velvivik.Tests
{
    public class ConnectionTests
    {
        /// <summary>
        /// Gives a fixed motion snapshot, surge 0.5 and tilt -1, so the bytes sent for 'J' can be
        /// compared with it; gripper data is default and discovery does nothing.
        /// </summary>
        class Input : IInputController
        {
            public MotionDataTilt GetMotionDataSnapshot() => new MotionDataTilt { SurgeMotionInput = 0.5f, TiltInput = -1 };
            public GripperData GetGripperDataSnapshot() => default;
            public void StartControllerDiscovery() { }
            public void StopControllerDiscovery() { }
        }

        [Fact]
        public async Task PublishersSendWatchdogPingAndMotionOverTheCommandChannel()
        {
            // Port 0 lets the operating system pick a free port, which is then handed to the
            // client.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var tcp = new DroneTcpClient(NullLogger<DroneTcpClient>.Instance, ((IPEndPoint)listener.LocalEndpoint).Port);
            var closed = new TaskCompletionSource<ConnectionClosedReason>();
            tcp.ConnectionClosed += (_, reason) => closed.TrySetResult(reason);
            var telemetry = new DroneTelemetry(new WeakReferenceMessenger());

            // The address comes from the host's URI and the port from the client's constructor.
            await tcp.ConnectAsync(new DroneHost { DroneHttpServerUri = new Uri("http://127.0.0.1/") }, CancellationToken.None);
            using var drone = await listener.AcceptTcpClientAsync();
            // Only one connection is needed, so the listener stops; the accepted connection stays
            // open.
            listener.Stop();
            using var publishing = new CancellationTokenSource();
            var motion = new MotionDataPublisher(tcp, new Input(), NullLogger<MotionDataPublisher>.Instance).PublishMotionDataAsync(publishing.Token);
            var watchdog = new WatchdogPublisher(tcp, telemetry, NullLogger<WatchdogPublisher>.Instance).PublishWatchdogAsync(publishing.Token);

            // The drone's side: a command character, the struct's bytes, and 'P' for each ping.
            var received = new ConcurrentDictionary<char, byte[]>();
            var stream = drone.GetStream();
            while (received.Count < 3)
            {
                var command = (char)stream.ReadByte();
                // Payload length per command: 2 bytes for 'w', one MotionDataTilt for 'J', 8 for
                // 'G', and none for 'p' or any other character.
                var payload = new byte[command switch { 'w' => 2, 'J' => Marshal.SizeOf<MotionDataTilt>(), 'G' => 8, _ => 0 }];
                // With an empty buffer this returns at once, so 'p' carries no data.
                await stream.ReadExactlyAsync(payload);
                // TryAdd keeps the first payload of each command, and later repeats are dropped;
                // the loop ends once three different commands have arrived.
                received.TryAdd(command, payload);
                // Each ping is answered with 'P' as the drone would.
                if (command == 'p')
                    stream.WriteByte((byte)'P');
            }

            // The two bytes sent with 'w' read as the short 0.
            Assert.Equal(0, BitConverter.ToInt16(received['w']));
            Assert.Empty(received['p']);
            // The bytes are read back as the struct, so equality shows the snapshot was sent as
            // its raw memory layout.
            var sent = MemoryMarshal.Read<MotionDataTilt>(received['J']);
            Assert.Equal(new Input().GetMotionDataSnapshot(), sent);

            // The drone going away closes the channel; the publishers end when they are cancelled.
            drone.Close();
            // Closing the drone's end must be reported as ConnectionLost within five seconds.
            Assert.Equal(ConnectionClosedReason.ConnectionLost, await closed.Task.WaitAsync(TimeSpan.FromSeconds(5)));
            Assert.False(tcp.IsConnected);
            publishing.Cancel();
            // The publishers outlive the closed connection and end only by cancellation;
            // ThrowsAnyAsync also accepts TaskCanceledException.
            await Assert.ThrowsAnyAsync<OperationCanceledException>(() => motion);
            await Assert.ThrowsAnyAsync<OperationCanceledException>(() => watchdog);
        }

        /// <summary>The drone's HTTP server at the address the tests set, answering every request with its info.</summary>
        private static HttpListener ServeDroneInfo()
        {
            var http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:80/");
            http.Start();
            _ = Task.Run(async () =>
            {
                // Runs until the listener is disposed, when GetContextAsync fails and the loop
                // ends.
                while (true)
                {
                    var request = await http.GetContextAsync();
                    // Every request gets the same JSON body with a software version and default
                    // status, whatever path it asks for.
                    request.Response.OutputStream.Write(Encoding.UTF8.GetBytes("{\"sw_version\": \"4.2.40-master\"}"));
                    request.Response.Close();
                }
            });
            return http;
        }

        [Fact]
        public async Task ConnectionStateFollowsTheDroneClientToConnectedAndBackWhenTheDroneGoes()
        {
            var commandPort = new TcpListener(IPAddress.Loopback, 0);
            commandPort.Start();
            using var http = ServeDroneInfo();
            var messenger = new WeakReferenceMessenger();
            var telemetry = new DroneTelemetry(messenger);
            var tcp = new DroneTcpClient(NullLogger<DroneTcpClient>.Instance, ((IPEndPoint)commandPort.LocalEndpoint).Port);
            // The DroneClient is kept only for its effects: it connects the TCP client to the
            // command port on its own and moves the telemetry's connection state.
            _ = new DroneClient(tcp, new MotionDataPublisher(tcp, new Input(), NullLogger<MotionDataPublisher>.Instance),
                new WatchdogPublisher(tcp, telemetry, NullLogger<WatchdogPublisher>.Instance), telemetry, new CurrentDroneService(messenger), NullLoggerFactory.Instance);
            // Heard after the drone client's own handler.
            var closed = new TaskCompletionSource<ConnectionState>();
            // Added after the DroneClient subscribed, so it reads the state that client has
            // already set, which must be Discovering.
            tcp.ConnectionClosed += (_, _) => closed.TrySetResult(telemetry.ConnectionState);
            // The drone takes the command channel, then drops it.
            using (await commandPort.AcceptTcpClientAsync().WaitAsync(TimeSpan.FromSeconds(10)))
                Assert.True(await TestProcess.Until(() => telemetry.ConnectionState == ConnectionState.Connected));
            commandPort.Stop();

            Assert.Equal(ConnectionState.Discovering, await closed.Task.WaitAsync(TimeSpan.FromSeconds(5)));
        }

        [Fact]
        public void HomeShowsTheConnectionStepsAndOpensTheDiveScreenOnceConnected()
        {
            // Bound to the client's fixed command port but not started until after the no-drone
            // snapshot, so the first dive click runs with no drone to find.
            var commandPort = new TcpListener(IPAddress.Loopback, DroneTcpClient.Port);
            using var run = new AndroidAppRun();
            // Registers the app's Android resources with the host so layouts and ids such as
            // connectionProgressBar resolve.
            AndroidHostRuntime.RegisterResources(Path.Combine(TestProcess.RepositoryRoot, "Velvivik.App.Droid", "Resources"), typeof(Resource));
            run.Start(new MainApplication(IntPtr.Zero, JniHandleOwnership.DoNotTransfer));
            Assert.True(AndroidAppRun.Until(() => AndroidHostRuntime.TopActivity is MiniHomeView));
            var home = AndroidHostRuntime.TopActivity;
            var steps = (DroneConnectionProgressBarView)home.FindViewById(AndroidHostRuntime.ResourceId("id", "connectionProgressBar"));
            var dive = home.FindViewById(Resource.Id.diveMenuItem);
            dive.PerformClick();
            // Pumps the run for a while so a screen change, had the click made one, would show.
            AndroidAppRun.Pump(300);
            // Taken before any drone exists; the assertion at the end expects four steps, step 0
            // and the home screen still on top.
            var noDrone = (steps.NumberOfSteps, steps.CurrentStep, AndroidHostRuntime.TopActivity);

            commandPort.Start();
            try
            {
                using var http = ServeDroneInfo();
                // The progress bar's current step is compared with the Connected value of
                // ConnectionState as an integer.
                Assert.True(AndroidAppRun.Until(() => steps.CurrentStep == (int)ConnectionState.Connected));
                dive.PerformClick();
                Assert.True(AndroidAppRun.Until(() => AndroidHostRuntime.TopActivity is DroneDivingView));
                AndroidHostRuntime.TopActivity.OnBackPressed();
                // Back from the dive screen must return to the same home activity instance.
                Assert.True(AndroidAppRun.Until(() => AndroidHostRuntime.TopActivity == home));
                Assert.Equal((4, 0, home), noDrone);
            }
            finally
            {
                commandPort.Stop();
            }
        }

        /// <summary>
        /// Counts guest port restarts; ConnectionOpened keeps no handlers, so it is never raised.
        /// </summary>
        class DroneClientCounter : IDroneClient
        {
            public int Restarts;
            public event EventHandler ConnectionOpened { add { } remove { } }
            public Task RestartGuestPorts() { Restarts++; return Task.CompletedTask; }
            public Task SetCygnusSoundVelocityAsync(short soundVelocity) => Task.CompletedTask;
        }

        [Theory]
        [InlineData("4.2.40-master", 2, 1)]
        [InlineData("3.0.0-master", 2, 0)]
        [InlineData("4.2.40-master", 1, 0)]
        public void OculusRestartServiceRestartsGuestPortsOnAnOculusConnectionError(string version, int errorPort, int restarts)
        {
            // An Oculus Ping360 is on guest port 2 only.
            var ports = new GuestPortInfo
            {
                Gp2 = new GuestPortConnectorInfo
                {
                    DeviceList = new GuestPortDeviceList { Devices = new[] { new GuestPortDevice { DeviceId = GuestPortDeviceID.OculusPing360 } } }
                }
            };
            // The three cases: version 4.2.40 with an error on port 2 gives one restart; version
            // 3.0.0 with the same error gives none; an error on port 1, where no Oculus is, gives
            // none.
            FeatureToggle.UpdateEnabledFeatures(DroneModel.VelvivikTorpedo, VersionInfo.Parse(version), Array.Empty<string>(), ports, new PersistentStorageSettings());
            var messenger = new WeakReferenceMessenger();
            var telemetry = new DroneTelemetry(messenger);
            var drone = new DroneClientCounter();
            var currentDrone = new CurrentDroneService(messenger) { SelectedDrone = new CurrentDrone { GuestPorts = ports } };
            _ = new OculusRestartService(telemetry, drone, currentDrone, NullLogger<OculusRestartService>.Instance);

            // Only the flag for errorPort is set; the count is checked right after Send returns,
            // so the service must handle the message during the send.
            messenger.Send(new ProtocolMessage<ErrorFlags>(new ErrorFlags { Gp1DeviceConnection = errorPort == 1, Gp2DeviceConnection = errorPort == 2 }));

            Assert.Equal(restarts, drone.Restarts);
        }
    }
}
