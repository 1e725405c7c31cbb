// A user of the libraries: calls, on input it makes itself, the jobs that no screen of either app reaches, and prints
// what comes back. The CSV dive logs come from the drone (the drone stand-in) at the setting DroneAddress.
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text.Json;
using System.Threading;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using MvvmCross;
using MvvmCross.Core;
using MvvmCross.IoC;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using RenleNo.UGPS;
using SkiaSharp;
using SkiaSharp.Views.Forms;
using SQLite;
using Velvivik.App;
using Velvivik.App.Models;
using Velvivik.App.Protocol;
using Velvivik.App.Services;
using Velvivik.App.ViewModels;
using Velvivik.Protocol;
using Velvivik.Protocol.Protobuf;
using Velvivik.UI.Multibeam;
using Xamarin.Forms;
using DroneInfo = Velvivik.Protocol.DroneInfo;

// Velvivik.UI: a 10 m ping whose intensity grows with range, in a 400x300 sonar view, measured with the fingers.
var ping = MultibeamUtils.CreatePing(10);
ping.PingData = ByteString.CopyFrom(Enumerable.Range(0, (int)(ping.NumberOfBeams * ping.NumberOfRanges)).Select(i => (byte)(i / ping.NumberOfBeams)).ToArray());
var sonar = new MultibeamSonarView { MultibeamPing = ping };
sonar.Layout(new Rectangle(0, 0, 400, 300));
// The view builds its image in the background and then has the main thread paint it; this program has no Forms
// main thread, so it paints the view itself once the image is built.
SpinWait.SpinUntil(() => sonar.Renderer.TransformMap.X != null);
lock (sonar.Renderer)
{
}
sonar.InvalidateSurface();
var renderer = sonar.Renderer;
var measuring = new MultibeamMeasurementManager(renderer, sonar.InvalidateSurface, () => Console.WriteLine("Measuring: the first point shows its message"));
string Lines() => $"{renderer.Lines.Count} line(s) {string.Join(", ", renderer.Lines.Select(l => renderer.RangeLabelFormatFunction(ping.Range * l.Length)))}";
measuring.OnLongPress(new SKPoint(200, 260));
measuring.OnMove(new SKPoint(200, 160));
measuring.OnCancel(new SKPoint(200, 160));
Console.WriteLine($"Measuring: long press at (200, 260), move to (200, 160), release: {Lines()}");
measuring.OnLongPress(new SKPoint(150, 200));
measuring.OnMove(new SKPoint(230, 200));
measuring.OnCancel(new SKPoint(230, 200));
Console.WriteLine($"Measuring: long press at (150, 200), move to (230, 200), release: {Lines()}");
measuring.OnSingleTap(new SKPoint(230, 200));
Console.WriteLine($"Measuring: tap on (230, 200): {Lines()}");
measuring.OnDoubleTap(new SKPoint(200, 200));
Console.WriteLine($"Measuring: double tap: {Lines()}");

// The colour filter (the resource holds one palette): what the filter view paints, at intensities 0, 128 and 255.
var filterView = new FilterPreview { FilterIndex = 0 };
filterView.Layout(new Rectangle(0, 0, 256, 10));
filterView.InvalidateSurface();
var filter = ColorFilters.Filters[filterView.FilterIndex];
Console.WriteLine($"Colour filter {filterView.FilterIndex} of {ColorFilters.Filters.Count}: the view paints {string.Join(" ", new[] { 0, 128, 255 }.Select(i => filterView.Painted.GetPixel(i, 5)))}, "
    + $"its palette holds {string.Join(" ", new[] { 0, 128, 255 }.Select(i => new SKColor(filter.R[i], filter.G[i], filter.B[i])))}");

// Velvivik.Protocol: another drone's info JSON turns the feature toggles.
var info = System.Text.Json.JsonSerializer.Deserialize<DroneInfo>("""
    {
      "model_name": "Velvivik Torpedo", "sw-version": "4.6.2-master", "prod_id": "SN-4711", "features": ["tilt"],
      "guest_port_info": {
        "gp1": { "device_list": { "devices": [ { "name": "Newton", "device_id": "GUEST_PORT_DEVICE_ID_BLUE_ROBOTICS_NEWTON", "detach_status": "GUEST_PORT_DETACH_STATUS_ATTACHED" } ] } },
        "gp2": { "device_list": { "devices": [ { "name": "Oculus", "device_id": "GUEST_PORT_DEVICE_ID_BLUEPRINT_SUBSEA_OCULUS_M1200D", "detach_status": "GUEST_PORT_DETACH_STATUS_ATTACHED" } ] } },
        "gp3": { "device_list": { "devices": [ { "name": "Nucleus", "device_id": "GUEST_PORT_DEVICE_ID_NORTEK_NUCLEUS_1000", "detach_status": "GUEST_PORT_DETACH_STATUS_ATTACHED" } ] } }
      }
    }
    """);
info.LoadExtensionData();
FeatureToggle.UpdateEnabledFeatures(info.ModelType, info.SoftwareVersion, info.Features, info.GuestPortInfo, info.StorageSettings);
Console.WriteLine($"Drone info: {info.ModelType} {info.SerialNumber} {info.SoftwareVersion}, multibeam {FeatureToggle.ConnectedMultibeam.DeviceName}; features on: "
    + string.Join(" ", System.Enum.GetValues<Feature>().Where(f => f.IsAvailableInConnectedDrone())));

