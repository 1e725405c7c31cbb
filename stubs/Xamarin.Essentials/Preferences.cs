// Stands in for Xamarin.Essentials' Preferences: the app's key/value preferences, kept in memory for the process.
// A run presets a key the way a device would already hold it, with the environment variable PREFERENCES_<key>.
using System;
using System.Collections.Concurrent;

namespace Xamarin.Essentials
{
    public static class Preferences
    {
        private static readonly ConcurrentDictionary<string, object> Values = new();

        public static bool Get(string key, bool defaultValue) => Get<bool>(key, defaultValue);
        public static int Get(string key, int defaultValue) => Get<int>(key, defaultValue);
        public static string Get(string key, string defaultValue) => Get<string>(key, defaultValue);

        public static void Set(string key, bool value) => Values[key] = value;
        public static void Set(string key, int value) => Values[key] = value;
        public static void Set(string key, string value) => Values[key] = value;

        private static T Get<T>(string key, T defaultValue)
        {
            if (Values.TryGetValue(key, out var value))
                return (T)value;
            var preset = Environment.GetEnvironmentVariable("PREFERENCES_" + key);
            return preset == null ? defaultValue : (T)Convert.ChangeType(preset, typeof(T));
        }
    }
}
