/*
 * Exposes a Java H.264 decoder class to .NET by mapping each managed member onto its JNI
 * counterpart. The public constructor creates the Java peer from a video view and a diagnostics
 * tracker and binds its handle to this wrapper. Each override forwards its call to the matching
 * Java method. For each of these methods there is also a static native callback, which lets Java
 * code call a .NET override. Java reaches each callback through the handler getter named in the
 * method's Register attribute, and that getter builds its delegate on first use and then reuses
 * it. All class and method lookups go through one shared member table keyed by the Java class
 * name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Decoders.H264
{
    [Register("co/garrotec/surge/decoders/h264/AsyncH264Decoder", DoNotGenerateAcw = true)]
    public class AsyncH264Decoder : H264Decoder
    {
        /// <summary>
        /// Every handle property and method call below resolves Java class and method IDs through
        /// this table, so its class name must match the type's Register attribute.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("co/garrotec/surge/decoders/h264/AsyncH264Decoder", typeof(AsyncH264Decoder));

        /// <summary>
        /// Raw JNI class handle, taken from the same shared table as the overrides below.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; the ownership value decides whether this wrapper takes
        /// over the JNI reference it is given.
        /// </summary>
        protected AsyncH264Decoder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "(Lco/garrotec/surge/client/SurgeVideoView;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)V", "")]
        public unsafe AsyncH264Decoder(CO.Garrotec.Surge.Client.SurgeVideoView p0, CO.Garrotec.Surge.Diagnostics.DiagnosticsTracker p1)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Lco/garrotec/surge/client/SurgeVideoView;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)V";

            // When a Java peer is already attached, returning here avoids creating a second Java
            // object for the same wrapper.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                // A null view or tracker is passed to Java as a null reference rather than failing
                // here.
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
                __args[1] = new JniArgumentValue((p1 == null) ? IntPtr.Zero : p1.Handle);
                // Creation is split: the object is started, its local reference is handed to this
                // wrapper, and only then does creation finish with the same arguments, so the
                // wrapper is already bound when the Java constructor completes.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps both arguments reachable until the JNI call has used their handles, so the
                // collector cannot release them mid-call.
                GC.KeepAlive(p0);
                GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Cached callback delegate; null until the handler getter first runs.
        /// </summary>
        static Delegate cb_onCreatedMediaCodec_Landroid_media_MediaCodec_;

        /// <summary>
        /// Java looks up this getter by the name given in the Register attribute when it binds the
        /// native method, and it receives the same cached delegate on every later call.
        /// </summary>
        static Delegate GetOnCreatedMediaCodec_Landroid_media_MediaCodec_Handler()
        {
            if (cb_onCreatedMediaCodec_Landroid_media_MediaCodec_ == null)
                cb_onCreatedMediaCodec_Landroid_media_MediaCodec_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnCreatedMediaCodec_Landroid_media_MediaCodec_));
            return cb_onCreatedMediaCodec_Landroid_media_MediaCodec_;
        }

        static void n_OnCreatedMediaCodec_Landroid_media_MediaCodec_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Rewraps the raw handles without taking ownership, because Java still holds those
            // references, then calls the virtual method so a managed override runs.
            var __this = Java.Lang.Object.GetObject<AsyncH264Decoder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<Android.Media.MediaCodec>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnCreatedMediaCodec(p0);
        }

        [Register("onCreatedMediaCodec", "(Landroid/media/MediaCodec;)V", "GetOnCreatedMediaCodec_Landroid_media_MediaCodec_Handler")]
        public override unsafe void OnCreatedMediaCodec(Android.Media.MediaCodec p0)
        {
            // The lookup key is the method name joined to its JNI signature.
            const string __id = "onCreatedMediaCodec.(Landroid/media/MediaCodec;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
                // Invokes the Java method virtually on this object, so its runtime class picks the
                // implementation.
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Same callback pattern as above, here for incoming H.264 packets.
        /// </summary>
        static Delegate cb_onReceiveH264Packet_Lco_garrotec_surge_decoders_h264_H264Packet_;

        static Delegate GetOnReceiveH264Packet_Lco_garrotec_surge_decoders_h264_H264Packet_Handler()
        {
            if (cb_onReceiveH264Packet_Lco_garrotec_surge_decoders_h264_H264Packet_ == null)
                cb_onReceiveH264Packet_Lco_garrotec_surge_decoders_h264_H264Packet_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnReceiveH264Packet_Lco_garrotec_surge_decoders_h264_H264Packet_));
            return cb_onReceiveH264Packet_Lco_garrotec_surge_decoders_h264_H264Packet_;
        }

        static void n_OnReceiveH264Packet_Lco_garrotec_surge_decoders_h264_H264Packet_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<AsyncH264Decoder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // A null packet handle gives a null wrapper, and that null reaches the override.
            var p0 = Java.Lang.Object.GetObject<H264Packet>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnReceiveH264Packet(p0);
        }

        /// <summary>
        /// Unlike the public codec-creation method, this one is protected and can only be called
        /// from subclasses.
        /// </summary>
        [Register("onReceiveH264Packet", "(Lco/garrotec/surge/decoders/h264/H264Packet;)V", "GetOnReceiveH264Packet_Lco_garrotec_surge_decoders_h264_H264Packet_Handler")]
        protected override unsafe void OnReceiveH264Packet(H264Packet p0)
        {
            const string __id = "onReceiveH264Packet.(Lco/garrotec/surge/decoders/h264/H264Packet;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Same callback pattern again, for the codec-started notification.
        /// </summary>
        static Delegate cb_onStartedCodec_Landroid_media_MediaCodec_;

        static Delegate GetOnStartedCodec_Landroid_media_MediaCodec_Handler()
        {
            if (cb_onStartedCodec_Landroid_media_MediaCodec_ == null)
                cb_onStartedCodec_Landroid_media_MediaCodec_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPL_V(n_OnStartedCodec_Landroid_media_MediaCodec_));
            return cb_onStartedCodec_Landroid_media_MediaCodec_;
        }

        static void n_OnStartedCodec_Landroid_media_MediaCodec_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = Java.Lang.Object.GetObject<AsyncH264Decoder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var p0 = Java.Lang.Object.GetObject<Android.Media.MediaCodec>(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.OnStartedCodec(p0);
        }

        /// <summary>
        /// Sends the started codec to the Java implementation; a null codec crosses as a null
        /// reference.
        /// </summary>
        [Register("onStartedCodec", "(Landroid/media/MediaCodec;)V", "GetOnStartedCodec_Landroid_media_MediaCodec_Handler")]
        protected override unsafe void OnStartedCodec(Android.Media.MediaCodec p0)
        {
            const string __id = "onStartedCodec.(Landroid/media/MediaCodec;)V";
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue((p0 == null) ? IntPtr.Zero : p0.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(p0);
            }
        }
    }
}
