/*
 * Lets managed code call a Java object that implements the Java `AudioDecoder` interface through
 * `IAudioDecoder`, and lets Java call back into a managed `IAudioDecoder`. The constructor first
 * checks that the handle really is an instance of that interface. It then keeps a global reference
 * to the object's concrete Java class. `DecodeFrameBuffer` uses that reference to look up its
 * method ID on the first call, and `Dispose` releases it. In the other direction, the static
 * handler builds one cached delegate around the static `n_` method, which turns raw JNI handles
 * into managed peers and forwards the call.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Java.Nio;

namespace CO.Garrotec.Surge.Decoders {
	[global::Android.Runtime.Register ("co/garrotec/surge/decoders/AudioDecoder", DoNotGenerateAcw=true)]
	internal class IAudioDecoderInvoker : Java.Lang.Object, IAudioDecoder {
		/// <summary>
		/// Global reference to the wrapped object's own runtime class, not the interface, so method
		/// IDs are resolved against the real implementation; this instance owns it until Dispose.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// The interface class resolved through `_members`; only Validate uses it, for the
		/// instance-of check.
		/// </summary>
		static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

		[global ::System.Diagnostics.DebuggerBrowsableAttribute (global ::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global ::System.ComponentModel.EditorBrowsableAttribute (global ::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IAudioDecoder GetObject (nint handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IAudioDecoder> (handle, transfer)!;
		}

		/// <summary>
		/// Runs before the base constructor takes the handle, so a foreign object fails with an
		/// InvalidCastException naming its actual Java class instead of producing a broken wrapper.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "co.garrotec.surge.decoders.AudioDecoder"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The zero check plus the reset below make a second Dispose skip deleting the same
			// global reference again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAudioDecoderInvoker (nint handle, Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that dies with the current JNI frame, so it
			// is promoted to a global one and the local is freed at once to keep the local
			// reference table from filling.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate handed to the runtime for Java-to-managed calls; stays null until the handler
		/// is first requested, then is reused.
		/// </summary>
		static Delegate? cb_decodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_I;
#pragma warning disable 0169
		static Delegate GetDecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_IHandler ()
		{
			if (cb_decodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_I == null)
				cb_decodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_DecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_I);
			return cb_decodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_I;
		}

		/// <summary>
		/// Entry point when Java invokes decodeFrameBuffer on a managed implementation;
		/// DoNotTransfer is used because the Java caller still owns these references, and length is
		/// forwarded unchanged.
		/// </summary>
		static void n_DecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_I (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionDescription, IntPtr native_frameBuffer, int length)
		{
			var __this = global::Java.Lang.Object.GetObject<CO.Garrotec.Surge.Decoders.IAudioDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var sessionDescription = global::Java.Lang.Object.GetObject<CO.Garrotec.Surge.Client.SessionDescription> (native_sessionDescription, JniHandleOwnership.DoNotTransfer)!;
			var frameBuffer = global::Java.Lang.Object.GetObject<Java.Nio.ByteBuffer> (native_frameBuffer, JniHandleOwnership.DoNotTransfer)!;
			__this.DecodeFrameBuffer (sessionDescription, frameBuffer, length);
		}
#pragma warning restore 0169

		/// <summary>
		/// Per-instance method ID cache, zero until the first call looks it up by name and JNI
		/// signature on class_ref.
		/// </summary>
		IntPtr id_decodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_I;
		public unsafe void DecodeFrameBuffer (CO.Garrotec.Surge.Client.SessionDescription sessionDescription, global::Java.Nio.ByteBuffer frameBuffer, int length)
		{
			if (id_decodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_I == IntPtr.Zero)
				id_decodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_I = JNIEnv.GetMethodID (class_ref, "decodeFrameBuffer", "(Lco/garrotec/surge/client/SessionDescription;Ljava/nio/ByteBuffer;I)V");
			// Slots follow the JNI signature order (session, buffer, int); a null managed argument
			// becomes IntPtr.Zero, which reaches Java as null.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (sessionDescription == null ? IntPtr.Zero : ((global::Java.Lang.Object) sessionDescription).Handle);
			__args [1] = new JValue (frameBuffer == null ? IntPtr.Zero : ((global::Java.Lang.Object) frameBuffer).Handle);
			__args [2] = new JValue (length);
			JNIEnv.CallVoidMethod (Handle, id_decodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_I, __args);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/decoders/AudioDecoder", typeof (IAudioDecoderInvoker));
	}
}
