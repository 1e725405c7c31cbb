// Stands in for the Android runtime's process state: the main thread's looper queue, the started activities,
// the application and the app's resource table. The host program (stubs/AndroidHost) drives it.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Views;

namespace Android.Runtime
{
    public static class AndroidHostRuntime
    {
        private static readonly BlockingCollection<Action> MainQueue = new();
        private static readonly List<(DateTime Due, Action Action)> Delayed = new();
        private static readonly Dictionary<int, string> Names = new();
        private static readonly Dictionary<string, int> Ids = new();
        private static readonly Dictionary<int, string> Layouts = new();

        public static int MainThreadId { get; private set; } = Environment.CurrentManagedThreadId;
        public static SynchronizationContext MainContext { get; } = new MainLoopSynchronizationContext();
        public static bool IsMainThread => Environment.CurrentManagedThreadId == MainThreadId;
        public static Application Application { get; set; }
        public static List<Activity> Activities { get; } = new();
        public static Activity TopActivity => Activities.LastOrDefault(a => !a.IsFinishing);
        public static string ResourceDirectory { get; private set; }
        public static string DataDirectory { get; set; } = Path.Combine(Path.GetTempPath(), "android-host");
        public static string PackageName { get; set; } = "app";
        public static TextWriter Output { get; set; } = Console.Out;
        public static Dictionary<string, object> SystemServices { get; } = new();
        public static List<InputDevice> InputDevices { get; } = new();

        /// <summary>Makes the calling thread the main thread (the one that pumps the queue).</summary>
        public static void AttachMainThread()
        {
            MainThreadId = Environment.CurrentManagedThreadId;
            SynchronizationContext.SetSynchronizationContext(MainContext);
            Xamarin.Essentials.MainThread.Attach(MainContext);
        }

        public static void Post(Action action) => MainQueue.Add(action);

        public static void PostDelayed(Action action, long delayMillis)
        {
            lock (Delayed)
                Delayed.Add((DateTime.UtcNow.AddMilliseconds(delayMillis), action));
        }

        public static void RunOnMainThread(Action action)
        {
            if (IsMainThread) action();
            else Post(action);
        }

        /// <summary>Runs what is queued and due, waiting up to <paramref name="wait"/> for the first item. Returns the count run.</summary>
        public static int Pump(TimeSpan wait)
        {
            var count = 0;
            var until = DateTime.UtcNow + wait;
            while (true)
            {
                List<Action> due;
                lock (Delayed)
                {
                    var now = DateTime.UtcNow;
                    due = Delayed.Where(d => d.Due <= now).Select(d => d.Action).ToList();
                    Delayed.RemoveAll(d => d.Due <= now);
                }
                foreach (var action in due) { action(); count++; }
                while (MainQueue.TryTake(out var action)) { action(); count++; }
                var left = until - DateTime.UtcNow;
                if (count > 0 || left <= TimeSpan.Zero) return count;
                if (MainQueue.TryTake(out var next, (int)Math.Min(left.TotalMilliseconds, 10))) { next(); count++; }
            }
        }

        /// <summary>Pumps the queue for the given time.</summary>
        public static void PumpFor(TimeSpan duration)
        {
            var until = DateTime.UtcNow + duration;
            while (DateTime.UtcNow < until)
                Pump(until - DateTime.UtcNow);
        }

        /// <summary>
        /// Registers the app's Resources folder and its generated Resource class: Resource.Id and Resource.Layout
        /// ints map to android:id names and layout files.
        /// </summary>
        public static void RegisterResources(string resourceDirectory, Type resourceClass)
        {
            ResourceDirectory = resourceDirectory;
            foreach (var nested in resourceClass.GetNestedTypes())
            foreach (var field in nested.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
            {
                var value = (int)field.GetValue(null);
                var kind = nested.Name.ToLowerInvariant();
                Names[value] = field.Name;
                Ids[kind + "/" + field.Name] = value;
                if (kind == "layout" || kind == "menu")
                    Layouts[value] = FindResourceFile(kind, field.Name);
            }
        }

        public static string ResourceName(int id) => Names.TryGetValue(id, out var name) ? name : null;

        /// <summary>The int of a resource by kind ("id", "layout", "drawable", ...) and name or "@kind/name"; 0 if unknown.</summary>
        public static int ResourceId(string kind, string name) => Ids.TryGetValue(kind + "/" + NameOf(name), out var id) ? id : 0;

        /// <summary>The id int for an android:id value (a name or "@+id/name"), adding one for an id the table lacks.</summary>
        public static int IdFor(string name)
        {
            name = NameOf(name);
            lock (Ids)
            {
                if (Ids.TryGetValue("id/" + name, out var id)) return id;
                id = 0x7e000000 + Ids.Count;
                Ids["id/" + name] = id;
                Names[id] = name;
                return id;
            }
        }

        /// <summary>The name in a resource reference ("@+id/name", "@layout/name"), or the name given.</summary>
        private static string NameOf(string reference) => reference?.Split('/')[^1];

        public static string ResourceFile(int id) =>
            Layouts.TryGetValue(id, out var path) && path != null ? path : throw new Android.Content.Res.Resources.NotFoundException($"Resource ID #0x{id:x}");

        private static string FindResourceFile(string kind, string name)
        {
            if (ResourceDirectory == null || !Directory.Exists(ResourceDirectory)) return null;
            return Directory.GetDirectories(ResourceDirectory)
                .Where(d => Path.GetFileName(d).Split('-')[0].Equals(kind, StringComparison.OrdinalIgnoreCase))
                .SelectMany(Directory.GetFiles)
                .FirstOrDefault(f => Path.GetFileNameWithoutExtension(f).Equals(name, StringComparison.OrdinalIgnoreCase));
        }

        public static void WriteLine(string line)
        {
            lock (Output) Output.WriteLine(line);
        }

        private sealed class MainLoopSynchronizationContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => AndroidHostRuntime.Post(() => d(state));

            public override void Send(SendOrPostCallback d, object state)
            {
                if (IsMainThread) d(state);
                else
                {
                    using var done = new ManualResetEventSlim();
                    AndroidHostRuntime.Post(() => { try { d(state); } finally { done.Set(); } });
                    done.Wait();
                }
            }

            public override SynchronizationContext CreateCopy() => this;
        }
    }
}
