// Stands in for Android.Runtime.JNIEnv (Mono.Android): strings, arrays and references between managed code and
// the Java side (JavaSide.JavaVM). A reference is the object's one handle, so deleting it leaves the object be.
using System;
using Java.Interop;
using JavaSide;

namespace Android.Runtime
{
    public static class JNIEnv
    {
        public static IntPtr NewString(string text) => JavaVM.HandleOf(text);

        /// <summary>
        /// The transfer argument is ignored in this stub; in Mono.Android, TransferLocalRef or
        /// TransferGlobalRef also deletes the reference once the string has been read.
        /// </summary>
        public static string GetString(IntPtr value, JniHandleOwnership transfer) => (string)JavaVM.ObjectAt(value);

        public static void DeleteLocalRef(IntPtr jobject) { }

        public static IntPtr ToLocalJniHandle(IJavaObject value) => value?.Handle ?? IntPtr.Zero;

        public static IntPtr NewArray(byte[] array) => array == null ? IntPtr.Zero : JavaVM.HandleOf(array.Clone());

        public static IntPtr NewArray<T>(T[] array) => JavaVM.HandleOf(JavaVM.ToJava(array));

        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) =>
            JavaVM.ObjectAt(array_ptr) switch
            {
                null => null,
                byte[] bytes => (byte[])bytes.Clone(),
                var items => (Array)JavaVM.ToManaged(items, element_type.MakeArrayType()),
            };

        public static void CopyArray(IntPtr src, byte[] dest) => ((byte[])JavaVM.ObjectAt(src)).CopyTo(dest, 0);

        public static void CopyArray(byte[] src, IntPtr dest) => src.CopyTo((byte[])JavaVM.ObjectAt(dest), 0);

        public static void CopyArray<T>(IntPtr src, T[] dest) =>
            ((T[])JavaVM.ToManaged(JavaVM.ObjectAt(src), typeof(T[]))).CopyTo(dest, 0);

        public static string GetJniName(Type type) => JavaVM.JavaName(type);
    }
}
