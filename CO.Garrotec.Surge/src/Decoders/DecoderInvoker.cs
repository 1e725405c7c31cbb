/*
 * Binds the Java interface Decoder, which has close() and a decodeFrameBuffer taking a
 * SessionDescription, a ByteBuffer and width, height, presentationTime and duration.
 * IDecoderInvoker forwards each call to a Java implementation by name and JNI signature through
 * _members. For a managed implementation, Java enters through the n_ methods, whose delegates the
 * handler getters named in the Register attributes build once. Object arguments cross as existing
 * handles, so neither direction creates references that need deleting.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Decoders {
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.garrotec.surge.decoders']/interface[@name='Decoder']"
	[global::Android.Runtime.Register ("co/garrotec/surge/decoders/Decoder", DoNotGenerateAcw=true)]
	internal class IDecoderInvoker : global::Java.Lang.Object, IDecoder {

		/// <summary>
		/// Java class handle of Decoder, read from _members.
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
		/// Wraps an existing Java decoder under the ownership rule given by transfer.
		/// </summary>
		public IDecoderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Cached close delegate of shape _JniMarshal_PP_V, carrying just jnienv and native__this.
		/// </summary>
		static Delegate? cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Forwards close to the managed implementation. No call order between Close and
		/// DecodeFrameBuffer is enforced here.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Decoders.IDecoder __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.IDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close ();
		}
#pragma warning restore 0169

		static Delegate? cb_decodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_IIII_V;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLLIIII_V means two object handles then four ints. The four ints tell it
		/// apart from the audio decoder's single length.
		/// </summary>
		static Delegate GetDecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_IIIIHandler ()
		{
			if (cb_decodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_IIII_V == null)
				cb_decodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_IIII_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIIII_V) n_DecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_IIII);
			return cb_decodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_IIII_V;
		}

		/// <summary>
		/// Arguments arrive and are forwarded in signature order: sessionDescription, frameBuffer,
		/// width, height, presentationTime, duration. DoNotTransfer leaves both object references
		/// with the Java caller.
		/// </summary>
		static void n_DecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionDescription, IntPtr native_frameBuffer, int width, int height, int presentationTime, int duration)
		{
			global::CO.Garrotec.Surge.Decoders.IDecoder __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.IDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CO.Garrotec.Surge.Client.SessionDescription? sessionDescription = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.SessionDescription> (native_sessionDescription, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteBuffer? frameBuffer = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_frameBuffer, JniHandleOwnership.DoNotTransfer)!;
			__this.DecodeFrameBuffer (sessionDescription!, frameBuffer!, width, height, presentationTime, duration);
		}
#pragma warning restore 0169

		public unsafe void Close ()
		{
			// Passes null for the argument block because close takes no parameters.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("close.()V", this, null);
		}

		public unsafe void DecodeFrameBuffer (global::CO.Garrotec.Surge.Client.SessionDescription? sessionDescription, global::Java.Nio.ByteBuffer? frameBuffer, int width, int height, int presentationTime, int duration)
		{
			// Six slots, indices 0 to 5, in signature order. For a 1280 by 720 frame, slots 2 and
			// 3 hold 1280 and 720.
			JniArgumentValue* __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue ((sessionDescription == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sessionDescription).Handle);
			__args [1] = new JniArgumentValue ((frameBuffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frameBuffer).Handle);
			__args [2] = new JniArgumentValue (width);
			__args [3] = new JniArgumentValue (height);
			__args [4] = new JniArgumentValue (presentationTime);
			__args [5] = new JniArgumentValue (duration);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("decodeFrameBuffer.(Lco/garrotec/surge/client/SessionDescription;Ljava/nio/ByteBuffer;IIII)V", this, __args);
			// Keeps both peers alive through the Java call; these lines run only after a normal
			// return.
			GC.KeepAlive (sessionDescription);
			GC.KeepAlive (frameBuffer);
		}

		/// <summary>
		/// Class lookup shared by Close, DecodeFrameBuffer and the threshold properties.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/decoders/Decoder", typeof (IDecoderInvoker));
	}

	/// <summary>
	/// Names IDecoderInvoker as the wrapper used when a Java Decoder reaches managed code.
	/// </summary>
	[Register ("co/garrotec/surge/decoders/Decoder", "", "CO.Garrotec.Surge.Decoders.IDecoderInvoker")]
	public interface IDecoder : IJavaObject, IJavaPeerable {
		[Register ("close", "()V", "GetCloseHandler:CO.Garrotec.Surge.Decoders.IDecoderInvoker, SurgeMauiAndroidBindings")]
		void Close ();

		[Register ("decodeFrameBuffer", "(Lco/garrotec/surge/client/SessionDescription;Ljava/nio/ByteBuffer;IIII)V", "GetDecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_IIIIHandler:CO.Garrotec.Surge.Decoders.IDecoderInvoker, SurgeMauiAndroidBindings")]
		void DecodeFrameBuffer (global::CO.Garrotec.Surge.Client.SessionDescription? sessionDescription, global::Java.Nio.ByteBuffer? frameBuffer, int width, int height, int presentationTime, int duration);
	}
}
