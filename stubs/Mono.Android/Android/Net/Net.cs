// Stands in for Android.Net: Uri, the Wi-Fi manager with its locks and connection (the host's network
// reads as one completed Wi-Fi connection), connectivity and service discovery.
using System;
using Android.Runtime;

namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        private readonly string text;
        private Uri(string text) { this.text = text; }

        public static Uri Parse(string uriString) => new(uriString);

        public string Scheme => text.Contains(':') ? text[..text.IndexOf(':')] : null;
        public string Path => System.Uri.TryCreate(text, UriKind.Absolute, out var uri) ? System.Uri.UnescapeDataString(uri.AbsolutePath) : text;
        public override string ToString() => text;
    }

    public enum WifiMode { Full = 1, ScanOnly = 2, FullHighPerf = 3, FullLowLatency = 4 }

    public class ConnectivityManager : Java.Lang.Object { }
}

namespace Android.Net.Nsd
{
    public class NsdManager : Java.Lang.Object { }
}

namespace Android.Net.Wifi
{
    public enum SupplicantState { Disconnected, Scanning, Associating, Associated, Completed }

    public class WifiInfo : Java.Lang.Object
    {
        public SupplicantState SupplicantState { get; set; } = SupplicantState.Completed;
        public string SSID { get; set; } = "\"host\"";
    }

    public class WifiManager : Java.Lang.Object
    {
        public WifiInfo ConnectionInfo { get; set; } = new();

        public WifiLock CreateWifiLock(WifiMode lockType, string tag) => new(tag);

        public class WifiLock : Java.Lang.Object
        {
            internal WifiLock(string tag) { Tag = tag; }
            public string Tag { get; }
            /// <summary>
            /// Both calls do nothing, so extra releases pass; Android throws when a
            /// reference-counted lock is released more often than it was acquired.
            /// </summary>
            public void Acquire() { }
            public void Release() { }
        }
    }
}
