using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Velvivik.Tests
{
    internal static class TestProcess
    {
        /// <summary>The repository's root: the nearest folder above the test build that holds the solution.</summary>
        internal static readonly string RepositoryRoot = FindRepositoryRoot();

        /// <summary>
        /// Every app run of the tests, in this process or a host process it starts, finds the drone on 127.0.0.1,
        /// as a run with the drone stand-in does (the Preferences stand-in's preset).
        /// </summary>
        [ModuleInitializer]
        internal static void FindTheDroneOnLoopback() => Environment.SetEnvironmentVariable("PREFERENCES_DroneAddress", "127.0.0.1");

        /// <summary>
        /// Waits, without pumping the Android main loop, up to 5 s for the condition; returns whether it holds.
        /// </summary>
        internal static async Task<bool> Until(Func<bool> condition)
        {
            for (var i = 0; i < 100 && !condition(); i++)
                await Task.Delay(50);
            return condition();
        }

        /// <summary>A loopback TCP port that nothing listens on: a listener takes one and lets it go.</summary>
        internal static int FreePort()
        {
            using var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            return ((IPEndPoint)probe.LocalEndpoint).Port;
        }

        private static string FindRepositoryRoot()
        {
            var root = new DirectoryInfo(AppContext.BaseDirectory);
            while (!root.GetFiles("*.slnx").Any()) root = root.Parent;
            return root.FullName;
        }
    }
}
