/*
 * Connects the Java ExtendedHeader interface's parseHeader method to managed code in both
 * directions. When managed code calls ParseHeader on IExtendedHeaderInvoker, the buffer and length
 * go to the Java object implementing the interface. When Java calls parseHeader, n_ParseHeader
 * finds the managed IExtendedHeader paired with the Java object and forwards the same arguments to
 * it. Both directions resolve the method through the single static member table declared at the
 * end.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Client
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='co.garrotec.surge.client']/interface[@name='ExtendedHeader']"
    [global::Android.Runtime.Register("co/garrotec/surge/client/ExtendedHeader", DoNotGenerateAcw = true)]
    internal partial class IExtendedHeaderInvoker : global::Java.Lang.Object, global::CO.Garrotec.Surge.Client.IExtendedHeader
    {
        /// <summary>
        /// Raw handle of the Java interface type.
        /// </summary>
        static IntPtr java_class_ref
        {
            get
            {
                return _members_co_garrotec_surge_client_ExtendedHeader.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members_co_garrotec_surge_client_ExtendedHeader; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members_co_garrotec_surge_client_ExtendedHeader.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members_co_garrotec_surge_client_ExtendedHeader.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java handle that implements ExtendedHeader; transfer decides whether this
        /// wrapper takes over the passed reference.
        /// </summary>
        public IExtendedHeaderInvoker(nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>
        /// Cached delegate for the Java-to-managed path; it is built on the first request and
        /// reused afterwards.
        /// </summary>
        static Delegate? cb_parseHeader_Ljava_nio_ByteBuffer_I;
#pragma warning disable 0169
        /// <summary>
        /// CreateDelegate wraps n_ParseHeader so that a managed exception thrown inside it is
        /// carried back to Java instead of escaping the native call.
        /// </summary>
        static Delegate GetParseHeader_Ljava_nio_ByteBuffer_IHandler()
        {
            if (cb_parseHeader_Ljava_nio_ByteBuffer_I is null)
                cb_parseHeader_Ljava_nio_ByteBuffer_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_V)n_ParseHeader_Ljava_nio_ByteBuffer_I);
            return cb_parseHeader_Ljava_nio_ByteBuffer_I;
        }

        static void n_ParseHeader_Ljava_nio_ByteBuffer_I(nint jnienv, nint native__this, nint native_buffer, int length)
        {
            // DoNotTransfer is used because both references belong to the Java caller, so these
            // wrappers must not release them.
            var __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.IExtendedHeader>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var buffer = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer>(native_buffer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.ParseHeader(buffer, length);
        }
#pragma warning restore 0169

        public unsafe void ParseHeader(global::Java.Nio.ByteBuffer? buffer, int length)
        {
            const string __id = "parseHeader.(Ljava/nio/ByteBuffer;I)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null buffer is sent as a Java null. length is passed unchanged, with no check
                // against the buffer's size.
                __args[0] = new JniArgumentValue((buffer == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)buffer).Handle);
                __args[1] = new JniArgumentValue(length);
                // The abstract call is dispatched virtually, so it reaches whichever Java class
                // implements the interface.
                _members_co_garrotec_surge_client_ExtendedHeader.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps buffer alive until Java returns, because only its raw handle was passed.
                global::System.GC.KeepAlive(buffer);
            }
        }

        /// <summary>
        /// Member table bound to the Java interface by its JNI name.
        /// </summary>
        static readonly JniPeerMembers _members_co_garrotec_surge_client_ExtendedHeader = new XAPeerMembers("co/garrotec/surge/client/ExtendedHeader", typeof(IExtendedHeaderInvoker));
    }
}