// The binlog reader: positions at least 1 s apart from a small binlog of position estimates (the third is invalid).
var binlog = Path.GetTempFileName();
using (var file = File.Create(binlog))
{
    foreach (var (seconds, valid, latitude) in new[] { (0.5, true, 59.91), (1.6, true, 59.92), (2.9, false, 59.93), (3.0, true, 59.94), (3.5, true, 59.95) })
    {
        var estimate = new PositionEstimateTel { PositionEstimate = new PositionEstimate { IsValid = valid, GlobalPosition = new LatLongPosition { Latitude = latitude, Longitude = 10.75 } } };
        new BinlogRecord { Payload = Any.Pack(estimate), ClockMonotonic = Timestamp.FromDateTime(DateTime.UnixEpoch.AddSeconds(seconds)) }.WriteDelimitedTo(file);
    }
}
Console.WriteLine("Binlog positions: " + string.Join(" ", new ProtobufLogFileReader().ParseDronePositions(binlog, TimeSpan.FromSeconds(1)).Select(p => $"({p.Latitude}, {p.Longitude})")));
File.Delete(binlog);

// RenleNo.UGPS: a payload of the positioning box's REST API, written and read back.
var payloadJson = JsonConvert.SerializeObject(new ModifyConfigPayload { Channel = 3, Compass = ModifyConfigPayloadCompass.External, Gps = ModifyConfigPayloadGps.Static, Locator_type = ModifyConfigPayloadLocator_type.U1, Environment = ModifyConfigPayloadEnvironment.Salt, Static_lat = 59.9 });
var payload = JsonConvert.DeserializeObject<ModifyConfigPayload>(payloadJson);
Console.WriteLine($"UGPS payload: {payloadJson}, read back: channel {payload.Channel}, gps {payload.Gps}, environment {payload.Environment}");

// Velvivik.App: the dive logs, on the app core's own registrations (App.Initialize in the setup): two dives put into the
// log database, of which the list keeps the one deeper than 0.25 m.
var setup = new ExampleSetup();
setup.InitializePrimary();
setup.InitializeSecondary();
var db = Mvx.IoCProvider.Resolve<SQLiteAsyncConnection>();
var voyages = Mvx.IoCProvider.Resolve<IVoyageService>();
foreach (var (id, samples, maxDepthMm) in new[] { (1, 601, 5000), (2, 30, 200) })
{
    await db.RunInTransactionAsync(con =>
    {
        con.Execute("INSERT INTO DiveLog (Id, FileName, Name) VALUES (?, ?, ?)", id, $"dive_{id}.csv", $"Dive {id}");
        for (var i = 0; i < samples; i++)
        {
            con.Execute("INSERT INTO TelemetryDataSample (DiveLogId, RealTimeClock, Depth) VALUES (?, ?, ?)",
                id, 1700000000000L + id * 10000000L + i * 1000L, (int)(maxDepthMm * Math.Sin(Math.PI * i / (samples - 1))));
        }
    });
}
foreach (var cell in (await voyages.GetVoyagesAsync()).Select(v => new VoyageCellViewModel(v)))
{
    Console.WriteLine($"Dive {cell.Id} \"{cell.Title}\": {cell.Date}, {cell.DurationString}, max {cell.DepthMax} mm, {cell.Voyage.DepthDownSampled.Count} downsampled depths, "
        + $"chart of {cell.Chart.Entries.Count()} points down to {cell.Chart.Entries.Min(e => e.Value)}");
}
await voyages.UpdateDiveLogAsync(1, "Harbour wall", "Inspection", "Kari", "kari@example.org", "555", new[] { "a.jpg", "b.mp4" });
var edited = await voyages.GetVoyageAsync(1);
Console.WriteLine($"Edited dive 1: \"{edited.Title}\", {edited.DepthSamples.Count} depth samples, media left out: "
    + string.Join(" ", (await voyages.GetExcludedMediaFiles(1)).Select(f => f.OriginalFileName)));

// The drone's CSV logs: the drone named as the app's drone client names it, from its drone info.
var droneUri = new Uri($"http://{Settings.DroneAddress}/");
var http = Mvx.IoCProvider.Resolve<HttpClient>();
var droneInfo = await System.Text.Json.JsonSerializer.DeserializeAsync<DroneInfo>(await http.GetStreamAsync(new Uri(droneUri, DroneClient.DroneInfoPath)));
var drone = DroneClient.CreateDroneHost(droneInfo, droneUri);
foreach (var csv in await voyages.GetDroneCsvFilesAsync(drone))
{
    await voyages.DownloadCsvFile(drone, csv);
    var meta = voyages.GetMetadata(csv.Name).Value;
    Console.WriteLine($"Drone CSV log {csv.Name} ({csv.BinSize} bytes) from {csv.DownloadUri}: metadata {JsonConvert.SerializeObject(meta)}");
}
Console.WriteLine("Saved: " + string.Join(" ", voyages.GetVoyageFiles().Select(f => f.FilePath)));

/// <summary>The app's setup without a device: its logging and the app core's registrations, in a data folder of its own.</summary>
class ExampleSetup : MvxSetup, IPlatformPath
{
    public string BaseDirectory { get; } = Directory.CreateTempSubdirectory("library-example-").FullName;
    protected override IMvxApplication CreateApp(IMvxIoCProvider iocProvider) => new App();
    protected override void InitializeFirstChance(IMvxIoCProvider iocProvider) => iocProvider.RegisterSingleton<IPlatformPath>(this);
}

/// <summary>The colour filter view, keeping what it paints.</summary>
class FilterPreview : ColorFilterView
{
    public SKBitmap Painted;

    protected override void OnPaintSurface(SKPaintSurfaceEventArgs e)
    {
        base.OnPaintSurface(e);
        Painted = SKBitmap.FromImage(e.Surface.Snapshot());
    }
}
