/*
 * Wraps a Java codec factory so managed code can obtain Android MediaCodec instances: decoders or
 * encoders by type string, H.264 and H.265 decoders configured from parameter-set segments and a
 * render surface, and a PCMU audio decoder. Each creation method packs its arguments into a
 * stack-allocated JNI argument array and calls the Java method by name and signature through the
 * cached peer members. It then hands the returned local reference to GetObject, which gives null
 * when Java returns null. A factory instance must exist first, since every creation method is an
 * instance call on it.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;

namespace CO.Garrotec.Surge.Decoders;

/// <summary>
/// Binding for the Java class that creates audio and video codecs.
/// </summary>
[Register("co/garrotec/surge/decoders/MediaCodecFactory", DoNotGenerateAcw = true)]
public sealed class MediaCodecFactory : global::Java.Lang.Object
{
    /// <summary>
    /// Caches the JNI class and method lookups for the Java factory; every key string passed to it
    /// must match the Java method name and signature exactly, or the lookup fails at call time.
    /// </summary>
    static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("co/garrotec/surge/decoders/MediaCodecFactory", typeof(MediaCodecFactory));

    /// <summary>
    /// Exposes the Java class handle to other code in this assembly.
    /// </summary>
    internal static nint class_ref => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

    /// <summary>
    /// The threshold class and type tell the base peer which Java class and managed type this
    /// member cache belongs to.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType => _members.ManagedPeerType;

    /// <summary>
    /// Wraps an existing Java object without creating a new one; transfer decides whether this peer
    /// takes ownership of the reference.
    /// </summary>
    internal MediaCodecFactory(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    [Register(".ctor", "()V", "")]
    public unsafe MediaCodecFactory() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A handle that is already set means this peer already wraps a Java object, and creating
        // another would leave two Java objects for one peer.
        if (Handle != IntPtr.Zero)
            return;

        // Creation runs in two phases around SetHandle, so the peer is bound to the new Java
        // object before construction completes; the local reference from the first phase passes to
        // this peer.
        var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
        SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance("()V", this, null);
    }

    /// <summary>
    /// Creates a decoder of the specified type.
    /// </summary>
    [Register("createDecoderOfType", "(Ljava/lang/String;)Landroid/media/MediaCodec;", "")]
    public unsafe global::Android.Media.MediaCodec? CreateDecoderOfType(string type)
    {
        // NewString makes a Java string local reference; the finally block deletes it even if the
        // Java call throws, so repeated calls do not fill the JNI local reference table.
        IntPtr native_type = global::Android.Runtime.JNIEnv.NewString(type);
        try
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue(native_type);

            // Nonvirtual invocation calls this Java class's own implementation; the key is the
            // method name, a dot, then the JNI signature.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("createDecoderOfType.(Ljava/lang/String;)Landroid/media/MediaCodec;", this, __args);
            // Takes ownership of the returned local reference; a null Java result becomes null, so
            // callers must check before using the codec.
            return global::Java.Lang.Object.GetObject<global::Android.Media.MediaCodec>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            global::Android.Runtime.JNIEnv.DeleteLocalRef(native_type);
        }
    }

    /// <summary>
    /// Creates an encoder of the specified type.
    /// </summary>
    [Register("createEncoderOfType", "(Ljava/lang/String;)Landroid/media/MediaCodec;", "")]
    public unsafe global::Android.Media.MediaCodec? CreateEncoderOfType(string type)
    {
        IntPtr native_type = global::Android.Runtime.JNIEnv.NewString(type);
        try
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
            __args[0] = new global::Java.Interop.JniArgumentValue(native_type);

            // Only the Java method name differs from the decoder path; the argument layout and
            // reference cleanup are the same.
            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("createEncoderOfType.(Ljava/lang/String;)Landroid/media/MediaCodec;", this, __args);
            return global::Java.Lang.Object.GetObject<global::Android.Media.MediaCodec>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            global::Android.Runtime.JNIEnv.DeleteLocalRef(native_type);
        }
    }

    /// <summary>
    /// Creates an H.264 decoder configured with the given SPS and PPS, rendering to the surface.
    /// </summary>
    [Register("createH264DecoderWithParameters", "(Lco/garrotec/surge/decoders/mpeg/h264/nalu/H264NaluSegment;Lco/garrotec/surge/decoders/mpeg/h264/nalu/H264NaluSegment;Landroid/view/Surface;)Landroid/media/MediaCodec;", "")]
    public unsafe global::Android.Media.MediaCodec? CreateH264DecoderWithParameters(global::CO.Garrotec.Surge.Decoders.Mpeg.H264.Nalu.H264NaluSegment? sps, global::CO.Garrotec.Surge.Decoders.Mpeg.H264.Nalu.H264NaluSegment? pps, global::Android.Views.Surface? surface)
    {
        // No local references are created here, so the finally block only has to keep the managed
        // peers alive.
        try
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
            // Null segments are not rejected here; they reach Java as null references.
            __args[0] = new global::Java.Interop.JniArgumentValue(sps == null ? IntPtr.Zero : sps.Handle);
            __args[1] = new global::Java.Interop.JniArgumentValue(pps == null ? IntPtr.Zero : pps.Handle);
            __args[2] = new global::Java.Interop.JniArgumentValue(surface == null ? IntPtr.Zero : ((global::Java.Lang.Object)surface).Handle);

            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("createH264DecoderWithParameters.(Lco/garrotec/surge/decoders/mpeg/h264/nalu/H264NaluSegment;Lco/garrotec/surge/decoders/mpeg/h264/nalu/H264NaluSegment;Landroid/view/Surface;)Landroid/media/MediaCodec;", this, __args);
            return global::Java.Lang.Object.GetObject<global::Android.Media.MediaCodec>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            // KeepAlive holds each argument peer reachable until the Java call returns, so a
            // collection cannot release a handle while Java is still using it.
            GC.KeepAlive(sps);
            GC.KeepAlive(pps);
            GC.KeepAlive(surface);
        }
    }

    /// <summary>
    /// Creates an H.265 decoder configured with the given VPS, SPS and PPS, rendering to the surface.
    /// </summary>
    [Register("createH265DecoderWithParameters", "(Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluSegment;Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluSegment;Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluSegment;Landroid/view/Surface;)Landroid/media/MediaCodec;", "")]
    public unsafe global::Android.Media.MediaCodec? CreateH265DecoderWithParameters(global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluSegment? vps, global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluSegment? sps, global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluSegment? pps, global::Android.Views.Surface? surface)
    {
        try
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[4];
            // Slot order must match the Java signature: VPS, SPS, PPS, then surface. Swapping two
            // segments would still compile, because all three share one type.
            __args[0] = new global::Java.Interop.JniArgumentValue(vps == null ? IntPtr.Zero : vps.Handle);
            __args[1] = new global::Java.Interop.JniArgumentValue(sps == null ? IntPtr.Zero : sps.Handle);
            __args[2] = new global::Java.Interop.JniArgumentValue(pps == null ? IntPtr.Zero : pps.Handle);
            __args[3] = new global::Java.Interop.JniArgumentValue(surface == null ? IntPtr.Zero : ((global::Java.Lang.Object)surface).Handle);

            var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("createH265DecoderWithParameters.(Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluSegment;Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluSegment;Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluSegment;Landroid/view/Surface;)Landroid/media/MediaCodec;", this, __args);
            return global::Java.Lang.Object.GetObject<global::Android.Media.MediaCodec>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
        finally
        {
            // Keeps all four argument peers reachable until Java has returned.
            GC.KeepAlive(vps);
            GC.KeepAlive(sps);
            GC.KeepAlive(pps);
            GC.KeepAlive(surface);
        }
    }

    /// <summary>
    /// Creates a PCMU audio decoder.
    /// </summary>
    [Register("createPCMUDecoderWithParameters", "()Landroid/media/MediaCodec;", "")]
    public unsafe global::Android.Media.MediaCodec? CreatePCMUDecoderWithParameters()
    {
        // The method takes no arguments, so null is passed in place of an argument array.
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("createPCMUDecoderWithParameters.()Landroid/media/MediaCodec;", this, null);
        return global::Java.Lang.Object.GetObject<global::Android.Media.MediaCodec>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    /// <summary>
    /// Wraps the Java class's companion object; its only constructor wraps an existing reference,
    /// so managed code can receive one but cannot create one.
    /// </summary>
    [Register("co/garrotec/surge/decoders/MediaCodecFactory$Companion", DoNotGenerateAcw = true)]
    public sealed class Companion : global::Java.Lang.Object
    {
        /// <summary>
        /// A separate member cache, keyed to the nested Java class name with its $ separator.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("co/garrotec/surge/decoders/MediaCodecFactory$Companion", typeof(Companion));

        internal static nint class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        internal Companion(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
