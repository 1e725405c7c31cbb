// Stands in for Microsoft.AppCenter.Crashes: TrackError writes the error to the log (standard error); nothing is sent.
using System;

namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
        public static void TrackError(Exception exception) => Console.Error.WriteLine($"Crashes.TrackError: {exception}");
    }
}
