/*
 * Wraps a Java response object holding a status code, a header map and a body, so managed code can
 * build one or read it back. The public constructor turns the dictionary and string into JNI local
 * references, creates the Java object through the cached peer members, and frees those references
 * afterward. Each property getter calls the matching Java getter and converts the result into a
 * managed value. All calls share the static _members table, which caches the class and method IDs
 * by signature.
 */
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Client
{
    [global::Android.Runtime.Register("co/garrotec/surge/client/Response", DoNotGenerateAcw = true)]
    public class Response : global::Java.Lang.Object
    {
        /// <summary>
        /// Resolves the Java class by its JNI name and caches method IDs, which the members below
        /// look up by their name.signature strings.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("co/garrotec/surge/client/Response", typeof(Response));

        internal static global::System.IntPtr class_ref
        {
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
        protected override global::System.IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists; transfer says whether
        /// this peer takes ownership of the passed reference.
        /// </summary>
        protected Response(global::System.IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(ILjava/util/Map;Ljava/lang/String;)V", "")]
        public unsafe Response(int statusCode, global::System.Collections.Generic.IDictionary<string, string>? headers, string? body) : base(global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(ILjava/util/Map;Ljava/lang/String;)V";

            // A nonzero handle means this peer is already bound to a Java object, so creating a
            // second one here is skipped.
            if (this.Handle != global::System.IntPtr.Zero)
                return;

            // Headers and body become Java objects held by local references, which the finally
            // block releases even if construction throws.
            global::System.IntPtr native_headers = Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(headers);
            global::System.IntPtr native_body = global::Android.Runtime.JNIEnv.NewString(body)
;
            try
            {
                var __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(statusCode);
                __args[1] = new JniArgumentValue(native_headers);
                __args[2] = new JniArgumentValue(native_body);
                // For a constructor the signature alone selects the Java overload; SetHandle turns
                // the returned local reference into this object's handle before
                // FinishCreateInstance completes construction.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_headers);
                global::Android.Runtime.JNIEnv.DeleteLocalRef(native_body);

                // Keeps the managed headers dictionary reachable until the Java constructor has
                // returned.
                global::System.GC.KeepAlive(headers);
            }
        }

        public unsafe string? Body
        {
            [Register("getBody", "()Ljava/lang/String;", "")]
            get
            {
                const string __id = "getBody.()Ljava/lang/String;";

                // TransferLocalRef lets GetString take over the returned local reference and
                // release it after copying the text into a managed string.
                return global::Android.Runtime.JNIEnv.GetString(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::System.Collections.Generic.IDictionary<string, string>? Headers
        {
            [Register("getHeaders", "()Ljava/util/Map;", "")]
            get
            {
                const string __id = "getHeaders.()Ljava/util/Map;";

                // Produces a managed dictionary over the returned Java Map; the local reference is
                // handed over to it rather than kept here.
                return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::CO.Garrotec.Surge.Player.RtspErrorCode? StatusCode
        {
            [Register("getStatusCode", "()Lco/garrotec/surge/player/RtspErrorCode;", "")]
            get
            {
                const string __id = "getStatusCode.()Lco/garrotec/surge/player/RtspErrorCode;";

                // GetObject returns the managed peer for the returned Java object and takes
                // ownership of its local reference.
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.RtspErrorCode>(_members.InstanceMethods.InvokeNonvirtualObjectMethod(__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
    }
}
