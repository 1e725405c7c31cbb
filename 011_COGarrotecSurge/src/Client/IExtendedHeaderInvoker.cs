/*
 * Lets managed code call parseHeader on a Java object that implements
 * co.garrotec.surge.client.ExtendedHeader, and passes Java-side parseHeader calls back into a
 * managed IExtendedHeader. The constructor first checks the handle against the interface type. It
 * then keeps a global reference to the object's own runtime class, which is used to find the
 * method ID and is released in Dispose. Outbound calls go through ParseHeader, and inbound calls
 * arrive at n_ParseHeader_Ljava_nio_ByteBuffer_I, which resolves both peers and forwards.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Java.Nio;

namespace CO.Garrotec.Surge.Client
{
    [Register ("co/garrotec/surge/client/ExtendedHeader", DoNotGenerateAcw = true)]
    internal class IExtendedHeaderInvoker : global::Java.Lang.Object, IExtendedHeader
    {
        /// <summary>
        /// Peer member table for the interface name; java_class_ref reads the interface's class
        /// handle from it for the type check in Validate.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/client/ExtendedHeader", typeof (IExtendedHeaderInvoker));

        static IntPtr java_class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Unlike the interface class in _members, this returns the concrete object's class
            // held in class_ref.
            get { return class_ref; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        IntPtr class_ref;

        public static IExtendedHeader GetObject (IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<IExtendedHeader> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Validate runs inside the base constructor call, so a handle of the wrong Java type
            // throws before any wrapper state exists.
            if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'co.garrotec.surge.client.ExtendedHeader'.");
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Zeroing class_ref after the delete means a second Dispose does not delete the same
            // global reference again.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef (class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }

        public IExtendedHeaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
        {
            // The class comes back as a local reference, so it is promoted to a global one that
            // outlives the current JNI frame, and the local reference is freed at once.
            IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
            class_ref = JNIEnv.NewGlobalRef (local_ref);
            JNIEnv.DeleteLocalRef (local_ref);
        }

        static Delegate cb_parseHeader_Ljava_nio_ByteBuffer_I;

        static Delegate GetParseHeader_Ljava_nio_ByteBuffer_IHandler ()
        {
            // Built once and held in a static field, so one wrapped delegate is kept alive and
            // reused for every call.
            if (cb_parseHeader_Ljava_nio_ByteBuffer_I == null)
                cb_parseHeader_Ljava_nio_ByteBuffer_I = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPLI_V (n_ParseHeader_Ljava_nio_ByteBuffer_I));
            return cb_parseHeader_Ljava_nio_ByteBuffer_I;
        }

        static void n_ParseHeader_Ljava_nio_ByteBuffer_I (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer, int length)
        {
            // DoNotTransfer is used for both handles because the Java caller still owns those
            // references.
            var __this = global::Java.Lang.Object.GetObject<IExtendedHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var buffer = global::Java.Lang.Object.GetObject<ByteBuffer> (native_buffer, JniHandleOwnership.DoNotTransfer);
            __this.ParseHeader (buffer, length);
        }

        IntPtr id_parseHeader_Ljava_nio_ByteBuffer_I;

        public unsafe void ParseHeader (ByteBuffer buffer, int length)
        {
            // The method ID is looked up lazily against the instance's runtime class and cached
            // per invoker.
            if (id_parseHeader_Ljava_nio_ByteBuffer_I == IntPtr.Zero)
                id_parseHeader_Ljava_nio_ByteBuffer_I = JNIEnv.GetMethodID (class_ref, "parseHeader", "(Ljava/nio/ByteBuffer;I)V");
            JValue* __args = stackalloc JValue[2];
            // A null buffer is passed as a null JNI reference.
            __args[0] = new JValue ((buffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
            __args[1] = new JValue (length);
            JNIEnv.CallVoidMethod (Handle, id_parseHeader_Ljava_nio_ByteBuffer_I, __args);
        }
    }
}
