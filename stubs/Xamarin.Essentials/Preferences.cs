// Stands in for Xamarin.Essentials' Preferences: the app's key/value preferences, kept in memory for the process.
using System.Collections.Concurrent;

namespace Xamarin.Essentials
{
    public static class Preferences
    {
        private static readonly ConcurrentDictionary<string, object> Values = new();

        public static bool Get(string key, bool defaultValue) => Values.TryGetValue(key, out var v) ? (bool)v : defaultValue;
        public static int Get(string key, int defaultValue) => Values.TryGetValue(key, out var v) ? (int)v : defaultValue;
        public static string Get(string key, string defaultValue) => Values.TryGetValue(key, out var v) ? (string)v : defaultValue;

        public static void Set(string key, bool value) => Values[key] = value;
        public static void Set(string key, int value) => Values[key] = value;
        public static void Set(string key, string value) => Values[key] = value;
    }
}
