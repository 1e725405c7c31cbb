// Stands in for Java.Lang.Throwable and Java.Lang.Exception (Mono.Android): managed exceptions with a Java object behind them.
using System;
using Android.Runtime;
using Java.Interop;
using JavaSide;

namespace Java.Lang
{
    [Register("java/lang/Throwable", DoNotGenerateAcw = true)]
    public class Throwable : System.Exception, IJavaObject, IJavaPeerable
    {
        private IntPtr handle;

        public Throwable() { }
        public Throwable(string message) : base(message) { }
        /// <summary>
        /// Ignores transfer, unlike Mono.Android, which uses it to decide whether the incoming JNI
        /// reference is kept or released.
        /// </summary>
        public Throwable(IntPtr handle, JniHandleOwnership transfer) { this.handle = handle; JavaVM.Attach(handle, this); }

        public IntPtr Handle
        {
            get
            {
                lock (this)
                    return handle != IntPtr.Zero ? handle : handle = JavaVM.NewPeerObject(this);
            }
        }

        public JniObjectReference PeerReference => new(Handle);

        public void Dispose() => JavaVM.Detach(handle, this);
    }

    [Register("java/lang/Exception", DoNotGenerateAcw = true)]
    public class Exception : Throwable
    {
        public Exception() { }
        public Exception(string message) : base(message) { }
        public Exception(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }
}
