// Stands in for Java.Interop.JniArgumentValue: one argument of a JNI call (the JNI jvalue union).
using System;

namespace Java.Interop
{
    public readonly struct JniArgumentValue
    {
        public JniArgumentValue(bool value) { Value = value ? 1 : 0; }
        public JniArgumentValue(int value) { Value = value; }
        public JniArgumentValue(long value) { Value = value; }
        public JniArgumentValue(IntPtr value) { Value = (long)value; }

        /// <summary>The raw jvalue: a boolean, int or long, or an object handle.</summary>
        public long Value { get; }
    }
}
