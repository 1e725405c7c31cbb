// Stands in for Java.Lang.Class, Java.Lang.Integer and Java.Lang.IAutoCloseable (Mono.Android), which the bindings name.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Class", DoNotGenerateAcw = true)]
    public sealed class Class : Object
    {
        internal Class(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed class Integer : Object
    {
        /// <summary>
        /// Unlike Mono.Android's Integer, it has no int constructor or value accessors.
        /// </summary>
        internal Integer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/lang/AutoCloseable")]
    public interface IAutoCloseable : IJavaObject
    {
        void Close();
    }
}
