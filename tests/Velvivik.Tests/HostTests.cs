/*
 * Runs the AndroidHost program as a separate dotnet process and checks the text it prints. RunHost
 * finds the host's built DLL under the same configuration and framework folder names as the test
 * assembly. It points TMPDIR at a temp folder made for each test, so the apps' data lands there,
 * writes commands to standard input and collects standard output. Tests seed files under that
 * folder before the run, or answer the drone's HTTP and RTSP ports from local listeners, and then
 * search the printed screen dumps.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Xunit;

namespace Velvivik.Tests
{
    public class HostTests
    {
        /// <summary>The host's temp folder, and so the apps' data folders under it, for one run.</summary>
        private readonly string temp = Directory.CreateTempSubdirectory().FullName;

        [Fact]
        public void PilotAppStartsOnTheHomeScreenWithItsNewsPane()
        {
            // The app's files folder sits under android-host and its package name in the run's
            // temp folder; the news page is seeded before the app starts.
            var news = Directory.CreateDirectory(Path.Combine(temp, "android-host", "velvivik.app.droid", "files", "News")).FullName;
            File.WriteAllText(Path.Combine(news, "index.html"), "<h1>Dive season</h1>\n<p>Open</p>");

            var screen = RunHost(new[] { "Velvivik.App.Droid" }, "dump\n");

            Assert.Contains("--- screen: Velvivik.App.Droid.Views.MiniHomeView ---", screen);
            Assert.Contains("view model MiniHomeViewModel", screen);
            Assert.Contains("[fragment] Velvivik.App.Droid.Views.NewsView", screen);
            // The page's two lines are expected as one text, with the newline printed as a space.
            Assert.Contains("WebView https://appassets.androidplatform.net/index.html \"<h1>Dive season</h1> <p>Open</p>\"", screen);
            Assert.DoesNotContain("FATAL EXCEPTION", screen);
        }

        [Fact]
        public void MultibeamPlayerOpensTheRecordingItIsGivenAndItsMenuExportsIt()
        {
            var recording = ScreensTests.Recording();

            // Taps the next frame, then export, then dumps until ExportedFilePath appears in the
            // output.
            var screen = RunHost(new[] { "Velvivik.App.Droid", "MultibeamPlayerView", "-d", "file://" + recording }, "tap nextFrame\ntap exportVideo\n", output => output.Contains("ExportedFilePath="));

            // Only the last dump, taken after the export finished.
            var last = screen[screen.LastIndexOf("--- screen:", StringComparison.Ordinal)..];
            Assert.Contains($"Label text \"{Path.GetFileName(recording)}\"", last);
            Assert.Contains("Label text \"Frame 1\"", last);
            Assert.Contains("Label text \"of 3\"", last);
            Assert.Contains("Label text \"Exported frames: 3\"", last);
            // The export is an mp4 named after the recording, saved in the app's Movies folder.
            Assert.True(File.Exists(Path.Combine(temp, "android-host", "velvivik.app.droid", "files", "Movies", Path.GetFileNameWithoutExtension(recording) + ".mp4")));
        }

        [Fact]
        public void ObserverAppShowsTheSplashThenTheMainPage()
        {
            // Opens settings and goes back, then sends the app home and launches it again.
            var screen = RunHost(new[] { "Velvivik.DiveBuddy.Droid" }, "tap settingsButton\ndump\nback\ndump\nhome\nlaunch\n");

            var splash = screen.IndexOf("--- screen: Velvivik.DiveBuddy.Droid.SplashActivity ---", StringComparison.Ordinal);
            var main = screen.IndexOf("--- screen: Velvivik.DiveBuddy.Droid.MainActivity ---", StringComparison.Ordinal);
            // The splash is dumped before the main activity.
            Assert.InRange(splash, 0, main - 1);
            Assert.Contains("[page] MainPage", screen.Substring(main));
            Assert.Contains("RtspPlayer #rtspPlayer", screen.Substring(main));
            Assert.Matches("Label text \"v1\\.0\\.0-\\w", screen);
            Assert.Contains("[page] MainPage", screen[screen.LastIndexOf("--- screen:", StringComparison.Ordinal)..]);
            // After going home and relaunching, StopStream is printed before PlayStream.
            Assert.InRange(screen.IndexOf("StopStream", StringComparison.Ordinal), 0, screen.IndexOf("PlayStream", StringComparison.Ordinal) - 1);
        }

        [Fact]
        public void ObserverAppPlaysAgainWhenTheStreamTimesOut()
        {
            // Answers every request on port 80 with the drone's software version.
            using var http = new HttpListener { Prefixes = { "http://127.0.0.1:80/" } };
            http.Start();
            _ = Task.Run(async () =>
            {
                while (http.IsListening)
                    using (var response = (await http.GetContextAsync()).Response)
                        response.OutputStream.Write("""{"sw_version": "4.2.40-master"}"""u8);
            });
            var rtsp = new TcpListener(IPAddress.Loopback, Velvivik.DiveBuddy.Services.HttpDroneDiscoveryService.RtspPort);
            rtsp.Start();
            try
            {
                // The drone goes away once the stream has started: the page searches again and plays when it is back.
                var again = rtsp.AcceptTcpClientAsync().ContinueWith(first => { first.Result.Dispose(); return rtsp.AcceptTcpClientAsync(); }).Unwrap();

                // No input; the screen is dumped each second until the reconnection is seen.
                var screen = RunHost(new[] { "Velvivik.DiveBuddy.Droid" }, "", _ => again.IsCompleted);

                Assert.True(again.IsCompletedSuccessfully);
                Assert.Contains("RtspPlayerDidTimeout", screen);
                again.Result.Dispose();
            }
            finally
            {
                rtsp.Stop();
            }
        }

        /// <summary>
        /// Runs the host program as `dotnet run --project stubs/AndroidHost -- args` does, with the given input; then, if
        /// asked, dumps the screen until the output meets the condition given; then quits.
        /// </summary>
        private string RunHost(string[] args, string input, Func<string, bool> dumpUntil = null)
        {
            var baseDirectory = new DirectoryInfo(AppContext.BaseDirectory);
            // The host DLL is built into the same configuration and framework folder names as this
            // test assembly.
            var host = Path.Combine(TestProcess.RepositoryRoot, "stubs", "AndroidHost", "bin", baseDirectory.Parent.Name, baseDirectory.Name, "AndroidHost.dll");
            var start = new ProcessStartInfo("dotnet") { WorkingDirectory = TestProcess.RepositoryRoot, RedirectStandardInput = true, RedirectStandardOutput = true };
            // The host's temp folder is this test's folder, which keeps each run's app data
            // separate.
            start.Environment["TMPDIR"] = temp;
            start.ArgumentList.Add(host);
            foreach (var arg in args) start.ArgumentList.Add(arg);
            using var process = Process.Start(start);
            var output = new StringBuilder();
            // Output lines arrive on another thread, hence the lock.
            process.OutputDataReceived += (_, e) => { lock (output) output.AppendLine(e.Data); };
            process.BeginOutputReadLine();
            try
            {
                process.StandardInput.Write(input);
                // At most 60 dumps a second apart, about a minute, before quitting anyway.
                for (var i = 0; dumpUntil != null && i < 60; i++)
                {
                    lock (output)
                        if (dumpUntil(output.ToString())) break;
                    process.StandardInput.WriteLine("dump");
                    Thread.Sleep(1000);
                }
                process.StandardInput.WriteLine("quit");
                // Closing input after quit ends the host's command stream.
                process.StandardInput.Close();
                Assert.True(process.WaitForExit(120_000), "host did not quit");
                // After the timed wait succeeds, the untimed wait also lets the redirected output
                // finish arriving before it is read.
                process.WaitForExit();
                lock (output) return output.ToString();
            }
            finally
            {
                // A host left running would keep the app's ports.
                process.Kill(true);
            }
        }
    }
}
