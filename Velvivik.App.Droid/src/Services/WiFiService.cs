/*
 * Reports whether the device is connected to Wi-Fi and the network's name. On Android P and later,
 * it first checks the location-when-in-use permission without requesting it, and returns
 * MissingPermission if that permission is not granted. Earlier versions treat the permission as
 * granted.
 */
using System;
using System.Threading.Tasks;
using Android.Net.Wifi;
using Velvivik.App.Models;
using Velvivik.App.Services;
using Xamarin.Essentials;

namespace Velvivik.App.Droid.Services
{
    public class WiFiService : IWiFiService
    {
        private readonly WifiManager wifiManager;
        private readonly Android.Net.ConnectivityManager connectivityManager;

        public WiFiService(WifiManager wifiManager, Android.Net.ConnectivityManager connectivityManager)
        {
            this.wifiManager = wifiManager;
            this.connectivityManager = connectivityManager;
        }

        public async Task<WiFiStatus> GetWiFiStatusAsync()
        {

            var status = PermissionStatus.Granted;

            if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.P)
            {
                status = await Permissions.CheckStatusAsync<Permissions.LocationWhenInUse>();
            }

            if (status != PermissionStatus.Granted)
            {
                return WiFiStatus.MissingPermission;
            }
            return GetWiFiStatus();
        }

        private WiFiStatus GetWiFiStatus()
        {
            try
            {
                // SupplicantState.Completed means association and authentication have finished.
                // Any other state, or no connection info, counts as not connected.
                if (wifiManager.ConnectionInfo != null && wifiManager.ConnectionInfo.SupplicantState ==
                    SupplicantState.Completed)
                {
                    // Android reports a readable SSID wrapped in double quotes, so an SSID
                    // reported as "HomeNet" with its quotes becomes HomeNet.
                    var name = wifiManager.ConnectionInfo.SSID.TrimStart('"').TrimEnd('"');
                    return new WiFiStatus(true, name);
                }

                return new WiFiStatus(false, "Unknown");
            }
            catch
            {
                // Any exception while reading the connection info gives the same not-connected
                // result.
                return new WiFiStatus(false, "Unknown");
            }
        }
    }
}
