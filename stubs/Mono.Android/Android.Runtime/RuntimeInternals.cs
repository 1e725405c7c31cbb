// Stands in for Mono.Android's runtime hooks that bound code calls around Java callbacks: JNINativeWrapper,
// AndroidRuntimeInternal (GC bridge wait) and AndroidEnvironmentInternal (exception raised in a callback).
using System;
using System.Runtime.ExceptionServices;

namespace Android.Runtime
{
    public static class JNINativeWrapper
    {
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }

    public static class AndroidRuntimeInternal
    {
        /// <summary>No GC bridge runs here, so there is nothing to wait for.</summary>
        public static void WaitForBridgeProcessing() { }
    }

    public static class AndroidEnvironmentInternal
    {
        /// <summary>An exception escaping a callback goes on to the caller, as it crashes the app on a device.</summary>
        public static void UnhandledException(Exception e) => ExceptionDispatchInfo.Throw(e);
    }
}
