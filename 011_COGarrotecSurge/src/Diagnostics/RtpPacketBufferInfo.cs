/*
 * Managed peer for the Java `RtpPacketBufferInfo`, which carries three long packet counters:
 * successful, missed and out-of-order. The public constructor creates a new Java instance through
 * its `(JJJ)V` constructor, while the internal one wraps a reference that already exists. Each
 * getter, `componentN` and `Copy` calls the Java method non-virtually through `_members`.
 * `_members` resolves the class once and looks up methods by "name.signature" keys.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Diagnostics
{
    [Register("co/garrotec/surge/diagnostics/RtpPacketBufferInfo", DoNotGenerateAcw = true)]
    public sealed class RtpPacketBufferInfo : Java.Lang.Object
    {
        /// <summary>
        /// `new` hides the inherited member; the value comes from the class that `_members`
        /// resolved.
        /// </summary>
        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [global::System.Diagnostics.DebuggerBrowsableAttribute(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Used when the runtime wraps an existing Java object; transfer decides whether this peer
        /// takes ownership of that reference.
        /// </summary>
        internal RtpPacketBufferInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "(JJJ)V", "")]
        public unsafe RtpPacketBufferInfo (long successfulPacketsCount, long missedPacketsCount, long oooPacketsCount)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java object is already attached to this peer, so no second
            // Java instance is created.
            if (Handle != IntPtr.Zero)
                return;

            // Argument order must match `(JJJ)V`: successful, then missed, then out-of-order.
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (successfulPacketsCount);
            __args [1] = new JniArgumentValue (missedPacketsCount);
            __args [2] = new JniArgumentValue (oooPacketsCount);
            // StartCreateInstance returns a local reference to the new object, which SetHandle
            // takes over. FinishCreateInstance then completes construction with the same signature
            // and arguments, so the two calls must stay in step.
            var __r = _members.InstanceMethods.StartCreateInstance ("(JJJ)V", GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("(JJJ)V", this, __args);
        }

        public unsafe long MissedPacketsCount {
            [Register ("getMissedPacketsCount", "()J", "")]
            get {
                const string __id = "getMissedPacketsCount.()J";
                // The call is non-virtual and passes null arguments because the getter takes none;
                // it returns the Java long as is.
                return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
            }
        }

        public unsafe long OooPacketsCount {
            [Register ("getOooPacketsCount", "()J", "")]
            get {
                const string __id = "getOooPacketsCount.()J";
                return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
            }
        }

        public unsafe long SuccessfulPacketsCount {
            [Register ("getSuccessfulPacketsCount", "()J", "")]
            get {
                const string __id = "getSuccessfulPacketsCount.()J";
                return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
            }
        }

        /// <summary>
        /// Calls Java `component1` the same way as the getters and returns its long result.
        /// </summary>
        [Register ("component1", "()J", "")]
        public unsafe long Component1 ()
        {
            const string __id = "component1.()J";
            return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
        }

        [Register ("component2", "()J", "")]
        public unsafe long Component2 ()
        {
            const string __id = "component2.()J";
            return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
        }

        [Register ("component3", "()J", "")]
        public unsafe long Component3 ()
        {
            const string __id = "component3.()J";
            return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
        }

        [Register ("copy", "(JJJ)Lco/garrotec/surge/diagnostics/RtpPacketBufferInfo;", "")]
        public unsafe CO.Garrotec.Surge.Diagnostics.RtpPacketBufferInfo Copy (long successfulPacketsCount, long missedPacketsCount, long oooPacketsCount)
        {
            const string __id = "copy.(JJJ)Lco/garrotec/surge/diagnostics/RtpPacketBufferInfo;";
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (successfulPacketsCount);
            __args [1] = new JniArgumentValue (missedPacketsCount);
            __args [2] = new JniArgumentValue (oooPacketsCount);
            // The returned local reference is handed to the new peer with TransferLocalRef, so the
            // caller does not free it.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
            return global::Java.Lang.Object.GetObject<CO.Garrotec.Surge.Diagnostics.RtpPacketBufferInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Binds the JNI class name to this managed type; every constructor and method lookup above
        /// goes through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/diagnostics/RtpPacketBufferInfo", typeof (RtpPacketBufferInfo));
    }
}
