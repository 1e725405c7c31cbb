/*
 * Exposes a set of static Java decoder constructors to managed code. Each Generate method packs
 * its two arguments into a stack-allocated JNI argument array, calls a static Java method by name
 * and signature, and wraps the returned Java object as the matching managed decoder type. The four
 * video methods take a SurgeVideoView and a DiagnosticsTracker, and the audio method takes an
 * Android AudioTrack in place of the view. All five share the _members lookup table and the same
 * null and lifetime handling, and none of them holds any state between calls.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Decoders;

/// <summary>A collection of functions for creating <see cref="!:Decoder" /> objects for different processing needs.</summary>
[global::Android.Runtime.Register ("co/garrotec/surge/decoders/DecoderFactory", DoNotGenerateAcw=true)]
public sealed class DecoderFactory : global::Java.Lang.Object
{
	// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders']/class[@name='DecoderFactory']/field[@name='INSTANCE']"
	[global::Android.Runtime.Register ("INSTANCE")]
	public static global::CO.Garrotec.Surge.Decoders.DecoderFactory Instance {
		// Re-reads the Java INSTANCE field on every access, so no managed copy of the singleton is
		// kept here.
		get {
			const string __id = "INSTANCE.Lco/garrotec/surge/decoders/DecoderFactory;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			// The local reference from the field read is handed to the wrapper; an existing
			// managed peer for the same Java object is reused.
			return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.DecoderFactory> (__v.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Hides the inherited class_ref so that this type reports the DecoderFactory Java class.
	/// </summary>
	internal static new nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// All member lookups in this class go through _members, so the base object must see the same
	/// table.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Only reachable for wrapping existing Java references, so managed code cannot create a second
	/// factory object.
	/// </summary>
	internal DecoderFactory (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Field and method IDs are resolved on first use through this table and reused afterwards.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/decoders/DecoderFactory", typeof (DecoderFactory));

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders']/class[@name='DecoderFactory']/method[@name='generateH264Decoder' and count(parameter)=2 and parameter[1][@type='co.garrotec.surge.client.SurgeVideoView'] and parameter[2][@type='co.garrotec.surge.diagnostics.DiagnosticsTracker']]"
	[global::Android.Runtime.Register ("generateH264Decoder", "(Lco/garrotec/surge/client/SurgeVideoView;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)Lco/garrotec/surge/decoders/mpeg/h264/H264Decoder;", "")]
	public static unsafe global::CO.Garrotec.Surge.Decoders.Mpeg.H264.H264Decoder GenerateH264Decoder (global::CO.Garrotec.Surge.Client.SurgeVideoView videoView, global::CO.Garrotec.Surge.Diagnostics.DiagnosticsTracker diagnostics)
	{
		try {
			// The argument array lives on the stack for the duration of the call, so no heap
			// allocation is made; its length must equal the parameter count in the JNI signature.
			var __jniArgs = stackalloc global::Java.Interop.JniArgumentValue [2];
			// Arguments go in declaration order, view first and diagnostics second, matching the
			// signature's parameter order; a null argument becomes a Java null.
			__jniArgs [0] = new JniArgumentValue ((videoView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) videoView).Handle);
			__jniArgs [1] = new JniArgumentValue ((diagnostics == null) ? IntPtr.Zero : ((global::Java.Lang.Object) diagnostics).Handle);
			// The signature fixes the Java return type to H264Decoder, and the managed GetObject
			// type below must agree with it.
			var __r = _members.StaticMethods.InvokeObjectMethod ("generateH264Decoder.(Lco/garrotec/surge/client/SurgeVideoView;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)Lco/garrotec/surge/decoders/mpeg/h264/H264Decoder;", __jniArgs);
			// A null Java result yields null; otherwise the returned local reference is
			// transferred to the wrapper.
			return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H264.H264Decoder> (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			// Both arguments are kept reachable until the Java call finishes, because only their
			// raw handles were placed in the argument array.
			global::System.GC.KeepAlive (videoView);
			global::System.GC.KeepAlive (diagnostics);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders']/class[@name='DecoderFactory']/method[@name='generateH265Decoder' and count(parameter)=2 and parameter[1][@type='co.garrotec.surge.client.SurgeVideoView'] and parameter[2][@type='co.garrotec.surge.diagnostics.DiagnosticsTracker']]"
	[global::Android.Runtime.Register ("generateH265Decoder", "(Lco/garrotec/surge/client/SurgeVideoView;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)Lco/garrotec/surge/decoders/mpeg/h265/H265Decoder;", "")]
	public static unsafe global::CO.Garrotec.Surge.Decoders.Mpeg.H265.H265Decoder GenerateH265Decoder (global::CO.Garrotec.Surge.Client.SurgeVideoView videoView, global::CO.Garrotec.Surge.Diagnostics.DiagnosticsTracker diagnostics)
	{
		// Same call shape as GenerateH264Decoder, differing only in the Java method name and the
		// H265Decoder return type.
		try {
			var __jniArgs = stackalloc global::Java.Interop.JniArgumentValue [2];
			__jniArgs [0] = new JniArgumentValue ((videoView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) videoView).Handle);
			__jniArgs [1] = new JniArgumentValue ((diagnostics == null) ? IntPtr.Zero : ((global::Java.Lang.Object) diagnostics).Handle);
			var __r = _members.StaticMethods.InvokeObjectMethod ("generateH265Decoder.(Lco/garrotec/surge/client/SurgeVideoView;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)Lco/garrotec/surge/decoders/mpeg/h265/H265Decoder;", __jniArgs);
			// The wrapper type must match the return type in the signature string above, or
			// GetObject cannot produce the requested type.
			return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.H265Decoder> (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (videoView);
			global::System.GC.KeepAlive (diagnostics);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders']/class[@name='DecoderFactory']/method[@name='generateMJPEGDecoder' and count(parameter)=2 and parameter[1][@type='co.garrotec.surge.client.SurgeVideoView'] and parameter[2][@type='co.garrotec.surge.diagnostics.DiagnosticsTracker']]"
	[global::Android.Runtime.Register ("generateMJPEGDecoder", "(Lco/garrotec/surge/client/SurgeVideoView;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)Lco/garrotec/surge/decoders/mjpeg/MjpegDecoder;", "")]
	public static unsafe global::CO.Garrotec.Surge.Decoders.Mjpeg.MjpegDecoder GenerateMJPEGDecoder (global::CO.Garrotec.Surge.Client.SurgeVideoView videoView, global::CO.Garrotec.Surge.Diagnostics.DiagnosticsTracker diagnostics)
	{
		// Builds a Java MjpegDecoder for the given view; the arguments are marshalled exactly as
		// in the other video factories.
		try {
			var __jniArgs = stackalloc global::Java.Interop.JniArgumentValue [2];
			__jniArgs [0] = new JniArgumentValue ((videoView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) videoView).Handle);
			__jniArgs [1] = new JniArgumentValue ((diagnostics == null) ? IntPtr.Zero : ((global::Java.Lang.Object) diagnostics).Handle);
			var __r = _members.StaticMethods.InvokeObjectMethod ("generateMJPEGDecoder.(Lco/garrotec/surge/client/SurgeVideoView;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)Lco/garrotec/surge/decoders/mjpeg/MjpegDecoder;", __jniArgs);
			return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mjpeg.MjpegDecoder> (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (videoView);
			global::System.GC.KeepAlive (diagnostics);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders']/class[@name='DecoderFactory']/method[@name='generateMP4VDecoder' and count(parameter)=2 and parameter[1][@type='co.garrotec.surge.client.SurgeVideoView'] and parameter[2][@type='co.garrotec.surge.diagnostics.DiagnosticsTracker']]"
	[global::Android.Runtime.Register ("generateMP4VDecoder", "(Lco/garrotec/surge/client/SurgeVideoView;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)Lco/garrotec/surge/decoders/mp4v/AsyncMp4vDecoder;", "")]
	public static unsafe global::CO.Garrotec.Surge.Decoders.Mp4v.AsyncMp4vDecoder GenerateMP4VDecoder (global::CO.Garrotec.Surge.Client.SurgeVideoView videoView, global::CO.Garrotec.Surge.Diagnostics.DiagnosticsTracker diagnostics)
	{
		// The Java method returns AsyncMp4vDecoder, so callers receive that concrete type rather
		// than a general decoder interface.
		try {
			var __jniArgs = stackalloc global::Java.Interop.JniArgumentValue [2];
			__jniArgs [0] = new JniArgumentValue ((videoView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) videoView).Handle);
			__jniArgs [1] = new JniArgumentValue ((diagnostics == null) ? IntPtr.Zero : ((global::Java.Lang.Object) diagnostics).Handle);
			var __r = _members.StaticMethods.InvokeObjectMethod ("generateMP4VDecoder.(Lco/garrotec/surge/client/SurgeVideoView;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)Lco/garrotec/surge/decoders/mp4v/AsyncMp4vDecoder;", __jniArgs);
			// The managed wrapper type mirrors the class named in the JNI signature.
			return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mp4v.AsyncMp4vDecoder> (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (videoView);
			global::System.GC.KeepAlive (diagnostics);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders']/class[@name='DecoderFactory']/method[@name='generatePCMUDecoder' and count(parameter)=2 and parameter[1][@type='android.media.AudioTrack'] and parameter[2][@type='co.garrotec.surge.diagnostics.DiagnosticsTracker']]"
	[global::Android.Runtime.Register ("generatePCMUDecoder", "(Landroid/media/AudioTrack;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)Lco/garrotec/surge/decoders/pcmu/PcmuDecoder;", "")]
	public static unsafe global::CO.Garrotec.Surge.Decoders.Pcmu.PcmuDecoder GeneratePCMUDecoder (global::Android.Media.AudioTrack audioTrack, global::CO.Garrotec.Surge.Diagnostics.DiagnosticsTracker diagnostics)
	{
		// The only factory whose first argument is an Android AudioTrack instead of a
		// SurgeVideoView; its signature uses android/media/AudioTrack accordingly.
		try {
			var __jniArgs = stackalloc global::Java.Interop.JniArgumentValue [2];
			__jniArgs [0] = new JniArgumentValue ((audioTrack == null) ? IntPtr.Zero : ((global::Java.Lang.Object) audioTrack).Handle);
			__jniArgs [1] = new JniArgumentValue ((diagnostics == null) ? IntPtr.Zero : ((global::Java.Lang.Object) diagnostics).Handle);
			var __r = _members.StaticMethods.InvokeObjectMethod ("generatePCMUDecoder.(Landroid/media/AudioTrack;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)Lco/garrotec/surge/decoders/pcmu/PcmuDecoder;", __jniArgs);
			return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Pcmu.PcmuDecoder> (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		} finally {
			// The AudioTrack wrapper is kept alive alongside diagnostics until the Java call
			// returns.
			global::System.GC.KeepAlive (audioTrack);
			global::System.GC.KeepAlive (diagnostics);
		}
	}
}
