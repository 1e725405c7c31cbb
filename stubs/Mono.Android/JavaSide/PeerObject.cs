// Stands in for the Java object Android makes for a managed object (its callable wrapper): Java's calls on it
// reach the managed object through the interface or base-class member registered with that name and signature.
using System;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace JavaSide
{
    public sealed class PeerObject : JavaObject
    {
        public PeerObject(IJavaPeerable peer) : base(JavaVM.JavaName(peer.GetType()) ?? "java/lang/Object")
        {
            Peer = peer;
        }

        public override object Call(string member, object[] args)
        {
            var peer = Peer ?? throw new ObjectDisposedException(ClassName);
            var (name, signature) = JavaVM.Member(member);
            var type = peer.GetType();
            // Methods are found by reflection on every call, whereas Mono.Android's callable
            // wrappers are generated at build time and register their native methods once.
            var method = type.GetInterfaces().Concat(Ancestors(type))
                .SelectMany(t => t.GetMethods(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                .FirstOrDefault(m => m.GetCustomAttribute<RegisterAttribute>() is { } r && r.Name == name && r.Signature == signature);
            if (method == null)
                return base.Call(member, args);
            var parameters = method.GetParameters();
            var values = new object[parameters.Length];
            for (var i = 0; i < values.Length; i++)
                values[i] = JavaVM.ToManaged(args[i], parameters[i].ParameterType);
            try
            {
                return JavaVM.ToJava(method.Invoke(peer, values));
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Throw(e.InnerException);
                throw;
            }
        }

        private static System.Collections.Generic.IEnumerable<Type> Ancestors(Type type)
        {
            for (var t = type; t != null; t = t.BaseType)
                yield return t;
        }
    }
}
