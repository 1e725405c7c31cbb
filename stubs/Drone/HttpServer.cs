// Stand-in for the drone's HTTP server: the drone info JSON (Velvivik.Protocol.DroneInfo), the list
// of CSV dive logs ({DroneHttpServerUri}/logcsv, read into DroneCsvFile) and the files themselves.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Velvivik.App.Protocol;

namespace Velvivik.Stubs.Drone
{
    public static class HttpServer
    {
        /// <summary>
        /// Every request gets this same fixed info, with one model, version and set of guest port
        /// devices, where a real drone reports its own.
        /// </summary>
        const string DroneInfo = """
            {
              "model_name": "Velvivik Torpedo",
              "manufacturer": "Velvivik",
              "sw_version": "4.2.40-master",
              "commit_id_csys": "0123abc",
              "operating_system": "stand-in 1.0",
              "hardware_id": "stand-in-hw",
              "serial_number": "SN-0001",
              "depth_sensor": "Keller_PA7LD",
              "features": ["tilt"],
              "guest_port_info": {
                "gp1": { "device_list": { "devices": [ {
                  "name": "External camera", "serial_number": "CAM-0001",
                  "device_id": "GUEST_PORT_DEVICE_ID_VELVIVIK_CAM",
                  "detach_status": "GUEST_PORT_DETACH_STATUS_ATTACHED" }, {
                  "name": "Newton gripper", "serial_number": "GR-0001",
                  "device_id": "GUEST_PORT_DEVICE_ID_BLUE_ROBOTICS_NEWTON",
                  "detach_status": "GUEST_PORT_DETACH_STATUS_ATTACHED" } ] } },
                "gp3": { "device_list": { "devices": [ {
                  "name": "Cygnus thickness gauge", "serial_number": "CY-0001",
                  "device_id": "GUEST_PORT_DEVICE_ID_CYGNUS_MINI_ROV_THICKNESS_GAUGE",
                  "detach_status": "GUEST_PORT_DETACH_STATUS_ATTACHED" } ] } },
                "gp2": { "device_list": { "devices": [ {
                  "name": "Oculus M750d", "serial_number": "MB-0001",
                  "device_id": "GUEST_PORT_DEVICE_ID_BLUEPRINT_SUBSEA_OCULUS_M750D",
                  "detach_status": "GUEST_PORT_DETACH_STATUS_ATTACHED" } ] } }
              }
            }
            """;

        /// <summary>The CSV dive logs by name, made once.</summary>
        static readonly Dictionary<string, byte[]> CsvLogs = new[] { "dive_0001.csv", "dive_0002.csv" }
            .Select((name, index) => (name, csv: Encoding.UTF8.GetBytes(Csv(index + 1))))
            .ToDictionary(log => log.name, log => log.csv);

        public static async Task RunAsync(CancellationToken token)
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:80/");
            listener.Start();
            token.Register(listener.Stop);
            try
            {
                while (true)
                    Answer(await listener.GetContextAsync());
            }
            catch (Exception) when (token.IsCancellationRequested)
            {
            }
        }

        static void Answer(HttpListenerContext context)
        {
            var path = context.Request.Url.AbsolutePath;
            Program.Log("http", $"GET {path}");
            var (status, type, bytes) = path switch
            {
                DroneClient.DroneInfoPath => (200, "application/json", Encoding.UTF8.GetBytes(DroneInfo)),
                "/logcsv" => (200, "application/json", Encoding.UTF8.GetBytes(
                    "[" + string.Join(",", CsvLogs.Select(log => $$"""{"name": "{{log.Key}}", "binary_size": {{log.Value.Length}}}""")) + "]")),
                _ when path.StartsWith("/logcsv/") && CsvLogs.TryGetValue(path.Substring(8), out var csv) => (200, "text/csv", csv),
                _ => (404, "text/plain", Encoding.UTF8.GetBytes("not found")),
            };
            context.Response.StatusCode = status;
            context.Response.ContentType = type;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes);
            context.Response.Close();
        }

        /// <summary>
        /// A short dive: one row a second of time, depth and water temperature.
        /// </summary>
        static string Csv(int dive)
        {
            // The logs are computed, not recorded: depth follows half a sine over 60 seconds,
            // peaking at 2 m for dive 1 and 4 m for dive 2, at 11.5 and 11.0 °C.
            var csv = new StringBuilder("time_s,depth_m,temperature_c\n");
            for (var s = 0; s < 60; s++)
                csv.Append(FormattableString.Invariant($"{s},{dive * 2 * Math.Sin(Math.PI * s / 60):0.00},{12 - dive * 0.5:0.0}\n"));
            return csv.ToString();
        }
    }
}
