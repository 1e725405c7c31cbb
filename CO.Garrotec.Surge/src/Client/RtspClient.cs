/*
 * Exposes a Java RTSP client to managed code: each property and method forwards to the Java method
 * named in its Register attribute through the static _members table, which caches the class and
 * method IDs. A client is created with an optional delegate and configured through properties and
 * setters for transport, buffering, timeout, TLS, credentials, authenticators and time range. It
 * is then driven by Connect and the request methods, most of which report their outcome through a
 * callback instead of a return value. Managed arguments become JNI handles or local string
 * references for the length of each call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Client
{
    [Register("co/garrotec/surge/client/RtspClient", DoNotGenerateAcw = true)]
    public sealed class RtspClient : global::Java.Lang.Object, global::Java.Lang.IAutoCloseable
    {
        /// <summary>
        /// Binds to the Java class by its JNI name; the method IDs are cached and looked up by the
        /// name.signature strings in each member below, so a string that does not match the Java
        /// class fails when that member is first called.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("co/garrotec/surge/client/RtspClient", typeof(RtspClient));

        internal static IntPtr class_ref
        {
            // JNI class handle taken from the cached peer type, reachable by other types in this
            // assembly.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // Both threshold members report this wrapper's own Java class and managed type to the
            // Java.Lang.Object base.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java client handle, for example one handed back from a Java call;
        /// transfer says whether this peer takes over that reference.
        /// </summary>
        internal RtspClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public unsafe global::CO.Garrotec.Surge.Diagnostics.RtpPacketBufferInfo? DiagnosticsOnPacketLoss
        {
            [Register("getDiagnosticsOnPacketLoss", "()Lco/garrotec/surge/diagnostics/RtpPacketBufferInfo;", "")]
            get
            {
                const string __id = "getDiagnosticsOnPacketLoss.()Lco/garrotec/surge/diagnostics/RtpPacketBufferInfo;";

                // Each read asks the Java object again and returns a managed peer for the buffer
                // information it holds at that moment; nothing is cached on the managed side.
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Diagnostics.RtpPacketBufferInfo>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Getter and setter are separate JNI calls; the value lives only in the Java object, so a
        /// read after a write returns whatever the Java setter stored.
        /// </summary>
        public unsafe bool InterleavedTransport
        {
            [Register("isInterleavedTransport", "()Z", "")]
            get
            {
                const string __id = "isInterleavedTransport.()Z";

                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
            }
            [Register("setInterleavedTransport", "(Z)V", "")]
            set
            {
                const string __id = "setInterleavedTransport.(Z)V";

                // A one-slot argument array on the stack carries the bool as a JNI jboolean
                // without a heap allocation.
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Follows the same pattern as InterleavedTransport: the flag is stored and read only on
        /// the Java side.
        /// </summary>
        public unsafe bool JitterDelayEnabled
        {
            [Register("isJitterDelayEnabled", "()Z", "")]
            get
            {
                const string __id = "isJitterDelayEnabled.()Z";

                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
            }
            [Register("setJitterDelayEnabled", "(Z)V", "")]
            set
            {
                const string __id = "setJitterDelayEnabled.(Z)V";

                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Read and written as a 32-bit Java int (signature I); the value is passed unchanged, so
        /// its unit and accepted range are decided by the Java methods.
        /// </summary>
        public unsafe int PacketBufferDelay
        {
            [Register("getPacketBufferDelay", "()I", "")]
            get
            {
                const string __id = "getPacketBufferDelay.()I";

                return _members.InstanceMethods.InvokeNonvirtualInt32Method(__id, this, null);
            }
            [Register("setPacketBufferDelay", "(I)V", "")]
            set
            {
                const string __id = "setPacketBufferDelay.(I)V";

                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// Signature J is a Java long, which maps to a 64-bit C# long, so the full range passes
        /// through without narrowing.
        /// </summary>
        public unsafe long RtspTimeout
        {
            [Register("getRtspTimeout", "()J", "")]
            get
            {
                const string __id = "getRtspTimeout.()J";

                return _members.InstanceMethods.InvokeNonvirtualInt64Method(__id, this, null);
            }
            [Register("setRtspTimeout", "(J)V", "")]
            set
            {
                const string __id = "setRtspTimeout.(J)V";

                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
        }

        /// <summary>
        /// The related self-signed setting is exposed below as a setter method and a separate query
        /// method rather than as a property.
        /// </summary>
        public unsafe bool TLSCertificateValidationEnabled
        {
            [Register("isTLSCertificateValidationEnabled", "()Z", "")]
            get
            {
                const string __id = "isTLSCertificateValidationEnabled.()Z";

                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
            }
            [Register("setTLSCertificateValidationEnabled", "(Z)V", "")]
            set
            {
                const string __id = "setTLSCertificateValidationEnabled.(Z)V";

                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
        }

        [Register(".ctor", "(Lco/garrotec/surge/client/RtspClientDelegate;)V", "")]
        public unsafe RtspClient(CO.Garrotec.Surge.Client.IRtspClientDelegate? @delegate)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means a Java object is already bound to this peer, so a second one
            // must not be created.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                var __args = stackalloc JniArgumentValue[1];
                // A null delegate goes to Java as a null reference; a non-null delegate that is
                // not a Java.Lang.Object makes the cast throw InvalidCastException before any Java
                // object exists.
                __args[0] = new JniArgumentValue(@delegate == null ? IntPtr.Zero : ((global::Java.Lang.Object)@delegate).Handle);
                // StartCreateInstance creates the Java object with this constructor signature and
                // returns a local reference; SetHandle makes it this peer's handle and
                // FinishCreateInstance then completes construction, so the three calls must stay
                // in this order.
                var __rm = _members.InstanceMethods.StartCreateInstance("(Lco/garrotec/surge/client/RtspClientDelegate;)V", ((object)this).GetType(), __args);
                SetHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Lco/garrotec/surge/client/RtspClientDelegate;)V", this, __args);
            }
            finally
            {
                // Keeps the delegate's managed peer reachable until the Java constructor has
                // returned, so its handle stays valid while Java reads it.
                global::System.GC.KeepAlive(@delegate);
            }
        }

        [Register("addAuthenticator", "(Lco/garrotec/surge/authentication/SurgeAuthenticator;)V", "")]
        public unsafe void AddAuthenticator(global::CO.Garrotec.Surge.Authentication.ISurgeAuthenticator? authenticator)
        {
            const string __id = "addAuthenticator.(Lco/garrotec/surge/authentication/SurgeAuthenticator;)V";

            try
            {
                var __args = stackalloc JniArgumentValue[1];
                // Null becomes a JNI null reference; an authenticator that is not a
                // Java.Lang.Object makes the cast throw before any JNI call.
                __args[0] = new JniArgumentValue(authenticator == null ? IntPtr.Zero : ((global::Java.Lang.Object)authenticator).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // GC.KeepAlive stops the authenticator from being collected, and its handle from
                // being released, while the Java call is still running.
                global::System.GC.KeepAlive(authenticator);
            }
        }

        [Register("close", "()V", "")]
        public unsafe void Close()
        {
            const string __id = "close.()V";

            try
            {

                // Unlike the other members, close goes through InvokeAbstractVoidMethod, which
                // dispatches on the Java object's runtime class; this method fulfils the
                // IAutoCloseable contract.
                _members.InstanceMethods.InvokeAbstractVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        [Register("connect", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lco/garrotec/surge/callbacks/BooleanCallback;)V", "")]
        public unsafe void Connect(string? url, string? username, string? password, global::CO.Garrotec.Surge.Callbacks.IBooleanCallback? callback)
        {
            const string __id = "connect.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Lco/garrotec/surge/callbacks/BooleanCallback;)V";

            // Each string becomes a new Java string held by a local reference; the finally block
            // deletes all three even if the call throws, so repeated connects do not fill the JNI
            // local reference table.
            var native_url = JNIEnv.NewString(url);
            var native_username = JNIEnv.NewString(username);
            var native_password = JNIEnv.NewString(password);
            try
            {
                var __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(native_url);
                __args[1] = new JniArgumentValue(native_username);
                __args[2] = new JniArgumentValue(native_password);
                // Connect returns nothing, so the outcome can reach the caller only through this
                // BooleanCallback.
                __args[3] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((global::Java.Lang.Object)callback).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_url);
                JNIEnv.DeleteLocalRef(native_username);
                JNIEnv.DeleteLocalRef(native_password);
                // Only the callback needs GC.KeepAlive: the strings were already copied into Java
                // strings, and those references are freed just above.
                global::System.GC.KeepAlive(callback);
            }
        }

        [Register("copyConfiguration", "(Lco/garrotec/surge/client/RtspClient;)V", "")]
        public unsafe void CopyConfiguration(global::CO.Garrotec.Surge.Client.RtspClient? oldClient)
        {
            const string __id = "copyConfiguration.(Lco/garrotec/surge/client/RtspClient;)V";

            try
            {
                var __args = stackalloc JniArgumentValue[1];
                // The (object) cast makes the null test a plain reference comparison that bypasses
                // any == operator the type may define; the other client is passed by its Java
                // handle.
                __args[0] = new JniArgumentValue((object)oldClient == null ? IntPtr.Zero : ((global::Java.Lang.Object)oldClient).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(oldClient);
            }
        }

        /// <summary>
        /// Forwards describe with the callback handle. Like Options, KeepAlive, the callback forms
        /// of Play, Pause and TearDown, and both setup methods, it delivers its reply through an
        /// IResponseCallback rather than a return value.
        /// </summary>
        [Register("describe", "(Lco/garrotec/surge/callbacks/ResponseCallback;)V", "")]
        public unsafe void Describe(global::CO.Garrotec.Surge.Callbacks.IResponseCallback? callback)
        {
            const string __id = "describe.(Lco/garrotec/surge/callbacks/ResponseCallback;)V";

            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((global::Java.Lang.Object)callback).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(callback);
            }
        }

        [Register("disconnect", "()V", "")]
        public unsafe void Disconnect()
        {
            // Takes no arguments, so no argument array is built and null is passed in its place.
            const string __id = "disconnect.()V";

            try
            {

                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Forwards the Java keepAlive method; it has nothing to do with the GC.KeepAlive calls in
        /// the finally blocks, which only keep managed objects reachable.
        /// </summary>
        [Register("keepAlive", "(Lco/garrotec/surge/callbacks/ResponseCallback;)V", "")]
        public unsafe void KeepAlive(global::CO.Garrotec.Surge.Callbacks.IResponseCallback? callback)
        {
            const string __id = "keepAlive.(Lco/garrotec/surge/callbacks/ResponseCallback;)V";

            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((global::Java.Lang.Object)callback).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(callback);
            }
        }

        /// <summary>
        /// Same shape as Describe, aimed at the Java options method.
        /// </summary>
        [Register("options", "(Lco/garrotec/surge/callbacks/ResponseCallback;)V", "")]
        public unsafe void Options(global::CO.Garrotec.Surge.Callbacks.IResponseCallback? callback)
        {
            const string __id = "options.(Lco/garrotec/surge/callbacks/ResponseCallback;)V";

            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((global::Java.Lang.Object)callback).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(callback);
            }
        }

        /// <summary>
        /// Pause, Play and TearDown each have two Java overloads that differ only in signature;
        /// this ()V form sends no callback and returns nothing.
        /// </summary>
        [Register("pause", "()V", "")]
        public unsafe void Pause()
        {
            const string __id = "pause.()V";

            try
            {

                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Method IDs are cached under the full signature, so this overload and the no-argument one
        /// resolve to different Java methods.
        /// </summary>
        [Register("pause", "(Lco/garrotec/surge/callbacks/ResponseCallback;)V", "")]
        public unsafe void Pause(global::CO.Garrotec.Surge.Callbacks.IResponseCallback? callback)
        {
            const string __id = "pause.(Lco/garrotec/surge/callbacks/ResponseCallback;)V";

            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((global::Java.Lang.Object)callback).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(callback);
            }
        }

        /// <summary>
        /// No-callback overload of play, matching the ()V form of Pause.
        /// </summary>
        [Register("play", "()V", "")]
        public unsafe void Play()
        {
            const string __id = "play.()V";

            try
            {

                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        [Register("play", "(Lco/garrotec/surge/callbacks/ResponseCallback;)V", "")]
        public unsafe void Play(global::CO.Garrotec.Surge.Callbacks.IResponseCallback? callback)
        {
            const string __id = "play.(Lco/garrotec/surge/callbacks/ResponseCallback;)V";

            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((global::Java.Lang.Object)callback).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(callback);
            }
        }

        /// <summary>
        /// RemoveAuthenticator has two overloads: this one passes the object's handle, and the one
        /// below passes a position.
        /// </summary>
        [Register("removeAuthenticator", "(Lco/garrotec/surge/authentication/SurgeAuthenticator;)V", "")]
        public unsafe void RemoveAuthenticator(global::CO.Garrotec.Surge.Authentication.ISurgeAuthenticator? authenticator)
        {
            const string __id = "removeAuthenticator.(Lco/garrotec/surge/authentication/SurgeAuthenticator;)V";

            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(authenticator == null ? IntPtr.Zero : ((global::Java.Lang.Object)authenticator).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(authenticator);
            }
        }

        [Register("removeAuthenticator", "(I)V", "")]
        public unsafe void RemoveAuthenticator(int index)
        {
            const string __id = "removeAuthenticator.(I)V";

            var __args = stackalloc JniArgumentValue[1];
            // The index is sent unchanged as a 32-bit Java int with no range check on the managed
            // side, so an out-of-range index is handled by the Java method.
            __args[0] = new JniArgumentValue(index);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
        }

        [Register("setCredentials", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe void SetCredentials(string? username, string? password)
        {
            const string __id = "setCredentials.(Ljava/lang/String;Ljava/lang/String;)V";

            // Both strings are copied into new Java strings. No GC.KeepAlive is needed because no
            // managed peer's handle is passed, and the finally block deletes the local references.
            var native_username = JNIEnv.NewString(username);
            var native_password = JNIEnv.NewString(password);
            try
            {
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_username);
                __args[1] = new JniArgumentValue(native_password);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_username);
                JNIEnv.DeleteLocalRef(native_password);
            }
        }

        [Register("setDelegate", "(Lco/garrotec/surge/client/RtspClientDelegate;)V", "")]
        public unsafe void SetDelegate(global::CO.Garrotec.Surge.Client.IRtspClientDelegate? @delegate)
        {
            const string __id = "setDelegate.(Lco/garrotec/surge/client/RtspClientDelegate;)V";

            try
            {
                var __args = stackalloc JniArgumentValue[1];
                // Hands the delegate to the Java setDelegate method, which takes the same type as
                // the constructor; null goes over as a JNI null reference.
                __args[0] = new JniArgumentValue(@delegate == null ? IntPtr.Zero : ((global::Java.Lang.Object)@delegate).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(@delegate);
            }
        }

        [Register("setEndTime", "(Ljava/util/Date;)V", "")]
        public unsafe void SetEndTime(global::Java.Util.Date? endtime)
        {
            const string __id = "setEndTime.(Ljava/util/Date;)V";

            try
            {
                var __args = stackalloc JniArgumentValue[1];
                // java.util.Date is itself a Java.Lang.Object, so after the null test its handle
                // is passed directly.
                __args[0] = new JniArgumentValue((object)endtime == null ? IntPtr.Zero : ((global::Java.Lang.Object)endtime).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(endtime);
            }
        }

        [Register("setStartTime", "(Ljava/util/Date;)V", "")]
        public unsafe void SetStartTime(global::Java.Util.Date? startTime)
        {
            const string __id = "setStartTime.(Ljava/util/Date;)V";

            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((object)startTime == null ? IntPtr.Zero : ((global::Java.Lang.Object)startTime).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(startTime);
            }
        }

        [Register("setTLSSelfSignedCertsAllowed", "(Z)V", "")]
        public unsafe void SetTLSSelfSignedCertsAllowed(bool tlsSelfSignedCertsAllowed)
        {
            const string __id = "setTLSSelfSignedCertsAllowed.(Z)V";

            var __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(tlsSelfSignedCertsAllowed);
            // Setter paired with the TlsSelfSignedCertsAllowed query at the end of this class; the
            // flag travels as a jboolean and no managed-side copy is kept.
            _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
        }

        [Register("setTLSTrustedCertificate", "(Ljava/lang/String;)V", "")]
        public unsafe void SetTLSTrustedCertificate(string? fileUrl)
        {
            const string __id = "setTLSTrustedCertificate.(Ljava/lang/String;)V";

            // The path or URL is copied into a Java string as is; it is not checked here and is
            // interpreted by the Java method.
            var native_fileUrl = JNIEnv.NewString(fileUrl);
            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_fileUrl);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(native_fileUrl);
            }
        }

        [Register("setTimeRange", "(Ljava/util/Date;Ljava/util/Date;)V", "")]
        public unsafe void SetTimeRange(global::Java.Util.Date? startTime, global::Java.Util.Date? endtime)
        {
            const string __id = "setTimeRange.(Ljava/util/Date;Ljava/util/Date;)V";

            try
            {
                // Both bounds are sent in one call, each may be null on its own, and both dates
                // are kept reachable until the call returns.
                var __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((object)startTime == null ? IntPtr.Zero : ((global::Java.Lang.Object)startTime).Handle);
                __args[1] = new JniArgumentValue((object)endtime == null ? IntPtr.Zero : ((global::Java.Lang.Object)endtime).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(startTime);
                global::System.GC.KeepAlive(endtime);
            }
        }

        [Register("setupAudio", "(Lco/garrotec/surge/client/SessionDescriptionAudio;Lco/garrotec/surge/callbacks/ResponseCallback;)V", "")]
        public unsafe void SetupAudio(global::CO.Garrotec.Surge.Client.SessionDescriptionAudio? sessionDescription, global::CO.Garrotec.Surge.Callbacks.IResponseCallback? callback)
        {
            const string __id = "setupAudio.(Lco/garrotec/surge/client/SessionDescriptionAudio;Lco/garrotec/surge/callbacks/ResponseCallback;)V";

            try
            {
                var __args = stackalloc JniArgumentValue[2];
                // Each argument may be null on its own; the session description is sent as its
                // Java handle, alongside the callback that receives the reply.
                __args[0] = new JniArgumentValue((object)sessionDescription == null ? IntPtr.Zero : ((global::Java.Lang.Object)sessionDescription).Handle);
                __args[1] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((global::Java.Lang.Object)callback).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(sessionDescription);
                global::System.GC.KeepAlive(callback);
            }
        }

        [Register("setupVideo", "(Lco/garrotec/surge/client/SessionDescriptionVideo;Lco/garrotec/surge/callbacks/ResponseCallback;)V", "")]
        public unsafe void SetupVideo(global::CO.Garrotec.Surge.Client.SessionDescriptionVideo? sessionDescription, global::CO.Garrotec.Surge.Callbacks.IResponseCallback? callback)
        {
            const string __id = "setupVideo.(Lco/garrotec/surge/client/SessionDescriptionVideo;Lco/garrotec/surge/callbacks/ResponseCallback;)V";

            try
            {
                var __args = stackalloc JniArgumentValue[2];
                // Here Handle is read from sessionDescription directly, without the
                // Java.Lang.Object cast that SetupAudio uses.
                __args[0] = new JniArgumentValue((object)sessionDescription == null ? IntPtr.Zero : sessionDescription.Handle);
                __args[1] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((global::Java.Lang.Object)callback).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(sessionDescription);
                global::System.GC.KeepAlive(callback);
            }
        }

        [Register("tearDown", "()V", "")]
        public unsafe void TearDown()
        {
            // No-callback overload of tearDown; the callback form follows.
            const string __id = "tearDown.()V";

            try
            {

                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, null);
            }
            finally
            {
            }
        }

        [Register("tearDown", "(Lco/garrotec/surge/callbacks/ResponseCallback;)V", "")]
        public unsafe void TearDown(global::CO.Garrotec.Surge.Callbacks.IResponseCallback? callback)
        {
            const string __id = "tearDown.(Lco/garrotec/surge/callbacks/ResponseCallback;)V";

            try
            {
                var __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(callback == null ? IntPtr.Zero : ((global::Java.Lang.Object)callback).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(callback);
            }
        }

        [Register("tlsSelfSignedCertsAllowed", "()Z", "")]
        public unsafe bool TlsSelfSignedCertsAllowed()
        {
            const string __id = "tlsSelfSignedCertsAllowed.()Z";

            // Each call queries the Java object through its tlsSelfSignedCertsAllowed method
            // rather than reading a managed copy.
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod(__id, this, null);
        }
    }
}
