using System;
using System.Runtime.CompilerServices;

namespace Velvivik.Tests
{
    internal static class TestProcess
    {
        /// <summary>
        /// Every app run of the tests, in this process or a host process it starts, finds the drone on 127.0.0.1,
        /// as a run with the drone stand-in does (the Preferences stand-in's preset).
        /// </summary>
        [ModuleInitializer]
        internal static void FindTheDroneOnLoopback() => Environment.SetEnvironmentVariable("PREFERENCES_DroneAddress", "127.0.0.1");
    }
}
