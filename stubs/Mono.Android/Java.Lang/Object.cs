// Stands in for Java.Lang.Object (Mono.Android): the managed peer of a Java object. One made by a bound
// constructor or by GetObject wraps the Java object at its handle; one made in C# (new, the parameterless
// constructor) gets its Java object when its Handle is first needed, and Java's calls on that object reach it
// through its registered interface members (JavaSide.PeerObject). Subclasses that need no Java side just derive.
using System;
using Android.Runtime;
using Java.Interop;
using JavaSide;

namespace Java.Lang
{
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public class Object : IJavaObject, IJavaPeerable, IDisposable
    {
        private static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));
        private IntPtr handle;
        private bool madeInCSharp;

        public Object() { madeInCSharp = true; }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle(handle, transfer);
        }

        public IntPtr Handle
        {
            get
            {
                if (handle == IntPtr.Zero && madeInCSharp)
                    lock (_members)
                        if (handle == IntPtr.Zero && madeInCSharp)
                        {
                            handle = JavaVM.NewPeerObject(this);
                            madeInCSharp = false;
                        }
                return handle;
            }
        }

        public JniObjectReference PeerReference => new(Handle);

        public virtual JniPeerMembers JniPeerMembers => _members;

        protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected virtual Type ThresholdType => _members.ManagedPeerType;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = value;
            madeInCSharp = false;
            JavaVM.Attach(value, this);
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
            (T)JavaVM.PeerOf(handle, typeof(T));

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
            GetObject<T>(handle, transfer);

        public void Dispose()
        {
            Dispose(true);
            JavaVM.Detach(handle, this);
            handle = IntPtr.Zero;
            madeInCSharp = false;
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing) { }

        /// <summary>A bound object answers with its Java toString(); one made in C# with its managed type.</summary>
        public override string ToString() =>
            handle != IntPtr.Zero && JavaVM.ObjectAt(handle) is JavaObject java and not PeerObject
                ? (string)JavaVM.Call(java, "toString.()Ljava/lang/String;")
                : base.ToString();
    }
}
