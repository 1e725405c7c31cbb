/*
 * Exposes a Java decoder object to .NET: each member packs its arguments into JNI values and calls
 * the method of the same name on the Java peer. The constructor must run first, because it creates
 * the Java object and binds its handle to this wrapper; every later call goes through that handle.
 * The MediaCodec callback overrides pass the codec's events straight to the Java implementation
 * and do no decoding work in managed code. Managed wrapper arguments are kept alive until each
 * call returns.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Media;
using Android.Runtime;
using CO.Garrotec.Surge.Client;
using CO.Garrotec.Surge.Diagnostics;
using Java.Interop;

namespace CO.Garrotec.Surge.Decoders.Mp4v;

/// <summary>
/// Maps this class to the Java class at this path. DoNotGenerateAcw means no Java stub is emitted
/// for it, so that Java class must already be in the app.
/// </summary>
[Register("co/garrotec/surge/decoders/mp4v/AsyncMp4vDecoder", DoNotGenerateAcw = true)]
public sealed class AsyncMp4vDecoder : MediaCodec.Callback, IDecoder
{
	/// <summary>
	/// JNI descriptor of the two-argument Java constructor. It must match the order videoView then
	/// diagnosticsTracker, or the constructor lookup fails at run time.
	/// </summary>
	const string ConstructorSignature = "(Lco/garrotec/surge/client/SurgeVideoView;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)V";

	/// <summary>
	/// Holds the Java class and method lookups for this type; every member below finds its Java
	/// method here by a "name.descriptor" key.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers("co/garrotec/surge/decoders/mp4v/AsyncMp4vDecoder", typeof(AsyncMp4vDecoder));

	internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override JniPeerMembers JniPeerMembers => _members;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override Type ThresholdType => _members.ManagedPeerType;

	/// <summary>
	/// Used when the runtime wraps an existing Java object; the wrapper adopts that reference as
	/// transfer says and creates no new object.
	/// </summary>
	internal AsyncMp4vDecoder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
	{
	}

	[Register(".ctor", "(Lco/garrotec/surge/client/SurgeVideoView;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)V", "")]
	public unsafe AsyncMp4vDecoder(SurgeVideoView videoView, DiagnosticsTracker diagnosticsTracker) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means a Java object is already bound to this wrapper, so a second one
		// is not created.
		if (Handle != IntPtr.Zero)
			return;

		try
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			// A null argument reaches Java as a null reference rather than failing here.
			args[0] = new JniArgumentValue(videoView == null ? IntPtr.Zero : videoView.Handle);
			args[1] = new JniArgumentValue(diagnosticsTracker == null ? IntPtr.Zero : diagnosticsTracker.Handle);
			// Creates the Java object from the constructor descriptor. SetHandle takes over its
			// local reference before FinishCreateInstance runs, and this order must be kept so the
			// wrapper is bound when construction completes.
			var instance = _members.InstanceMethods.StartCreateInstance(ConstructorSignature, GetType(), args);
			SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance(ConstructorSignature, this, args);
		}
		finally
		{
			// Keeps both wrappers reachable until the JNI call has returned, so their handles
			// cannot be released while Java still uses them.
			GC.KeepAlive(videoView);
			GC.KeepAlive(diagnosticsTracker);
		}
	}

	[Register("close", "()V", "")]
	public unsafe void Close()
	{
		// A virtual call with no arguments, so a Java override of close is the one that runs.
		_members.InstanceMethods.InvokeAbstractVoidMethod("close.()V", this, null);
	}

	[Register("decodeFrameBuffer", "(Lco/garrotec/surge/client/SessionDescription;Ljava/nio/ByteBuffer;IIII)V", "")]
	public unsafe void DecodeFrameBuffer(SessionDescription sessionDescription, Java.Nio.ByteBuffer frameBuffer, int width, int height, int presentationTime, int duration)
	{
		try
		{
			// Six slots in the descriptor's order: the session, the buffer, then width, height,
			// presentationTime and duration, each as a 32-bit Java int.
			JniArgumentValue* args = stackalloc JniArgumentValue[6];
			args[0] = new JniArgumentValue(sessionDescription == null ? IntPtr.Zero : sessionDescription.Handle);
			args[1] = new JniArgumentValue(frameBuffer == null ? IntPtr.Zero : frameBuffer.Handle);
			args[2] = new JniArgumentValue(width);
			args[3] = new JniArgumentValue(height);
			args[4] = new JniArgumentValue(presentationTime);
			args[5] = new JniArgumentValue(duration);
			_members.InstanceMethods.InvokeAbstractVoidMethod("decodeFrameBuffer.(Lco/garrotec/surge/client/SessionDescription;Ljava/nio/ByteBuffer;IIII)V", this, args);
		}
		finally
		{
			// Only the two object arguments need keeping alive; the ints were already copied into
			// the argument block.
			GC.KeepAlive(sessionDescription);
			GC.KeepAlive(frameBuffer);
		}
	}

	[Register("onError", "(Landroid/media/MediaCodec;Landroid/media/MediaCodec$CodecException;)V", "")]
	public override unsafe void OnError(MediaCodec codec, MediaCodec.CodecException error)
	{
		try
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(codec == null ? IntPtr.Zero : codec.Handle);
			args[1] = new JniArgumentValue(error == null ? IntPtr.Zero : error.Handle);
			// The error is not handled in managed code; the codec and the exception go back to the
			// Java onError.
			_members.InstanceMethods.InvokeAbstractVoidMethod("onError.(Landroid/media/MediaCodec;Landroid/media/MediaCodec$CodecException;)V", this, args);
		}
		finally
		{
			GC.KeepAlive(codec);
			GC.KeepAlive(error);
		}
	}

	[Register("onInputBufferAvailable", "(Landroid/media/MediaCodec;I)V", "")]
	public override unsafe void OnInputBufferAvailable(MediaCodec codec, int index)
	{
		try
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(codec == null ? IntPtr.Zero : codec.Handle);
			// The index is passed by value, so only the codec wrapper is kept alive below.
			args[1] = new JniArgumentValue(index);
			_members.InstanceMethods.InvokeAbstractVoidMethod("onInputBufferAvailable.(Landroid/media/MediaCodec;I)V", this, args);
		}
		finally
		{
			GC.KeepAlive(codec);
		}
	}

	[Register("onOutputBufferAvailable", "(Landroid/media/MediaCodec;ILandroid/media/MediaCodec$BufferInfo;)V", "")]
	public override unsafe void OnOutputBufferAvailable(MediaCodec codec, int index, MediaCodec.BufferInfo info)
	{
		try
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[3];
			args[0] = new JniArgumentValue(codec == null ? IntPtr.Zero : codec.Handle);
			args[1] = new JniArgumentValue(index);
			args[2] = new JniArgumentValue(info == null ? IntPtr.Zero : info.Handle);
			// Passes on the codec, the output buffer index and its BufferInfo. The managed side
			// does nothing with the buffer itself, and format changes below are forwarded the same
			// way.
			_members.InstanceMethods.InvokeAbstractVoidMethod("onOutputBufferAvailable.(Landroid/media/MediaCodec;ILandroid/media/MediaCodec$BufferInfo;)V", this, args);
		}
		finally
		{
			GC.KeepAlive(codec);
			GC.KeepAlive(info);
		}
	}

	[Register("onOutputFormatChanged", "(Landroid/media/MediaCodec;Landroid/media/MediaFormat;)V", "")]
	public override unsafe void OnOutputFormatChanged(MediaCodec codec, MediaFormat format)
	{
		try
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(codec == null ? IntPtr.Zero : codec.Handle);
			args[1] = new JniArgumentValue(format == null ? IntPtr.Zero : format.Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod("onOutputFormatChanged.(Landroid/media/MediaCodec;Landroid/media/MediaFormat;)V", this, args);
		}
		finally
		{
			GC.KeepAlive(codec);
			GC.KeepAlive(format);
		}
	}

	/// <summary>
	/// Wrapper for the Java nested Companion class. Besides what the runtime needs to wrap an
	/// existing instance, it has no members.
	/// </summary>
	[Register("co/garrotec/surge/decoders/mp4v/AsyncMp4vDecoder$Companion", DoNotGenerateAcw = true)]
	public sealed class Companion : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("co/garrotec/surge/decoders/mp4v/AsyncMp4vDecoder$Companion", typeof(Companion));

		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}
	}
}
