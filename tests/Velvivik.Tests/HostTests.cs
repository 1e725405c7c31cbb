using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace Velvivik.Tests
{
    // The app binds its fixed UDP ports, so the host runs apart from the tests that bind them in process.
    [CollectionDefinition(nameof(HostTests), DisableParallelization = true)]
    public class HostCollection
    {
    }

    [Collection(nameof(HostTests))]
    public class HostTests
    {
        [Fact]
        public void PilotAppStartsOnTheHomeScreenWithItsFirstPane()
        {
            var screen = RunHost("001_VelvivikAppDroid", "dump\nquit\n");

            Assert.Contains("--- screen: Velvivik.App.Droid.Views.MiniHomeView ---", screen);
            Assert.Contains("view model MiniHomeViewModel", screen);
            Assert.Contains("[fragment] Velvivik.App.Droid.Views.NewsView", screen);
            Assert.DoesNotContain("FATAL EXCEPTION", screen);
        }

        [Fact]
        public void ObserverAppShowsTheSplashThenTheMainPage()
        {
            var screen = RunHost("006_VelvivikDiveBuddy", "quit\n");

            var splash = screen.IndexOf("--- screen: Velvivik.DiveBuddy.Droid.SplashActivity ---", StringComparison.Ordinal);
            var main = screen.IndexOf("--- screen: Velvivik.DiveBuddy.Droid.MainActivity ---", StringComparison.Ordinal);
            Assert.InRange(splash, 0, main - 1);
            Assert.Contains("[page] MainPage", screen.Substring(main));
            Assert.Contains("RtspPlayer #rtspPlayer", screen.Substring(main));
        }

        /// <summary>Runs the host program as `dotnet run --project stubs/AndroidHost -- app` does, with the given input.</summary>
        private static string RunHost(string app, string input)
        {
            var baseDirectory = new DirectoryInfo(AppContext.BaseDirectory);
            var root = baseDirectory;
            while (!root.GetFiles("*.slnx").Any()) root = root.Parent;
            var host = Path.Combine(root.FullName, "stubs", "AndroidHost", "bin", baseDirectory.Parent.Name, baseDirectory.Name, "AndroidHost.dll");
            var start = new ProcessStartInfo("dotnet") { WorkingDirectory = root.FullName, RedirectStandardInput = true, RedirectStandardOutput = true };
            start.ArgumentList.Add(host);
            start.ArgumentList.Add(app);
            using var process = Process.Start(start);
            try
            {
                process.StandardInput.Write(input);
                process.StandardInput.Close();
                var output = process.StandardOutput.ReadToEndAsync();
                Assert.True(process.WaitForExit(120_000), "host did not quit");
                return output.Result;
            }
            finally
            {
                // A host left running would keep the app's ports.
                process.Kill(true);
            }
        }
    }
}
