/*
 * Managed binding for the Java class co.garrotec.surge.decoders.mjpeg.MjpegDecoder. Its
 * constructor, close and decodeFrameBuffer each turn their arguments into JNI values and call the
 * Java member through a static JniPeerMembers table, finding it by a name-and-signature string.
 * The public constructor creates the Java object from a video view and a diagnostics tracker, and
 * both methods then act on that object's handle. The nested Companion type wraps the Java
 * MjpegDecoder$Companion class and carries only the peer plumbing, with its own member table.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Android.Widget;
using Android.Util;
using Java.Interop;
using Java.Nio;
using Java.Lang;
using CO.Garrotec.Surge.Client;

namespace CO.Garrotec.Surge.Decoders.Mjpeg
{
    [Register ("co/garrotec/surge/decoders/mjpeg/MjpegDecoder", DoNotGenerateAcw = true)]
    public sealed class MjpegDecoder : Java.Lang.Object, IDecoder
    {
        /// <summary>
        /// Single shared table for this Java class; both methods and the constructor go through it,
        /// and class_ref and ThresholdClass read the class handle from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/decoders/mjpeg/MjpegDecoder", typeof (MjpegDecoder));

        internal static IntPtr class_ref {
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
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java instance that already exists instead of creating one; transfer decides who
        /// owns the reference.
        /// </summary>
        internal MjpegDecoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register(".ctor", "(Lco/garrotec/surge/client/SurgeVideoView;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)V", "")]
        public unsafe MjpegDecoder(CO.Garrotec.Surge.Client.SurgeVideoView videoView, CO.Garrotec.Surge.Diagnostics.DiagnosticsTracker diagnosticsTracker) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a handle is already attached when the base constructor returns, the Java object
            // exists and creating a second one is skipped.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // Null arguments are sent as null JNI references rather than causing an exception
                // here.
                __args[0] = new JniArgumentValue((videoView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) videoView).Handle);
                __args[1] = new JniArgumentValue((diagnosticsTracker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) diagnosticsTracker).Handle);
                // The constructor signature string must match the Java constructor exactly. The
                // returned local reference is attached with TransferLocalRef, so this wrapper
                // takes ownership of it before FinishCreateInstance runs.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lco/garrotec/surge/client/SurgeVideoView;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lco/garrotec/surge/client/SurgeVideoView;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)V", this, __args);
            } finally {
                // KeepAlive holds the argument wrappers reachable until the JNI call has finished,
                // so the raw handles copied into __args stay valid.
                GC.KeepAlive(videoView);
                GC.KeepAlive(diagnosticsTracker);
            }
        }

        [Register("close", "()V", "")]
        public unsafe void Close()
        {
            // close takes no arguments, so no argument array is passed.
            _members.InstanceMethods.InvokeAbstractVoidMethod ("close.()V", this, null);
        }
        [Register("decodeFrameBuffer", "(Lco/garrotec/surge/client/SessionDescription;Ljava/nio/ByteBuffer;IIII)V", "")]
        public unsafe void DecodeFrameBuffer(CO.Garrotec.Surge.Client.SessionDescription sessionDescription, Java.Nio.ByteBuffer frameBuffer, int width, int height, int presentationTime, int duration)
        {
            try
            {
                // Slots follow the signature order: session description, buffer, then four ints. A
                // 640 by 480 frame puts 640 in slot 2 and 480 in slot 3, with presentation time
                // and duration in slots 4 and 5.
                JniArgumentValue* __args = stackalloc JniArgumentValue[6];
                __args[0] = new JniArgumentValue((sessionDescription == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sessionDescription).Handle);
                __args[1] = new JniArgumentValue((frameBuffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frameBuffer).Handle);
                __args[2] = new JniArgumentValue(width);
                __args[3] = new JniArgumentValue(height);
                __args[4] = new JniArgumentValue(presentationTime);
                __args[5] = new JniArgumentValue(duration);
                // The key joins the Java method name and its JNI signature with a dot, and it must
                // match the Java declaration or the lookup fails.
                _members.InstanceMethods.InvokeAbstractVoidMethod("decodeFrameBuffer.(Lco/garrotec/surge/client/SessionDescription;Ljava/nio/ByteBuffer;IIII)V", this, __args);
            } finally {
                // Only the two object arguments need KeepAlive, since the ints are copied into the
                // argument array by value.
                GC.KeepAlive(sessionDescription);
                GC.KeepAlive(frameBuffer);
            }
        }

        /// <summary>
        /// Can only be built from an existing Java reference, through its internal constructor.
        /// </summary>
        [Register ("co/garrotec/surge/decoders/mjpeg/MjpegDecoder$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : Java.Lang.Object {
            /// <summary>
            /// Its own table shadows the outer _members, so class_ref here resolves the
            /// MjpegDecoder$Companion class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/decoders/mjpeg/MjpegDecoder$Companion", typeof (Companion));

            internal static IntPtr class_ref {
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
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }
        }    
    }
}
