// Stands in for Android.Runtime.JavaList, JavaDictionary and JavaArray (Mono.Android): a Java list, map or array
// passed through JNI; here each comes out as a managed copy of its elements.
using System.Collections.Generic;
using System.Linq;
using JavaSide;

namespace Android.Runtime
{
    public static class JavaList<T>
    {
        /// <summary>
        /// Returns a managed copy and ignores transfer, so edits never reach the Java list;
        /// Mono.Android's JavaList&lt;T&gt; wraps the Java object instead.
        /// </summary>
        public static IList<T> FromJniHandle(System.IntPtr handle, JniHandleOwnership transfer) =>
            JavaVM.ObjectAt(handle) is System.Collections.IEnumerable items
                ? items.Cast<object>().Select(i => (T)JavaVM.ToManaged(i, typeof(T))).ToList()
                : null;

        public static System.IntPtr ToLocalJniHandle(IList<T> items) =>
            items == null ? System.IntPtr.Zero : JavaVM.HandleOf(items.Select(i => JavaVM.ToJava(i)).ToList());
    }

    public static class JavaDictionary<K, V>
    {
        public static IDictionary<K, V> FromJniHandle(System.IntPtr handle, JniHandleOwnership transfer) =>
            JavaVM.ObjectAt(handle) is Dictionary<object, object> map
                ? map.ToDictionary(e => (K)JavaVM.ToManaged(e.Key, typeof(K)), e => (V)JavaVM.ToManaged(e.Value, typeof(V)))
                : null;

        public static System.IntPtr ToLocalJniHandle(IDictionary<K, V> map) => JavaVM.HandleOf(JavaVM.ToJava(map));
    }

    public static class JavaArray<T>
    {
        public static IList<T> FromJniHandle(System.IntPtr handle, JniHandleOwnership transfer) =>
            (IList<T>)JNIEnv.GetArray(handle, transfer, typeof(T));

        public static System.IntPtr ToLocalJniHandle(IList<T> items) =>
            items == null ? System.IntPtr.Zero
            : JavaVM.HandleOf(typeof(T) == typeof(byte) ? items.Cast<byte>().ToArray() : items.Select(i => JavaVM.ToJava(i)).ToArray());
    }
}
