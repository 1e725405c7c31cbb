/*
 * Connects the Java RtspClientDelegate callback interface to managed code in both directions.
 * Managed calls on IRtspClientDelegateInvoker reach a Java implementation, and Java calls reach a
 * managed IRtspClientDelegate through the static n_ methods. There are five callbacks: two timeout
 * notices that carry no data, an audio frame and an extended header each passed as a ByteBuffer
 * and a length, and a video frame passed as a buffer with width, height, presentation time and
 * duration. Every callback follows the same pattern. A lazily built, cached delegate handles the
 * Java-to-managed path, and a managed method packs the arguments and makes an abstract JNI call
 * resolved through the single static member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Client
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='co.garrotec.surge.client']/interface[@name='RtspClientDelegate']"
    [global::Android.Runtime.Register("co/garrotec/surge/client/RtspClientDelegate", DoNotGenerateAcw = true)]
    internal partial class IRtspClientDelegateInvoker : global::Java.Lang.Object, global::CO.Garrotec.Surge.Client.IRtspClientDelegate
    {
        static IntPtr java_class_ref
        {
            get
            {
                return _members_co_garrotec_surge_client_RtspClientDelegate.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members_co_garrotec_surge_client_RtspClientDelegate; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members_co_garrotec_surge_client_RtspClientDelegate.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members_co_garrotec_surge_client_RtspClientDelegate.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java handle that implements RtspClientDelegate; transfer decides whether this
        /// wrapper takes over the passed reference.
        /// </summary>
        public IRtspClientDelegateInvoker(nint handle, global::Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        /// <summary>
        /// Stays null until the getter below first runs, and is reused after that.
        /// </summary>
        static Delegate? cb_clientDidTimeout;
#pragma warning disable 0169
        /// <summary>
        /// The delegate wraps n_ClientDidTimeout so that managed exceptions are carried back to
        /// Java.
        /// </summary>
        static Delegate GetClientDidTimeoutHandler()
        {
            if (cb_clientDidTimeout is null)
                cb_clientDidTimeout = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_ClientDidTimeout);
            return cb_clientDidTimeout;
        }

        static void n_ClientDidTimeout(nint jnienv, nint native__this)
        {
            // Finds the managed object paired with the Java this without taking over its
            // reference. The ! only silences the nullability warning and does not check for null.
            var __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.IRtspClientDelegate>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.ClientDidTimeout();
        }
#pragma warning restore 0169

        public unsafe void ClientDidTimeout()
        {
            const string __id = "clientDidTimeout.()V";
            try
            {
                // There are no arguments, hence null; the virtual call reaches the implementing
                // Java class.
                _members_co_garrotec_surge_client_RtspClientDelegate.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        static Delegate? cb_clientReceivedAudioFrame_Ljava_nio_ByteBuffer_I;
#pragma warning disable 0169
        /// <summary>
        /// Uses the same lazy caching as clientDidTimeout, here for clientReceivedAudioFrame.
        /// </summary>
        static Delegate GetClientReceivedAudioFrame_Ljava_nio_ByteBuffer_IHandler()
        {
            if (cb_clientReceivedAudioFrame_Ljava_nio_ByteBuffer_I is null)
                cb_clientReceivedAudioFrame_Ljava_nio_ByteBuffer_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_V)n_ClientReceivedAudioFrame_Ljava_nio_ByteBuffer_I);
            return cb_clientReceivedAudioFrame_Ljava_nio_ByteBuffer_I;
        }

        static void n_ClientReceivedAudioFrame_Ljava_nio_ByteBuffer_I(nint jnienv, nint native__this, nint native_buffer, int length)
        {
            var __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.IRtspClientDelegate>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // The buffer wrapper does not own the Java reference, which stays with the Java caller
            // for the length of the callback.
            var buffer = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer>(native_buffer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.ClientReceivedAudioFrame(buffer, length);
        }
#pragma warning restore 0169

        /// <summary>
        /// Although buffer is declared non-null, a null is still sent as a Java null rather than
        /// rejected.
        /// </summary>
        public unsafe void ClientReceivedAudioFrame(global::Java.Nio.ByteBuffer buffer, int length)
        {
            const string __id = "clientReceivedAudioFrame.(Ljava/nio/ByteBuffer;I)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((buffer == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)buffer).Handle);
                // length is passed as given; nothing here relates it to the buffer's capacity or
                // position.
                __args[1] = new JniArgumentValue(length);
                _members_co_garrotec_surge_client_RtspClientDelegate.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the buffer alive until the Java call returns, because only its raw handle
                // was passed.
                global::System.GC.KeepAlive(buffer);
            }
        }

        static Delegate? cb_clientReceivedExtendedHeader_Ljava_nio_ByteBuffer_I;
#pragma warning disable 0169
        /// <summary>
        /// Uses the same lazy caching, for clientReceivedExtendedHeader.
        /// </summary>
        static Delegate GetClientReceivedExtendedHeader_Ljava_nio_ByteBuffer_IHandler()
        {
            if (cb_clientReceivedExtendedHeader_Ljava_nio_ByteBuffer_I is null)
                cb_clientReceivedExtendedHeader_Ljava_nio_ByteBuffer_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_V)n_ClientReceivedExtendedHeader_Ljava_nio_ByteBuffer_I);
            return cb_clientReceivedExtendedHeader_Ljava_nio_ByteBuffer_I;
        }

        static void n_ClientReceivedExtendedHeader_Ljava_nio_ByteBuffer_I(nint jnienv, nint native__this, nint native_buffer, int length)
        {
            var __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.IRtspClientDelegate>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var buffer = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer>(native_buffer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // Forwards the header buffer and length to the managed implementation unchanged.
            __this.ClientReceivedExtendedHeader(buffer, length);
        }
#pragma warning restore 0169

        public unsafe void ClientReceivedExtendedHeader(global::Java.Nio.ByteBuffer buffer, int length)
        {
            const string __id = "clientReceivedExtendedHeader.(Ljava/nio/ByteBuffer;I)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((buffer == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)buffer).Handle);
                __args[1] = new JniArgumentValue(length);
                _members_co_garrotec_surge_client_RtspClientDelegate.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps the buffer alive for the length of the Java call.
                global::System.GC.KeepAlive(buffer);
            }
        }

        static Delegate? cb_clientReceivedFrame_Ljava_nio_ByteBuffer_IIII;
#pragma warning disable 0169
        /// <summary>
        /// Uses the same lazy caching, for clientReceivedFrame, whose delegate type takes one
        /// reference and four ints.
        /// </summary>
        static Delegate GetClientReceivedFrame_Ljava_nio_ByteBuffer_IIIIHandler()
        {
            if (cb_clientReceivedFrame_Ljava_nio_ByteBuffer_IIII is null)
                cb_clientReceivedFrame_Ljava_nio_ByteBuffer_IIII = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLIIII_V)n_ClientReceivedFrame_Ljava_nio_ByteBuffer_IIII);
            return cb_clientReceivedFrame_Ljava_nio_ByteBuffer_IIII;
        }

        /// <summary>
        /// Java supplies the four ints in signature order: width, height, presentationTime,
        /// duration. Swapping any two names here would silently mix up the values.
        /// </summary>
        static void n_ClientReceivedFrame_Ljava_nio_ByteBuffer_IIII(nint jnienv, nint native__this, nint native_frameBuffer, int width, int height, int presentationTime, int duration)
        {
            var __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.IRtspClientDelegate>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            var frameBuffer = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer>(native_frameBuffer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.ClientReceivedFrame(frameBuffer, width, height, presentationTime, duration);
        }
#pragma warning restore 0169

        public unsafe void ClientReceivedFrame(global::Java.Nio.ByteBuffer frameBuffer, int width, int height, int presentationTime, int duration)
        {
            const string __id = "clientReceivedFrame.(Ljava/nio/ByteBuffer;IIII)V";
            try
            {
                // There are five slots, the frame buffer handle followed by the four ints,
                // matching (Ljava/nio/ByteBuffer;IIII)V.
                JniArgumentValue* __args = stackalloc JniArgumentValue[5];
                __args[0] = new JniArgumentValue((frameBuffer == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)frameBuffer).Handle);
                __args[1] = new JniArgumentValue(width);
                __args[2] = new JniArgumentValue(height);
                __args[3] = new JniArgumentValue(presentationTime);
                __args[4] = new JniArgumentValue(duration);
                _members_co_garrotec_surge_client_RtspClientDelegate.InstanceMethods.InvokeAbstractVoidMethod(__id, this, __args);
            }
            finally
            {
                // Keeps frameBuffer alive until Java returns.
                global::System.GC.KeepAlive(frameBuffer);
            }
        }

        static Delegate? cb_clientUdpConnectionDidTimeout;
#pragma warning disable 0169
        /// <summary>
        /// Uses the same lazy caching, for clientUdpConnectionDidTimeout.
        /// </summary>
        static Delegate GetClientUdpConnectionDidTimeoutHandler()
        {
            if (cb_clientUdpConnectionDidTimeout is null)
                cb_clientUdpConnectionDidTimeout = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V)n_ClientUdpConnectionDidTimeout);
            return cb_clientUdpConnectionDidTimeout;
        }

        static void n_ClientUdpConnectionDidTimeout(nint jnienv, nint native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.IRtspClientDelegate>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // A timeout notice with no data, forwarded just as ClientDidTimeout is.
            __this.ClientUdpConnectionDidTimeout();
        }
#pragma warning restore 0169

        public unsafe void ClientUdpConnectionDidTimeout()
        {
            const string __id = "clientUdpConnectionDidTimeout.()V";
            try
            {
                // Works like ClientDidTimeout but uses its own id, so the two timeouts stay
                // distinct on the Java side.
                _members_co_garrotec_surge_client_RtspClientDelegate.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Member table bound to the Java interface by its JNI name, shared by all five callbacks.
        /// </summary>
        static readonly JniPeerMembers _members_co_garrotec_surge_client_RtspClientDelegate = new XAPeerMembers("co/garrotec/surge/client/RtspClientDelegate", typeof(IRtspClientDelegateInvoker));
    }
}
