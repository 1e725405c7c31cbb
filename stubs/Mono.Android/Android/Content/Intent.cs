// Stands in for Android.Content.Intent and ContentResolver: an intent keeps what is set on it.
using System;
using System.Collections.Generic;
using System.IO;

namespace Android.Content
{
    public class Intent : Java.Lang.Object
    {
        public const string ActionCreateDocument = "android.intent.action.CREATE_DOCUMENT";
        public const string CategoryOpenable = "android.intent.category.OPENABLE";
        public const string ExtraTitle = "android.intent.extra.TITLE";

        public Intent(string action) { Action = action; }
        public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }
        /// <summary>
        /// Keeps the class itself as Component, where Android stores a ComponentName of package and
        /// class name.
        /// </summary>
        public Intent(Context packageContext, Type type) { Component = type; }

        public string Action { get; set; }
        public Type Component { get; set; }
        public Android.Net.Uri Data { get; set; }
        public string DataString => Data?.ToString();
        public string Type { get; private set; }
        public List<string> Categories { get; } = new();
        public Dictionary<string, object> Extras { get; } = new();
        public ActivityFlags Flags { get; set; }

        public Intent AddCategory(string category) { Categories.Add(category); return this; }
        public Intent SetType(string type) { Type = type; return this; }
        public Intent PutExtra(string name, string value) { Extras[name] = value; return this; }
        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
        public string GetStringExtra(string name) => Extras.TryGetValue(name, out var v) ? v as string : null;
    }

    [Flags]
    public enum ActivityFlags { NewTask = 0x10000000, ClearTop = 0x04000000, SingleTop = 0x20000000 }

    public class ContentResolver : Java.Lang.Object
    {
        /// <summary>A file: or content: URI is opened as a file under the app's data directory.</summary>
        public Stream OpenOutputStream(Android.Net.Uri uri, string mode)
        {
            // The mode is ignored: the file is always created or truncated, so Android's append
            // mode "wa" isn't honoured.
            var path = uri.Path;
            if (uri.Scheme != "file")
                path = Path.Combine(Android.Runtime.AndroidHostRuntime.DataDirectory, "content", path.TrimStart('/'));
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            return File.Create(path);
        }
    }
}

namespace Android.Content.PM
{
    public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1, User = 2, Behind = 3, Sensor = 4, Nosensor = 5, SensorLandscape = 6, SensorPortrait = 7, FullSensor = 10 }

    [Flags]
    public enum ConfigChanges { Orientation = 0x80, ScreenLayout = 0x100, UiMode = 0x200, ScreenSize = 0x400, SmallestScreenSize = 0x800 }

    public enum LaunchMode { Multiple = 0, SingleTop = 1, SingleTask = 2, SingleInstance = 3 }
}
