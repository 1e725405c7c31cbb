// Stand-in for the drone's HTTP server: the drone info JSON (Velvivik.Protocol.DroneInfo), the list
// of CSV dive logs ({DroneHttpServerUri}/logcsv, read into DroneCsvFile) and the files themselves.
using System;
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

        static readonly string[] CsvLogs = { "dive_0001.csv", "dive_0002.csv" };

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
            var (status, type, body) = path switch
            {
                DroneClient.DroneInfoPath => (200, "application/json", DroneInfo),
                "/logcsv" => (200, "application/json",
                    "[" + string.Join(",", CsvLogs.Select(name => $$"""{"name": "{{name}}", "binary_size": {{Encoding.UTF8.GetByteCount(Csv(name))}}}""")) + "]"),
                _ when path.StartsWith("/logcsv/") && CsvLogs.Contains(path.Substring(8)) => (200, "text/csv", Csv(path.Substring(8))),
                _ => (404, "text/plain", "not found"),
            };
            var bytes = Encoding.UTF8.GetBytes(body);
            context.Response.StatusCode = status;
            context.Response.ContentType = type;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes);
            context.Response.Close();
        }

        /// <summary>
        /// A short dive: one row a second of time, depth and water temperature.
        /// </summary>
        static string Csv(string name)
        {
            var dive = Array.IndexOf(CsvLogs, name) + 1;
            var csv = new StringBuilder("time_s,depth_m,temperature_c\n");
            for (var s = 0; s < 60; s++)
                csv.Append(FormattableString.Invariant($"{s},{dive * 2 * Math.Sin(Math.PI * s / 60):0.00},{12 - dive * 0.5:0.0}\n"));
            return csv.ToString();
        }
    }
}
