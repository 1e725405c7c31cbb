// Stands in for the device's Java VM as JNI sees it: Java objects by handle, Java classes by name, and the
// conversions between JNI arguments, Java objects and managed peers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace JavaSide
{
    public static class JavaVM
    {
        private static readonly object gate = new();
        private static readonly Dictionary<IntPtr, object> objects = new();
        private static readonly Dictionary<object, IntPtr> handles = new(ReferenceEqualityComparer.Instance);
        private static readonly Dictionary<string, JavaClass> classes = new();
        private static long last;

        /// <summary>The handle of a Java object (a JavaObject, a string, a list or an array); zero for null.</summary>
        public static IntPtr HandleOf(object javaObject)
        {
            if (javaObject == null)
                return IntPtr.Zero;
            lock (gate)
            {
                if (!handles.TryGetValue(javaObject, out var handle))
                {
                    handle = (IntPtr)(++last * 8);
                    handles[javaObject] = handle;
                    objects[handle] = javaObject;
                }
                return handle;
            }
        }

        public static object ObjectAt(IntPtr handle)
        {
            if (handle == IntPtr.Zero)
                return null;
            lock (gate)
                return objects.TryGetValue(handle, out var o) ? o : throw new ArgumentException("No Java object has handle 0x" + handle.ToString("x"));
        }

        /// <summary>The Java class of the given name, as one of the stand-in classes below defines it, or a plain one.</summary>
        public static JavaClass Class(string name)
        {
            lock (gate)
            {
                if (classes.Count == 0)
                    foreach (var t in typeof(JavaVM).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(JavaClass)) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null))
                    {
                        var c = (JavaClass)Activator.CreateInstance(t);
                        classes[c.Name] = c;
                    }
                if (!classes.TryGetValue(name, out var javaClass))
                    classes[name] = javaClass = new JavaClass(name);
                return javaClass;
            }
        }

        /// <summary>Calls a Java method on a Java object, as Java code calls another object.</summary>
        public static object Call(object target, string member, params object[] args) => target switch
        {
            JavaObject o => o.Call(member, args),
            null => throw new NullReferenceException("Java call " + member + " on null"),
            _ when member == "toString.()Ljava/lang/String;" => target.ToString(),
            _ => throw new MissingMethodException(target.GetType().Name, member),
        };

        /// <summary>The Java object that stands behind a managed object made in C#.</summary>
        internal static IntPtr NewPeerObject(IJavaPeerable peer) => HandleOf(new PeerObject(peer));

        internal static void Attach(IntPtr handle, IJavaPeerable peer)
        {
            if (ObjectAt(handle) is JavaObject o && o.Peer == null)
                o.Peer = peer;
        }

        internal static void Detach(IntPtr handle, IJavaPeerable peer)
        {
            if (handle != IntPtr.Zero && ObjectAt(handle) is JavaObject o && o.Peer == peer && o is not PeerObject)
                o.Peer = null;
        }

        /// <summary>The managed peer of the Java object at handle, as the type asked for; made on first use.</summary>
        public static object PeerOf(IntPtr handle, Type type)
        {
            var o = ObjectAt(handle);
            if (o == null || o is string && type.IsAssignableFrom(typeof(string)))
                return o;
            if (o is not JavaObject java)
                throw new InvalidCastException($"Java object {o} is no {type}");
            var peerType = PeerTypeFor(java.ClassName, type);
            lock (gate)
            {
                if (java.Peer != null && type.IsInstanceOfType(java.Peer))
                    return java.Peer;
                var peer = (IJavaPeerable)Activator.CreateInstance(peerType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                    new object[] { handle, JniHandleOwnership.DoNotTransfer }, null);
                if (java.Peer == null || java.Peer.GetType().IsAssignableFrom(peerType))
                    java.Peer = peer;
                return peer;
            }
        }

        private static Type PeerTypeFor(string className, Type wanted)
        {
            var bound = LoadedTypes.Peers(className).FirstOrDefault(t => wanted.IsAssignableFrom(t) && !t.IsAbstract);
            if (bound != null)
                return bound;
            if (wanted.IsInterface && wanted.GetCustomAttribute<RegisterAttribute>()?.Connector is { Length: > 0 } invoker)
                return wanted.Assembly.GetType(invoker, true);
            if (wanted.IsAbstract)
                return wanted.Assembly.GetType(wanted.FullName + "Invoker", true);
            return wanted;
        }

        /// <summary>The Java class name a managed type binds, from its own or its nearest bound base's [Register].</summary>
        public static string JavaName(Type type)
        {
            for (var t = type; t != null; t = t.BaseType)
                if (t.GetCustomAttribute<RegisterAttribute>(false)?.Name is { } name)
                    return name;
            return null;
        }

        /// <summary>The Java value of a managed one: a Java object for a peer, a Java list or array for a collection.</summary>
        public static object ToJava(object value) => value switch
        {
            null => null,
            IJavaObject peer => ObjectAt(peer.Handle),
            string or bool or int or long or byte or short or float or double or char => value,
            byte[] bytes => bytes,
            System.Collections.IDictionary map => map.Keys.Cast<object>().ToDictionary(k => ToJava(k), k => ToJava(map[k])),
            Array array => array.Cast<object>().Select(ToJava).ToArray(),
            System.Collections.IEnumerable items => items.Cast<object>().Select(ToJava).ToList(),
            _ => throw new ArgumentException("No Java value for " + value.GetType()),
        };

        /// <summary>The managed value of a Java one, as the given type.</summary>
        public static object ToManaged(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value) && value is not JavaObject)
                return value;
            if (value is JavaObject)
                return PeerOf(HandleOf(value), type);
            if (type.IsArray && value is object[] items)
            {
                var array = Array.CreateInstance(type.GetElementType(), items.Length);
                for (var i = 0; i < items.Length; i++)
                    array.SetValue(ToManaged(items[i], type.GetElementType()), i);
                return array;
            }
            return Convert.ChangeType(value, type);
        }

        /// <summary>The name and the signature of a "name.(signature)" method or a "name.type" field.</summary>
        internal static (string Name, string Signature) Member(string member)
        {
            var dot = member.IndexOf('.');
            return (member.Substring(0, dot), member.Substring(dot + 1));
        }

        /// <summary>Reads JNI arguments as Java values, by the parameter types of a "name.(signature)" member.</summary>
        public static unsafe object[] Arguments(string member, JniArgumentValue* args)
        {
            var signature = member.Substring(member.IndexOf('(') + 1);
            var values = new List<object>();
            for (var i = 0; signature[i] != ')'; i++)
            {
                var raw = args[values.Count].Value;
                var start = i;
                while (signature[i] == '[')
                    i++;
                if (signature[i] == 'L')
                    i = signature.IndexOf(';', i);
                values.Add(signature[start] switch
                {
                    'Z' => raw != 0,
                    'I' => (int)raw,
                    'J' => raw,
                    'B' => (byte)raw,
                    'S' => (short)raw,
                    'C' => (char)raw,
                    'F' => BitConverter.Int32BitsToSingle((int)raw),
                    'D' => BitConverter.Int64BitsToDouble(raw),
                    _ => ObjectAt((IntPtr)raw),
                });
            }
            return values.ToArray();
        }
    }
}
