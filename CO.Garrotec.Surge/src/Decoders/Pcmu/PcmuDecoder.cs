/*
 * Wraps a Java PCMU decoder built around an Android AudioTrack and a diagnostics tracker, and
 * passes encoded frames to it. Construction creates the Java object with both references. After
 * that, DecodeFrameBuffer sends the session description, the frame buffer and a byte count in one
 * JNI call per frame. Neither method takes ownership of its arguments; each only keeps them
 * reachable until the Java call has returned.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;

namespace CO.Garrotec.Surge.Decoders.Pcmu;

/// <summary>
/// Binding for the Java PCMU audio decoder, which writes decoded audio to an audio track.
/// </summary>
[Register("co/garrotec/surge/decoders/pcmu/PcmuDecoder", DoNotGenerateAcw = true)]
public sealed class PcmuDecoder : global::Java.Lang.Object, IAudioDecoder
{
    static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("co/garrotec/surge/decoders/pcmu/PcmuDecoder", typeof(PcmuDecoder));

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

    /// <summary>
    /// Wraps an existing Java decoder reference instead of building a new decoder.
    /// </summary>
    internal PcmuDecoder(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    [Register(".ctor", "(Landroid/media/AudioTrack;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)V", "")]
    public unsafe PcmuDecoder(global::Android.Media.AudioTrack? audioTrack, global::CO.Garrotec.Surge.Diagnostics.DiagnosticsTracker? diagnostics) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // A handle that is already set means this peer already wraps a Java decoder, so no second
        // one is built.
        if (Handle != IntPtr.Zero)
            return;

        try
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
            // Null arguments reach Java as null references; slot order follows the constructor
            // signature, track first, tracker second.
            __args[0] = new global::Java.Interop.JniArgumentValue(audioTrack == null ? IntPtr.Zero : ((global::Java.Lang.Object)audioTrack).Handle);
            __args[1] = new global::Java.Interop.JniArgumentValue(diagnostics == null ? IntPtr.Zero : diagnostics.Handle);

            // The same argument array goes to both creation phases, so the Java constructor
            // receives the track and the tracker.
            var __r = _members.InstanceMethods.StartCreateInstance("(Landroid/media/AudioTrack;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)V", GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(Landroid/media/AudioTrack;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)V", this, __args);
        }
        finally
        {
            // Keeps the track and tracker peers reachable until the Java constructor has run.
            GC.KeepAlive(audioTrack);
            GC.KeepAlive(diagnostics);
        }
    }

    /// <summary>
    /// Decodes a PCMU frame buffer of the given length for the session.
    /// </summary>
    [Register("decodeFrameBuffer", "(Lco/garrotec/surge/client/SessionDescription;Ljava/nio/ByteBuffer;I)V", "")]
    public unsafe void DecodeFrameBuffer(global::CO.Garrotec.Surge.Client.SessionDescription? sessionDescription, global::Java.Nio.ByteBuffer? frameBuffer, int length)
    {
        try
        {
            global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[3];
            __args[0] = new global::Java.Interop.JniArgumentValue(sessionDescription == null ? IntPtr.Zero : sessionDescription.Handle);
            __args[1] = new global::Java.Interop.JniArgumentValue((frameBuffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object)frameBuffer).Handle);
            // The byte count is passed as a Java int, separately from the buffer.
            __args[2] = new global::Java.Interop.JniArgumentValue(length);
            // Abstract invocation dispatches to the Java object's runtime implementation, unlike
            // the nonvirtual calls in the codec factory.
            _members.InstanceMethods.InvokeAbstractVoidMethod("decodeFrameBuffer.(Lco/garrotec/surge/client/SessionDescription;Ljava/nio/ByteBuffer;I)V", this, __args);
        }
        finally
        {
            // Keeps the session and buffer peers alive until the Java decode call returns.
            GC.KeepAlive(sessionDescription);
            GC.KeepAlive(frameBuffer);
        }
    }
}
