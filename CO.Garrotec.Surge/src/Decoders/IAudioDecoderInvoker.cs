/*
 * Lets managed code call into a Java object that implements the audio decoder interface, and
 * routes Java calls back into a managed implementation. The managed-to-Java path is
 * DecodeFrameBuffer, which marshals a session description, a ByteBuffer and a length, then
 * dispatches virtually on the Java object. The Java-to-managed path is the handler getter, which
 * lazily builds a delegate around the static n_ callback; that callback rebuilds managed wrappers
 * from raw JNI handles and forwards the call to the managed peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Decoders;

/// <summary>An audio decoder decodes audio frame data received from a server.</summary>
[global::Android.Runtime.Register ("co/garrotec/surge/decoders/AudioDecoder", DoNotGenerateAcw=true)]
internal class IAudioDecoderInvoker : global::Java.Lang.Object, global::CO.Garrotec.Surge.Decoders.IAudioDecoder {

	/// <summary>
	/// Table for the Java interface co/garrotec/surge/decoders/AudioDecoder; it is used both for
	/// method lookup and as the boundary reported by ThresholdClass.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members_co_garrotec_surge_decoders_AudioDecoder = new XAPeerMembers ("co/garrotec/surge/decoders/AudioDecoder", typeof (IAudioDecoderInvoker));

	/// <summary>
	/// Class handle of the Java interface, taken from the same table the invocations use.
	/// </summary>
	static IntPtr java_class_ref {
		get {
			return _members_co_garrotec_surge_decoders_AudioDecoder.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members_co_garrotec_surge_decoders_AudioDecoder; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members_co_garrotec_surge_decoders_AudioDecoder.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members_co_garrotec_surge_decoders_AudioDecoder.ManagedPeerType; }
	}

	/// <summary>
	/// Public so the runtime can wrap any Java object that implements the interface when it has no
	/// more specific managed type for it.
	/// </summary>
	public IAudioDecoderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}
	/// <summary>
	/// Caches the delegate built by the handler below, so the marshalling wrapper is created once
	/// and reused afterwards.
	/// </summary>
	static Delegate? cb_decodeFrameBuffer_DecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_I_V;
#pragma warning disable IDE1006
	/// <summary>
	/// Returns the delegate through which Java calls to decodeFrameBuffer reach managed code;
	/// JNINativeWrapper.CreateDelegate wraps n_DecodeFrameBuffer so that a managed exception is
	/// handled at the JNI boundary instead of unwinding through native frames.
	/// </summary>
	static Delegate GetDecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_IHandler ()
	{
		if (cb_decodeFrameBuffer_DecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_I_V == null)
			cb_decodeFrameBuffer_DecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_DecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_I);
		return cb_decodeFrameBuffer_DecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_I_V;
	}

	/// <summary>
	/// Static JNI entry point whose parameters follow the JNI calling convention: environment,
	/// receiver, two object handles and an int, matching the PPLLI shape of the delegate type
	/// above.
	/// </summary>
	static void n_DecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_I (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionDescription, IntPtr native_frameBuffer, int length)
	{
		// DoNotTransfer borrows the references Java passed in, since JNI still owns them for the
		// duration of the callback.
		global::CO.Garrotec.Surge.Decoders.IAudioDecoder __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.IAudioDecoder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::CO.Garrotec.Surge.Client.SessionDescription? sessionDescription = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.SessionDescription> (native_sessionDescription, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		global::Java.Nio.ByteBuffer? frameBuffer = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_frameBuffer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// The null-forgiving operators do no checking, so a null sessionDescription or frameBuffer
		// from Java reaches the implementation as null.
		__this.DecodeFrameBuffer (sessionDescription!, frameBuffer!, length);
	}
#pragma warning restore IDE1006

	/// <summary>
	/// Passes length as a plain int next to the buffer, so how many bytes are read is decided by
	/// the Java implementation rather than by this wrapper.
	/// </summary>
	public unsafe void DecodeFrameBuffer (global::CO.Garrotec.Surge.Client.SessionDescription sessionDescription, global::Java.Nio.ByteBuffer frameBuffer, int length)
	{
		try {
			var __jniArgs = stackalloc global::Java.Interop.JniArgumentValue [3];
			__jniArgs [0] = new JniArgumentValue ((sessionDescription == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sessionDescription).Handle);
			__jniArgs [1] = new JniArgumentValue ((frameBuffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frameBuffer).Handle);
			__jniArgs [2] = new JniArgumentValue (length);
			// InvokeAbstractVoidMethod dispatches virtually, so the Java object's own
			// implementation of the interface method runs.
			_members_co_garrotec_surge_decoders_AudioDecoder.InstanceMethods.InvokeAbstractVoidMethod ("decodeFrameBuffer.(Lco/garrotec/surge/client/SessionDescription;Ljava/nio/ByteBuffer;I)V", this, __jniArgs);
		} finally {
			global::System.GC.KeepAlive (sessionDescription);
			// Both object arguments stay reachable until the call returns; length is a value and
			// needs no such guard.
			global::System.GC.KeepAlive (frameBuffer);
		}
	}

}
