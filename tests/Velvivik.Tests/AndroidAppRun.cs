using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Runtime;

namespace Velvivik.Tests
{
    /// <summary>
    /// An app run in the test process, in the host's process state as the host program sets it for one app.
    /// Dispose ends the run as the host's quit does: every activity finished, so the app's lifetime ends with
    /// Closing and it stops its services, and the application leaves the process, so no later run meets it.
    /// </summary>
    public class AndroidAppRun : IDisposable
    {
        public readonly StringWriter Output = new();

        public AndroidAppRun()
        {
            AndroidHostRuntime.AttachMainThread();
            AndroidHostRuntime.Output = Output;
            AndroidHostRuntime.DataDirectory = Directory.CreateTempSubdirectory().FullName;
        }

        /// <summary>Makes the application the process's one and creates it.</summary>
        public void Start(Application application)
        {
            AndroidHostRuntime.Application = application;
            application.OnCreate();
        }

        public static void Pump(int millis)
        {
            AndroidHostRuntime.AttachMainThread();
            AndroidHostRuntime.PumpFor(TimeSpan.FromMilliseconds(millis));
        }

        public static bool Until(Func<bool> done, int millis = 5000)
        {
            var until = DateTime.UtcNow.AddMilliseconds(millis);
            while (!done() && DateTime.UtcNow < until)
                Pump(50);
            return done();
        }

        public virtual void Dispose()
        {
            foreach (var activity in AndroidHostRuntime.Activities.ToArray())
                activity.Finish();
            Until(() => AndroidHostRuntime.Activities.Count == 0);
            AndroidHostRuntime.Application = null;
            AndroidHostRuntime.Output = Console.Out;
        }
    }
}
