/*
 * Binds the Java interface RtspClientDelegate, five void notifications: two timeouts, audio
 * frames, extended headers and video frames with size and timing. IRtspClientDelegateInvoker sends
 * each notification from managed code to a Java implementation through _members. For a managed
 * implementation, Java enters through the matching static n_ method; its handler getter builds the
 * delegate once and caches it in a cb_ field. ByteBuffer arguments cross as existing handles, so
 * neither direction creates or deletes references for them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Client {
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.garrotec.surge.client']/interface[@name='RtspClientDelegate']"
	[global::Android.Runtime.Register ("co/garrotec/surge/client/RtspClientDelegate", DoNotGenerateAcw=true)]
	internal class IRtspClientDelegateInvoker : global::Java.Lang.Object, IRtspClientDelegate {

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

		public IRtspClientDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Cached delegate for clientDidTimeout. Both no-argument notifications use the
		/// _JniMarshal_PP_V shape, which carries only jnienv and native__this.
		/// </summary>
		static Delegate? cb_clientDidTimeout;
#pragma warning disable 0169
		static Delegate GetClientDidTimeoutHandler ()
		{
			if (cb_clientDidTimeout == null)
				cb_clientDidTimeout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClientDidTimeout);
			return cb_clientDidTimeout;
		}

		/// <summary>
		/// Resolves the managed implementation and forwards the timeout; there are no arguments to
		/// convert.
		/// </summary>
		static void n_ClientDidTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Client.IRtspClientDelegate __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.IRtspClientDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClientDidTimeout ();
		}
#pragma warning restore 0169

		static Delegate? cb_clientReceivedAudioFrame_Ljava_nio_ByteBuffer_I_V;
#pragma warning disable 0169
		static Delegate GetClientReceivedAudioFrame_Ljava_nio_ByteBuffer_IHandler ()
		{
			if (cb_clientReceivedAudioFrame_Ljava_nio_ByteBuffer_I_V == null)
				cb_clientReceivedAudioFrame_Ljava_nio_ByteBuffer_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_ClientReceivedAudioFrame_Ljava_nio_ByteBuffer_I);
			return cb_clientReceivedAudioFrame_Ljava_nio_ByteBuffer_I_V;
		}

		/// <summary>
		/// The ByteBuffer handle is wrapped with DoNotTransfer, so the Java caller keeps ownership.
		/// length is passed on unchanged, with no check against the buffer's limit or capacity.
		/// </summary>
		static void n_ClientReceivedAudioFrame_Ljava_nio_ByteBuffer_I (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer, int length)
		{
			global::CO.Garrotec.Surge.Client.IRtspClientDelegate __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.IRtspClientDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteBuffer? buffer = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_buffer, JniHandleOwnership.DoNotTransfer)!;
			__this.ClientReceivedAudioFrame (buffer!, length);
		}
#pragma warning restore 0169

		static Delegate? cb_clientReceivedExtendedHeader_Ljava_nio_ByteBuffer_I_V;
#pragma warning disable 0169
		static Delegate GetClientReceivedExtendedHeader_Ljava_nio_ByteBuffer_IHandler ()
		{
			if (cb_clientReceivedExtendedHeader_Ljava_nio_ByteBuffer_I_V == null)
				cb_clientReceivedExtendedHeader_Ljava_nio_ByteBuffer_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_ClientReceivedExtendedHeader_Ljava_nio_ByteBuffer_I);
			return cb_clientReceivedExtendedHeader_Ljava_nio_ByteBuffer_I_V;
		}

		/// <summary>
		/// Same shape and handling as the audio-frame entry, using the shared _JniMarshal_PPLI_V
		/// delegate type.
		/// </summary>
		static void n_ClientReceivedExtendedHeader_Ljava_nio_ByteBuffer_I (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer, int length)
		{
			global::CO.Garrotec.Surge.Client.IRtspClientDelegate __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.IRtspClientDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteBuffer? buffer = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_buffer, JniHandleOwnership.DoNotTransfer)!;
			__this.ClientReceivedExtendedHeader (buffer!, length);
		}
#pragma warning restore 0169

		static Delegate? cb_clientReceivedFrame_Ljava_nio_ByteBuffer_IIII_V;
#pragma warning disable 0169
		/// <summary>
		/// Uses _JniMarshal_PPLIIII_V: one object handle, then four ints, in the order of
		/// (Ljava/nio/ByteBuffer;IIII)V.
		/// </summary>
		static Delegate GetClientReceivedFrame_Ljava_nio_ByteBuffer_IIIIHandler ()
		{
			if (cb_clientReceivedFrame_Ljava_nio_ByteBuffer_IIII_V == null)
				cb_clientReceivedFrame_Ljava_nio_ByteBuffer_IIII_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_V) n_ClientReceivedFrame_Ljava_nio_ByteBuffer_IIII);
			return cb_clientReceivedFrame_Ljava_nio_ByteBuffer_IIII_V;
		}

		/// <summary>
		/// width, height, presentationTime and duration are forwarded in that order. All four are
		/// int, so swapping two here or in ClientReceivedFrame would mislabel values without any
		/// type error.
		/// </summary>
		static void n_ClientReceivedFrame_Ljava_nio_ByteBuffer_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_frameBuffer, int width, int height, int presentationTime, int duration)
		{
			global::CO.Garrotec.Surge.Client.IRtspClientDelegate __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.IRtspClientDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteBuffer? frameBuffer = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_frameBuffer, JniHandleOwnership.DoNotTransfer)!;
			__this.ClientReceivedFrame (frameBuffer!, width, height, presentationTime, duration);
		}
#pragma warning restore 0169

		static Delegate? cb_clientUdpConnectionDidTimeout;
#pragma warning disable 0169
		static Delegate GetClientUdpConnectionDidTimeoutHandler ()
		{
			if (cb_clientUdpConnectionDidTimeout == null)
				cb_clientUdpConnectionDidTimeout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClientUdpConnectionDidTimeout);
			return cb_clientUdpConnectionDidTimeout;
		}

		/// <summary>
		/// Same no-argument path as ClientDidTimeout, for the UDP timeout notification.
		/// </summary>
		static void n_ClientUdpConnectionDidTimeout (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Client.IRtspClientDelegate __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.IRtspClientDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClientUdpConnectionDidTimeout ();
		}
#pragma warning restore 0169

		public unsafe void ClientDidTimeout ()
		{
			// No parameters, so null is passed instead of an argument block.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("clientDidTimeout.()V", this, null);
		}

		/// <summary>
		/// A null buffer is sent as IntPtr.Zero, a Java null; the int length goes in the second
		/// slot to match (Ljava/nio/ByteBuffer;I)V.
		/// </summary>
		public unsafe void ClientReceivedAudioFrame (global::Java.Nio.ByteBuffer? buffer, int length)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((buffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
			__args [1] = new JniArgumentValue (length);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("clientReceivedAudioFrame.(Ljava/nio/ByteBuffer;I)V", this, __args);
			// Keeps buffer reachable until the Java call has returned, so its handle is not
			// released while Java may still read it; this line runs only after a normal return.
			GC.KeepAlive (buffer);
		}

		public unsafe void ClientReceivedExtendedHeader (global::Java.Nio.ByteBuffer? buffer, int length)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((buffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
			__args [1] = new JniArgumentValue (length);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("clientReceivedExtendedHeader.(Ljava/nio/ByteBuffer;I)V", this, __args);
			GC.KeepAlive (buffer);
		}

		/// <summary>
		/// Five slots in signature order. A 1920 by 1080 frame puts 1920 in slot 1 and 1080 in slot
		/// 2, and presentationTime and duration go in slots 3 and 4.
		/// </summary>
		public unsafe void ClientReceivedFrame (global::Java.Nio.ByteBuffer? frameBuffer, int width, int height, int presentationTime, int duration)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((frameBuffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frameBuffer).Handle);
			__args [1] = new JniArgumentValue (width);
			__args [2] = new JniArgumentValue (height);
			__args [3] = new JniArgumentValue (presentationTime);
			__args [4] = new JniArgumentValue (duration);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("clientReceivedFrame.(Ljava/nio/ByteBuffer;IIII)V", this, __args);
			GC.KeepAlive (frameBuffer);
		}

		public unsafe void ClientUdpConnectionDidTimeout ()
		{
			_members.InstanceMethods.InvokeAbstractVoidMethod ("clientUdpConnectionDidTimeout.()V", this, null);
		}

		/// <summary>
		/// Class lookup shared by all five Java calls and the threshold properties.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/client/RtspClientDelegate", typeof (IRtspClientDelegateInvoker));
	}

	/// <summary>
	/// Each Register below pairs a Java name and JNI signature with a handler getter on the
	/// invoker. They must stay in step with the n_ methods and their delegate types.
	/// </summary>
	[Register ("co/garrotec/surge/client/RtspClientDelegate", "", "CO.Garrotec.Surge.Client.IRtspClientDelegateInvoker")]
	public interface IRtspClientDelegate : IJavaObject, IJavaPeerable {
		[Register ("clientDidTimeout", "()V", "GetClientDidTimeoutHandler:CO.Garrotec.Surge.Client.IRtspClientDelegateInvoker, SurgeMauiAndroidBindings")]
		void ClientDidTimeout ();

		[Register ("clientReceivedAudioFrame", "(Ljava/nio/ByteBuffer;I)V", "GetClientReceivedAudioFrame_Ljava_nio_ByteBuffer_IHandler:CO.Garrotec.Surge.Client.IRtspClientDelegateInvoker, SurgeMauiAndroidBindings")]
		void ClientReceivedAudioFrame (global::Java.Nio.ByteBuffer? buffer, int length);

		[Register ("clientReceivedExtendedHeader", "(Ljava/nio/ByteBuffer;I)V", "GetClientReceivedExtendedHeader_Ljava_nio_ByteBuffer_IHandler:CO.Garrotec.Surge.Client.IRtspClientDelegateInvoker, SurgeMauiAndroidBindings")]
		void ClientReceivedExtendedHeader (global::Java.Nio.ByteBuffer? buffer, int length);

		[Register ("clientReceivedFrame", "(Ljava/nio/ByteBuffer;IIII)V", "GetClientReceivedFrame_Ljava_nio_ByteBuffer_IIIIHandler:CO.Garrotec.Surge.Client.IRtspClientDelegateInvoker, SurgeMauiAndroidBindings")]
		void ClientReceivedFrame (global::Java.Nio.ByteBuffer? frameBuffer, int width, int height, int presentationTime, int duration);

		[Register ("clientUdpConnectionDidTimeout", "()V", "GetClientUdpConnectionDidTimeoutHandler:CO.Garrotec.Surge.Client.IRtspClientDelegateInvoker, SurgeMauiAndroidBindings")]
		void ClientUdpConnectionDidTimeout ();
	}
}
