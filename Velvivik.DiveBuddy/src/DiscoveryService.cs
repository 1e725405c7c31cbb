/*
 * Asks the drone for its info document over HTTP at the address in Settings, deserializes it into
 * DroneInfo and reports success as the tuple's first item, so callers can poll for a drone without
 * handling exceptions. TransportProtocol has Tcp as its only member.
 */
using System;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using Velvivik.DiveBuddy.Services;
using Velvivik.Protocol;
using Serilog;

namespace Velvivik.DiveBuddy
{
    public enum TransportProtocol
    {
        Tcp
    }

    /// <summary>
    /// Asks the drone at the address setting for its info JSON over HTTP; no answer gives (false, null).
    /// </summary>
    public class DiscoveryService
    {
        /// <summary>
        /// One static client serves all calls and instances. Its 3-second timeout makes an absent
        /// drone fail quickly, surfacing as a TaskCanceledException that the filter below catches.
        /// </summary>
        private static readonly HttpClient HttpClient = new HttpClient { Timeout = TimeSpan.FromSeconds(3) };

        public virtual async Task<(bool, DroneInfo)> GetDroneInfo()
        {
            try
            {
                // The address is read on every call, so a changed setting applies to the next
                // request. ConfigureAwait(false) lets the rest of this method run off the caller's
                // context.
                var json = await HttpClient.GetStringAsync($"http://{Settings.DroneAddress}/droneinfo").ConfigureAwait(false);
                var droneInfo = JsonSerializer.Deserialize<DroneInfo>(json);
                droneInfo.LoadExtensionData();
                return (true, droneInfo);
            }
            catch (Exception ex) when (ex is HttpRequestException || ex is TaskCanceledException || ex is JsonException)
            {
                Log.Debug($"No drone info from {Settings.DroneAddress}: {ex.Message}");
                return (false, null);
            }
        }
    }
}
