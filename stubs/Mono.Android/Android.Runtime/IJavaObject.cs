// Stands in for Android.Runtime.IJavaObject (Mono.Android): a managed object with a Java object behind its Handle.
using System;

namespace Android.Runtime
{
    public interface IJavaObject : IDisposable
    {
        IntPtr Handle { get; }
    }
}
