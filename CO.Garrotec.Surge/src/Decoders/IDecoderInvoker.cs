/*
 * Bridges the Java video decoder interface in both directions. Close and DecodeFrameBuffer call
 * the Java implementation through virtual dispatch. Each of these methods has a matching static n_
 * callback and a lazily cached delegate that route calls made from Java into a managed IDecoder
 * implementation. The frame call carries a session description, a ByteBuffer and four ints, the
 * width, height, presentation time and duration. All lookups share one peer-members table keyed on
 * co/garrotec/surge/decoders/Decoder.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Decoders;

/// <summary>A basic <see cref="!:Decoder" /> designed to isolate common attributes for all future decoders.</summary>
[global::Android.Runtime.Register ("co/garrotec/surge/decoders/Decoder", DoNotGenerateAcw=true)]
internal class IDecoderInvoker : global::Java.Lang.Object, global::CO.Garrotec.Surge.Decoders.IDecoder {

	/// <summary>
	/// Resolves method IDs against the Java Decoder interface; the keys below must match that
	/// interface's method names and signatures.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members_co_garrotec_surge_decoders_Decoder = new XAPeerMembers ("co/garrotec/surge/decoders/Decoder", typeof (IDecoderInvoker));

	static IntPtr java_class_ref {
		get {
			return _members_co_garrotec_surge_decoders_Decoder.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members_co_garrotec_surge_decoders_Decoder; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members_co_garrotec_surge_decoders_Decoder.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members_co_garrotec_surge_decoders_Decoder.ManagedPeerType; }
	}

	/// <summary>
	/// Used by the runtime to wrap a Java Decoder implementation that has no more specific managed
	/// peer type.
	/// </summary>
	public IDecoderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}
	/// <summary>
	/// Cached delegate for the close callback, built on the first call to GetCloseHandler.
	/// </summary>
	static Delegate? cb_close_Close_V;
#pragma warning disable IDE1006
	/// <summary>
	/// Returns the delegate that Java-to-managed calls of close() go through, creating it once
	/// through JNINativeWrapper so managed exceptions are handled before returning to Java.
	/// </summary>
	static Delegate GetCloseHandler ()
	{
		if (cb_close_Close_V == null)
			cb_close_Close_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
		return cb_close_Close_V;
	}

	/// <summary>
	/// Receives only the JNI environment and the receiver handle, because close() takes no
	/// arguments, hence the PP_V delegate shape.
	/// </summary>
	static void n_Close (IntPtr jnienv, IntPtr native__this)
	{
		// Looks up the managed object behind the Java receiver without taking ownership of the
		// borrowed reference.
		global::CO.Garrotec.Surge.Decoders.IDecoder __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.IDecoder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		__this.Close ();
	}
#pragma warning restore IDE1006

	public unsafe void Close ()
	{
		// A null argument pointer is passed because close() has no parameters, so no argument
		// array is needed.
		_members_co_garrotec_surge_decoders_Decoder.InstanceMethods.InvokeAbstractVoidMethod ("close.()V", this, null);
	}

	/// <summary>
	/// Cached delegate for the frame-decoding callback, kept separate from the close delegate.
	/// </summary>
	static Delegate? cb_decodeFrameBuffer_DecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_IIII_V;
#pragma warning disable IDE1006
	/// <summary>
	/// Lazily builds the marshalling delegate for decodeFrameBuffer; the PPLLIIII_V shape stands
	/// for environment, receiver, two object handles and four ints.
	/// </summary>
	static Delegate GetDecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_IIIIHandler ()
	{
		if (cb_decodeFrameBuffer_DecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_IIII_V == null)
			cb_decodeFrameBuffer_DecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_IIII_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIIII_V) n_DecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_IIII);
		return cb_decodeFrameBuffer_DecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_IIII_V;
	}

	/// <summary>
	/// The four trailing ints arrive by value in the same order as in the Java signature, so no
	/// conversion is needed for them.
	/// </summary>
	static void n_DecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionDescription, IntPtr native_frameBuffer, int width, int height, int presentationTime, int duration)
	{
		global::CO.Garrotec.Surge.Decoders.IDecoder __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.IDecoder> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
		global::CO.Garrotec.Surge.Client.SessionDescription? sessionDescription = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.SessionDescription> (native_sessionDescription, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		global::Java.Nio.ByteBuffer? frameBuffer = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_frameBuffer, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
		// Nulls from Java pass through unchanged despite the null-forgiving operators, so the
		// managed implementation sees exactly what Java sent.
		__this.DecodeFrameBuffer (sessionDescription!, frameBuffer!, width, height, presentationTime, duration);
	}
#pragma warning restore IDE1006

	/// <summary>
	/// The ints are forwarded unchanged, so units and valid ranges for width, height,
	/// presentationTime and duration are defined by the Java implementation.
	/// </summary>
	public unsafe void DecodeFrameBuffer (global::CO.Garrotec.Surge.Client.SessionDescription sessionDescription, global::Java.Nio.ByteBuffer frameBuffer, int width, int height, int presentationTime, int duration)
	{
		try {
			// Six slots, one for each parameter in the IIII signature, filled in declaration
			// order.
			var __jniArgs = stackalloc global::Java.Interop.JniArgumentValue [6];
			__jniArgs [0] = new JniArgumentValue ((sessionDescription == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sessionDescription).Handle);
			__jniArgs [1] = new JniArgumentValue ((frameBuffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frameBuffer).Handle);
			__jniArgs [2] = new JniArgumentValue (width);
			__jniArgs [3] = new JniArgumentValue (height);
			__jniArgs [4] = new JniArgumentValue (presentationTime);
			__jniArgs [5] = new JniArgumentValue (duration);
			// Virtual dispatch on the Java object, so any Java class implementing Decoder supplies
			// the behaviour.
			_members_co_garrotec_surge_decoders_Decoder.InstanceMethods.InvokeAbstractVoidMethod ("decodeFrameBuffer.(Lco/garrotec/surge/client/SessionDescription;Ljava/nio/ByteBuffer;IIII)V", this, __jniArgs);
		} finally {
			global::System.GC.KeepAlive (sessionDescription);
			// The object arguments are kept alive until Java has finished with their handles.
			global::System.GC.KeepAlive (frameBuffer);
		}
	}

}
