// Stand-in for the drone's dive log endpoints on its HTTP server: GET /logcsv lists the CSV logs of a folder as
// [{"name", "binary_size"}] and GET /logcsv/<name> sends one of them.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text.Json;
using System.Threading.Tasks;

namespace Velvivik.Drone
{
    public sealed class LogCsvServer : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly string folder;

        /// <summary>Serves the folder's *.csv files under {httpServerUri}/logcsv; a folder without any gets one dive.</summary>
        public LogCsvServer(Uri httpServerUri, string folder)
        {
            this.folder = folder;
            Directory.CreateDirectory(folder);
            if (!Directory.EnumerateFiles(folder, "*.csv").Any())
            {
                File.WriteAllLines(Path.Combine(folder, "dive_0001.csv"),
                    new[] { "RealTimeClock,Depth" }.Concat(Enumerable.Range(0, 600).Select(i =>
                        $"{1700000000000L + i * 1000},{(int)(3000 * Math.Sin(Math.PI * i / 600))}")));
            }

            listener.Prefixes.Add(new Uri(httpServerUri, "/logcsv/").ToString());
            listener.Start();
            _ = Task.Run(ServeAsync);
        }

        private async Task ServeAsync()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync();
                }
                catch (Exception) when (!listener.IsListening)
                {
                    return;
                }

                var path = context.Request.Url!.AbsolutePath;
                var name = path.Substring("/logcsv".Length).Trim('/');
                var file = Path.Combine(folder, Path.GetFileName(name));
                byte[] body = Array.Empty<byte>();
                if (name.Length == 0)
                {
                    body = JsonSerializer.SerializeToUtf8Bytes(Directory.GetFiles(folder, "*.csv").OrderBy(f => f)
                        .Select(f => new { name = Path.GetFileName(f), binary_size = new FileInfo(f).Length }));
                    context.Response.ContentType = "application/json";
                }
                else if (File.Exists(file))
                {
                    body = File.ReadAllBytes(file);
                    context.Response.ContentType = "text/csv";
                }
                else
                {
                    context.Response.StatusCode = 404;
                }

                Console.WriteLine($"HTTP GET {path}: {context.Response.StatusCode}, {body.Length} bytes");
                context.Response.Close(body, false);
            }
        }

        public void Dispose() => listener.Close();
    }
}
