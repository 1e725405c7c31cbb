// Stands in for Java.Interop.IJavaPeerable: a managed peer of a Java object.
using System;

namespace Java.Interop
{
    public interface IJavaPeerable : IDisposable
    {
        JniObjectReference PeerReference { get; }
    }
}
