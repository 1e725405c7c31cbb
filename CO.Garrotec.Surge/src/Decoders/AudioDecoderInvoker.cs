/*
 * Binds the Java interface AudioDecoder, whose single decodeFrameBuffer method receives a
 * SessionDescription, a ByteBuffer and a length. Managed callers reach a Java implementation
 * through IAudioDecoderInvoker. Java reaches a managed implementation through the cached delegate
 * from the handler getter and the n_ entry. Object arguments cross as existing handles rather than
 * new references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Decoders {
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.garrotec.surge.decoders']/interface[@name='AudioDecoder']"
	[global::Android.Runtime.Register ("co/garrotec/surge/decoders/AudioDecoder", DoNotGenerateAcw=true)]
	internal class IAudioDecoderInvoker : global::Java.Lang.Object, IAudioDecoder {

		/// <summary>
		/// Java class handle of AudioDecoder, read from _members.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java decoder object under the ownership rule in transfer.
		/// </summary>
		public IAudioDecoderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_decodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_I_V;
#pragma warning disable 0169
		/// <summary>
		/// Caches a _JniMarshal_PPLLI_V delegate: two object handles then one int, the same order
		/// as the Java decodeFrameBuffer signature.
		/// </summary>
		static Delegate GetDecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_IHandler ()
		{
			if (cb_decodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_I_V == null)
				cb_decodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_DecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_I);
			return cb_decodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_I_V;
		}

		/// <summary>
		/// Both object handles are wrapped with DoNotTransfer, so the Java caller keeps its
		/// references; the ! operators add no run-time null check.
		/// </summary>
		static void n_DecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_I (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionDescription, IntPtr native_frameBuffer, int length)
		{
			global::CO.Garrotec.Surge.Decoders.IAudioDecoder __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.IAudioDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CO.Garrotec.Surge.Client.SessionDescription? sessionDescription = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.SessionDescription> (native_sessionDescription, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteBuffer? frameBuffer = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_frameBuffer, JniHandleOwnership.DoNotTransfer)!;
			__this.DecodeFrameBuffer (sessionDescription!, frameBuffer!, length);
		}
#pragma warning restore 0169

		public unsafe void DecodeFrameBuffer (global::CO.Garrotec.Surge.Client.SessionDescription? sessionDescription, global::Java.Nio.ByteBuffer? frameBuffer, int length)
		{
			// Three slots in signature order. A null sessionDescription or frameBuffer becomes
			// IntPtr.Zero, which Java sees as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue ((sessionDescription == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sessionDescription).Handle);
			__args [1] = new JniArgumentValue ((frameBuffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frameBuffer).Handle);
			__args [2] = new JniArgumentValue (length);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("decodeFrameBuffer.(Lco/garrotec/surge/client/SessionDescription;Ljava/nio/ByteBuffer;I)V", this, __args);
			// Keeps both peers alive until the Java call has returned, so their handles stay valid
			// during it; unlike the finally in ResponseCallback, these lines run only after a
			// normal return.
			GC.KeepAlive (sessionDescription);
			GC.KeepAlive (frameBuffer);
		}

		/// <summary>
		/// Class lookup used by DecodeFrameBuffer and the threshold properties.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/decoders/AudioDecoder", typeof (IAudioDecoderInvoker));
	}

	[Register ("co/garrotec/surge/decoders/AudioDecoder", "", "CO.Garrotec.Surge.Decoders.IAudioDecoderInvoker")]
	public interface IAudioDecoder : IJavaObject, IJavaPeerable {
		/// <summary>
		/// Links the Java method to the handler getter; the JNI signature here must match the one
		/// in the invoker's call string.
		/// </summary>
		[Register ("decodeFrameBuffer", "(Lco/garrotec/surge/client/SessionDescription;Ljava/nio/ByteBuffer;I)V", "GetDecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_IHandler:CO.Garrotec.Surge.Decoders.IAudioDecoderInvoker, SurgeMauiAndroidBindings")]
		void DecodeFrameBuffer (global::CO.Garrotec.Surge.Client.SessionDescription? sessionDescription, global::Java.Nio.ByteBuffer? frameBuffer, int length);
	}
}
