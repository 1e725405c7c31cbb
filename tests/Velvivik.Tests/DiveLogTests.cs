/*
 * Runs the app's dive log and sensor code in the test process against a real SQLite file under a
 * fresh temp folder. The test class itself is registered as the platform path and the drone
 * client. The constructor builds the MvvmCross container as the app's setup does and calls
 * App.Initialize; after that the tests resolve IVoyageService and the SQLite connection from it.
 * Dives are written straight into the DiveLog and TelemetryDataSample tables, and the drone's HTTP
 * endpoints are answered by local listeners. Dispose clears the connection pool before deleting
 * the folder, and one test repeats that reset and Start to reopen the same database file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Messaging;
using Microsoft.Extensions.Logging;
using MvvmCross;
using MvvmCross.IoC;
using SQLite;
using Velvivik.App;
using Velvivik.App.Messages;
using Velvivik.App.Models;
using Velvivik.App.Services;
using Velvivik.App.ViewModels;
using Velvivik.Protocol;
using Velvivik.Protocol.Protobuf;
using Xunit;
using GuestPortInfo = Velvivik.Protocol.GuestPortInfo;
using GuestPortDevice = Velvivik.Protocol.GuestPortDevice;
using GuestPortConnectorInfo = Velvivik.Protocol.GuestPortConnectorInfo;

namespace Velvivik.Tests
{
    /// <summary>
    /// Implements IPlatformPath and IDroneClient itself, so every path the app builds lands under
    /// BaseDirectory and every sound velocity the app pushes is recorded in soundVelocitiesSent.
    /// </summary>
    public sealed class DiveLogTests : IDisposable, IPlatformPath, IDroneClient
    {
        /// <summary>
        /// A new GUID per instance, and xUnit builds one instance per test, so no two tests share a
        /// database file.
        /// </summary>
        public string BaseDirectory { get; } = Path.Combine(Path.GetTempPath(), "divelogs-" + Guid.NewGuid().ToString("N"));
        private readonly List<short> soundVelocitiesSent = new();
        /// <summary>
        /// The identity and version fields here are the ones the download test expects back in the
        /// saved metadata; DroneHttpServerUri is set by that test.
        /// </summary>
        private readonly DroneHost drone = new() { SerialNumber = "SN-7", HardwareId = "hw-1", OperatingSystem = "os 1", SoftwareVersionInfo = new VersionInfo("abc123", "stable", "2.4.1") };

        public DiveLogTests() => Start();

        // What the app's setup registers around App.Initialize: logging, the platform path, the messenger and the drone client.
        private void Start()
        {
            // Every service the app resolves comes from this container; Start runs once per test
            // instance and a second time in the restart test.
            var ioc = MvxIoCProvider.Initialize();
            ioc.RegisterSingleton<IPlatformPath>(this);
            ioc.RegisterSingleton<IDroneClient>(this);
            ioc.RegisterSingleton<ILoggerFactory>(new LoggerFactory());
            // Registered as an open generic so ILogger<T> resolves for any T the app asks for.
            ioc.RegisterType(typeof(ILogger<>), typeof(Logger<>));
            ioc.RegisterSingleton<IMessenger>(new WeakReferenceMessenger());
            ioc.RegisterSingleton<MvvmCross.ViewModels.IMvxViewModelLoader>(new MvvmCross.ViewModels.MvxViewModelLoader(ioc));
            ioc.LazyConstructAndRegisterSingleton<MvvmCross.Navigation.IMvxNavigationService, MvvmCross.Navigation.MvxNavigationService>();
            var app = new App.App();
            ioc.RegisterSingleton<MvvmCross.ViewModels.IMvxApplication>(app);
            // Runs only after the platform path, drone client, messenger and navigation are all
            // registered above.
            app.Initialize();
        }

        public void Dispose()
        {
            // Closes the pooled connections so the database file is no longer held open when the
            // folder is deleted recursively.
            SQLiteAsyncConnection.ResetPool();
            if (Directory.Exists(BaseDirectory))
            {
                Directory.Delete(BaseDirectory, true);
            }
        }

        /// <summary>
        /// Handlers are discarded and the event is never raised.
        /// </summary>
        public event EventHandler ConnectionOpened { add { } remove { } }
        public Task RestartGuestPorts() => Task.CompletedTask;
        /// <summary>
        /// Records the value instead of sending it, so tests can assert exactly which sound
        /// velocities the app pushed and how many times.
        /// </summary>
        public Task SetCygnusSoundVelocityAsync(short soundVelocity)
        {
            soundVelocitiesSent.Add(soundVelocity);
            return Task.CompletedTask;
        }

        private static IVoyageService Voyages => Mvx.IoCProvider.Resolve<IVoyageService>();

        /// <summary>
        /// Writes one dive and its depth profile in a single transaction. Samples are 1 s apart and
        /// depth follows a half sine from 0 up to maxDepthMm and back: 1001 samples span 1000 s and
        /// peak at sample 500.
        /// </summary>
        private async Task AddDiveAsync(int id, int samples, int maxDepthMm)
        {
            await Mvx.IoCProvider.Resolve<SQLiteAsyncConnection>().RunInTransactionAsync(db =>
            {
                db.Execute("INSERT INTO DiveLog (Id, FileName, Name) VALUES (?, ?, ?)", id, $"dive_{id}.csv", $"Dive {id}");
                for (var i = 0; i < samples; i++)
                {
                    // Each dive's clock starts id × 10,000,000 ms later, which keeps dives apart
                    // in time; the int cast turns the last sample, about 5000 × 1e-16, into
                    // exactly 0.
                    db.Execute("INSERT INTO TelemetryDataSample (DiveLogId, RealTimeClock, Depth) VALUES (?, ?, ?)",
                        id, 1700000000000L + id * 10000000L + i * 1000L, (int)(maxDepthMm * Math.Sin(Math.PI * i / (samples - 1))));
                }
            });
        }

        [Fact]
        public async Task DivesAboveTheDepthLimitAreListedWithADownsampledDepthCachedAfterTheFirstRead()
        {
            await AddDiveAsync(1, 1001, 5000);
            // Dive 2 peaks at only 200 mm and is expected to be left out of the list, while dive 1
            // at 5000 mm is listed.
            await AddDiveAsync(2, 50, 200);
            var db = Mvx.IoCProvider.Resolve<SQLiteAsyncConnection>();

            var voyage = Assert.Single(await Voyages.GetVoyagesAsync());
            // Counted between the two reads, which shows the first read wrote the cache.
            var cached = await db.ExecuteScalarAsync<int>("SELECT COUNT(*) FROM TelemetryDataDownSample WHERE DiveLogId = ?", 1);
            var again = Assert.Single(await Voyages.GetVoyagesAsync());

            // 1000 one-second gaps between 1001 samples give the 1000 s duration.
            Assert.Equal((1, "Dive 1", 5000, TimeSpan.FromSeconds(1000)), (voyage.Id, voyage.Title, voyage.MaxDepth, voyage.Duration));
            // The profile is reduced to 150 points that start at (0, 0) and end at X = 1.0, so X
            // is the fraction of the dive elapsed.
            Assert.Equal(150, voyage.DepthDownSampled.Count);
            Assert.Equal((0.0, 0.0), voyage.DepthDownSampled[0]);
            Assert.Equal(1.0, voyage.DepthDownSampled[^1].X);
            Assert.Equal(150, cached);
            // The table holds exactly dive 1's 150 rows, so nothing is cached for the unlisted
            // dive 2.
            Assert.Equal(150, await db.ExecuteScalarAsync<int>("SELECT COUNT(*) FROM TelemetryDataDownSample"));
            // The second read returns the same points, taken from the cache.
            Assert.Equal(voyage.DepthDownSampled, again.DepthDownSampled);
            Assert.True(File.Exists(Path.Combine(BaseDirectory, DiveLogDatabase.FileName)));

            var cell = new VoyageCellViewModel(voyage);
            Assert.Equal(150, cell.Chart.Entries.Count());
            // The chart plots depth as negative values, so the 5000 mm peak becomes its minimum,
            // -5000.
            Assert.Equal(-5000f, cell.Chart.Entries.Min(e => e.Value), 0);
            // 1000 s is 16 min 40 s.
            Assert.Equal("00:16:40", cell.DurationString);
        }

        [Fact]
        public async Task EditingADiveAndItsExcludedMediaPersists()
        {
            await AddDiveAsync(3, 10, 1000);

            await Voyages.UpdateDiveLogAsync(3, "Harbour wall", "Inspection", "Kari", "kari@example.org", "555", new[] { "a.jpg", "b.mp4" });
            // This update replaces the excluded media of the previous one rather than adding to
            // it: only c.jpg is expected afterwards.
            await Voyages.UpdateDiveLogAsync(3, "Harbour wall, east", "Inspection", "Kari", "kari@example.org", "555", new[] { "c.jpg" });
            // Dropping the pooled connections and starting the app again means everything below is
            // read back from the file.
            SQLiteAsyncConnection.ResetPool();
            Start();

            var voyage = await Voyages.GetVoyageAsync(3);
            Assert.Equal("Harbour wall, east", voyage.Title);
            // A single voyage carries all 10 raw samples, not the downsampled profile.
            Assert.Equal(10, voyage.DepthSamples.Count);
            Assert.Equal(new[] { "c.jpg" }, (await Voyages.GetExcludedMediaFiles(3)).Select(f => f.OriginalFileName));
        }

        [Fact]
        public async Task DroneCsvLogsAreListedAndDownloadedWithTheirMetadata()
        {
            // A free port is chosen so the listener and the drone's server URI agree.
            var port = TestProcess.FreePort();
            drone.DroneHttpServerUri = new Uri($"http://127.0.0.1:{port}/");
            using var standIn = new HttpListener { Prefixes = { $"http://127.0.0.1:{port}/logcsv/" } };
            standIn.Start();
            // Runs in the background and is never awaited.
            _ = ServeLogCsvAsync(standIn, "dive_0002.csv", "RealTimeClock,Depth\n1,2\n");

            var files = await Voyages.GetDroneCsvFilesAsync(drone);
            var file = Assert.Single(files);
            await Voyages.DownloadCsvFile(drone, file);

            // BinSize is the binary_size from the listing: 24, the character count of the served
            // CSV.
            Assert.Equal(("dive_0002.csv", 24L), (file.Name, file.BinSize));
            Assert.Equal(new Uri($"http://127.0.0.1:{port}/logcsv/dive_0002.csv"), file.DownloadUri);
            var saved = Assert.Single(Voyages.GetVoyageFiles()).FilePath;
            // The download is saved under VoyageDiveLogs in BaseDirectory, keeping the drone's
            // file name.
            Assert.Equal(Path.Combine(BaseDirectory, "VoyageDiveLogs", "dive_0002.csv"), saved);
            Assert.Equal("RealTimeClock,Depth\n1,2\n", File.ReadAllText(saved));
            // Metadata is looked up by file name and records the drone's serial number, hardware
            // id, OS and version fields together with the size.
            var meta = Voyages.GetMetadata("dive_0002.csv").Value;
            Assert.Equal(("SN-7", "hw-1", "os 1", "abc123", "2.4.1", "stable", 24L),
                (meta.SerialNumber, meta.HardwareId, meta.OperatingSystem, meta.CommitIdControlSystem, meta.SoftwareVersion, meta.SoftwareVersionTag, meta.BinSize));
        }

        [Fact]
        public async Task ADownloadThatFailsLeavesNoPartialFile()
        {
            // Port 0 lets the OS pick a free port, which is read back for the URI below.
            using var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var server = Task.Run(async () =>
            {
                using var client = await listener.AcceptTcpClientAsync();
                var stream = client.GetStream();
                // The request is read before the answer is written, so the response does not race
                // the client's send.
                await stream.ReadAsync(new byte[4096]);
                // The response claims 100000 bytes but sends 24, and then the connection closes
                // when client is disposed, so the download ends early.
                await stream.WriteAsync(Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 100000\r\n\r\nRealTimeClock,Depth\n1,2\n"));
            });
            var file = new DroneCsvFile { Name = "dive_0003.csv", DownloadUri = new Uri($"http://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}/logcsv/dive_0003.csv") };

            // The test needs this to return without throwing even though the transfer is cut
            // short.
            await Voyages.DownloadCsvFile(drone, file);
            await server;

            // Neither a partial CSV nor metadata for it is expected to remain.
            Assert.Empty(Directory.GetFiles(Path.Combine(BaseDirectory, "VoyageDiveLogs")));
            Assert.Null(Voyages.GetMetadata(file.Name).Value);
        }

        /// <summary>
        /// Builds a SensorReadingViewModel as the app would after its preferences are set and the
        /// thickness gauge is found on a guest port; ViewAppeared starts it.
        /// </summary>
        private SensorReadingViewModel Appear(bool demoMode, int materialId)
        {
            // Preset as a run presets them (the app's Preferences).
            Environment.SetEnvironmentVariable("PREFERENCES_UseCygnusDemoMode", demoMode.ToString());
            Environment.SetEnvironmentVariable("PREFERENCES_SelectedMaterialId", materialId.ToString());
            // Gp3 gets a connector and Gp1 lists the gauge, and the enabled features are
            // recomputed from these ports before the view model is built.
            var ports = new GuestPortInfo { Gp3 = new GuestPortConnectorInfo() };
            ports.Gp1!.DeviceList!.Devices = new[] { new GuestPortDevice { DeviceId = GuestPortDeviceID.CygnusMiniRovThicknessGauge } };
            FeatureToggle.UpdateEnabledFeatures(DroneModel.Unknown, new VersionInfo("2.4.1"), Array.Empty<string>(), ports, PersistentStorageSettingsUtil.GetAllWritable());
            // IoCConstruct fills the view model's constructor dependencies from the container.
            var vm = Mvx.IoCProvider.IoCConstruct<SensorReadingViewModel>();
            vm.ViewAppeared();
            return vm;
        }

        [Fact]
        public void SensorReadingShowsTheGaugeReadingAndSendsTheSelectedMaterialsSoundVelocity()
        {
            // Material id 4 is expected to be described as Aluminium.
            var vm = Appear(false, 4);
            var messenger = Mvx.IoCProvider.Resolve<IMessenger>();

            messenger.Send(new ProtocolMessage<ThicknessGauge>(new ThicknessGauge { ThicknessMeasurement = 12.5f, EchoCount = 3, SoundVelocity = 6320, IsMeasurementValid = true }));
            // Captured before the second message changes these properties.
            var valid = (vm.Value, vm.Description, vm.ShowValue);
            // IsMeasurementValid is left false here, so the value is expected to fall back to
            // "--".
            messenger.Send(new ProtocolMessage<ThicknessGauge>(new ThicknessGauge { EchoCount = 1 }));
            vm.ViewDisappeared();

            // Exactly one call to SetCygnusSoundVelocityAsync, with 6320, over both messages and
            // the view's appearance.
            Assert.Equal(new short[] { 6320 }, soundVelocitiesSent);
            Assert.Equal(($"{12.5:F2} mm", "Aluminium", true), valid);
            Assert.Equal(("--", true), (vm.Value, vm.ShowValue));
        }

        [Fact]
        public async Task SensorReadingShowsDemoDataInDemoMode()
        {
            // Material id 1 is expected to be described as Steel.
            var vm = Appear(true, 1);
            // Demo readings arrive over time, so the test waits for the first formatted value.
            await TestProcess.Until(() => vm.Value?.EndsWith(" mm") == true);

            vm.ViewDisappeared();
            // Environment variables are process-wide, so this is cleared before any later test
            // builds the view model.
            Environment.SetEnvironmentVariable("PREFERENCES_UseCygnusDemoMode", null);

            Assert.Equal(($"{12.0:F2} mm", "Steel", true), (vm.Value, vm.Description, vm.ShowValue));
            // No sound velocity is pushed in demo mode.
            Assert.Empty(soundVelocitiesSent);
        }

        // The drone's dive log endpoints: /logcsv lists [{"name", "binary_size"}] and /logcsv/<name> sends the file.
        private static async Task ServeLogCsvAsync(HttpListener listener, string name, string csv)
        {
            // Answers one request per loop until the listener stops.
            while (listener.IsListening)
            {
                var context = await listener.GetContextAsync();
                // The list request gets one JSON entry whose binary_size is the CSV's length; any
                // other path under the prefix gets the CSV itself.
                var body = context.Request.Url!.AbsolutePath == "/logcsv"
                    ? $"[{{\"name\": \"{name}\", \"binary_size\": {csv.Length}}}]"
                    : csv;
                context.Response.Close(Encoding.UTF8.GetBytes(body), false);
            }
        }
    }
}
