/*
 * Connects two Java types of an RTSP client library to .NET through JNI. The invoker wraps a Java
 * object that implements the delegate interface. Its public methods look up Java method IDs on the
 * object's own class, cache them, and call through JNI. The static n_ methods are entry points
 * that Java calls; each resolves the managed peer and forwards to the matching interface method.
 * Response is a managed peer whose constructor builds the Java instance and whose properties call
 * the Java getters and convert the results. Each type keeps a static JniPeerMembers describing its
 * Java class.
 */
using Android.Runtime;
using Java.Nio;
using Java.Interop;
using Java.Lang;
using System;

namespace CO.Garrotec.Surge.Client
{
	#region RtspClientDelegate
	[Register("co/garrotec/surge/client/RtspClientDelegate", DoNotGenerateAcw = true)]
	internal class IRtspClientDelegateInvoker : Java.Lang.Object, IRtspClientDelegate
	{

		/// <summary>
		/// Resolves to the interface class registered in _members. Validate uses it for its type
		/// check, while method lookups use the per-instance class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// One descriptor shared by every invoker instance, naming the Java interface and the
		/// managed type that wraps it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/client/RtspClientDelegate", typeof (IRtspClientDelegateInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the concrete runtime class of the wrapped object rather than the interface
		/// class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A JNI global reference owned by this instance. The constructor creates it, every
		/// method-ID lookup needs it, and Dispose releases it.
		/// </summary>
		IntPtr class_ref;

		public static new IRtspClientDelegate GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IRtspClientDelegate> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, so a handle of the wrong Java type throws
		/// InvalidCastException before any peer state is set up.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "co.garrotec.surge.client.RtspClientDelegate"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after the delete means a second Dispose call skips DeleteGlobalRef
			// instead of freeing the same reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IRtspClientDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only for the current JNI
			// frame. It is promoted to a global reference and the local one is then deleted so it
			// does not occupy the local reference table.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_clientDidTimeout;
		/// <summary>
		/// The delegate is built on the first request and the same instance is returned afterwards.
		/// The cast fixes the native signature as two pointers and a void return.
		/// </summary>
		static Delegate GetClientDidTimeoutHandler ()
		{
			if (cb_clientDidTimeout == null)
				cb_clientDidTimeout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClientDidTimeout);
			return cb_clientDidTimeout;
		}

		static void n_ClientDidTimeout (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of the incoming references with Java. The managed
			// side only looks up or creates a peer for the existing object.
			IRtspClientDelegate __this = Java.Lang.Object.GetObject<IRtspClientDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClientDidTimeout ();
		}

		IntPtr id_clientDidTimeout;
		public void ClientDidTimeout ()
		{
			// The method ID is looked up once per instance, on class_ref, with the JNI signature
			// for no arguments and a void return. Later calls reuse the cached ID.
			if (id_clientDidTimeout == IntPtr.Zero)
				id_clientDidTimeout = JNIEnv.GetMethodID (class_ref, "clientDidTimeout", "()V");
			JNIEnv.CallVoidMethod (Handle, id_clientDidTimeout);
		}

		static Delegate cb_clientReceivedAudioFrame_Ljava_nio_ByteBuffer_I;
		static Delegate GetClientReceivedAudioFrame_Ljava_nio_ByteBuffer_IHandler ()
		{
			if (cb_clientReceivedAudioFrame_Ljava_nio_ByteBuffer_I == null)
				cb_clientReceivedAudioFrame_Ljava_nio_ByteBuffer_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_ClientReceivedAudioFrame_Ljava_nio_ByteBuffer_I);
			return cb_clientReceivedAudioFrame_Ljava_nio_ByteBuffer_I;
		}

		static void n_ClientReceivedAudioFrame_Ljava_nio_ByteBuffer_I (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer, int length)
		{
			IRtspClientDelegate __this = Java.Lang.Object.GetObject<IRtspClientDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The buffer is wrapped without taking ownership. The length is passed through
			// unchanged, with no check against the buffer's capacity.
			ByteBuffer buffer = Java.Lang.Object.GetObject<ByteBuffer> (native_buffer, JniHandleOwnership.DoNotTransfer)!;
			__this.ClientReceivedAudioFrame (buffer, length);
		}

		IntPtr id_clientReceivedAudioFrame_Ljava_nio_ByteBuffer_I;
		public unsafe void ClientReceivedAudioFrame (ByteBuffer buffer, int length)
		{
			if (id_clientReceivedAudioFrame_Ljava_nio_ByteBuffer_I == IntPtr.Zero)
				id_clientReceivedAudioFrame_Ljava_nio_ByteBuffer_I = JNIEnv.GetMethodID (class_ref, "clientReceivedAudioFrame", "(Ljava/nio/ByteBuffer;I)V");
			// The argument array lives on the stack and is gone when the method returns. A null
			// buffer is sent to Java as a null reference.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (buffer == null ? IntPtr.Zero : ((Java.Lang.Object)buffer).Handle);
			__args [1] = new JValue (length);
			JNIEnv.CallVoidMethod (Handle, id_clientReceivedAudioFrame_Ljava_nio_ByteBuffer_I, __args);
		}

		static Delegate cb_clientReceivedExtendedHeader_Ljava_nio_ByteBuffer_I;
		static Delegate GetClientReceivedExtendedHeader_Ljava_nio_ByteBuffer_IHandler ()
		{
			if (cb_clientReceivedExtendedHeader_Ljava_nio_ByteBuffer_I == null)
				cb_clientReceivedExtendedHeader_Ljava_nio_ByteBuffer_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_ClientReceivedExtendedHeader_Ljava_nio_ByteBuffer_I);
			return cb_clientReceivedExtendedHeader_Ljava_nio_ByteBuffer_I;
		}

		static void n_ClientReceivedExtendedHeader_Ljava_nio_ByteBuffer_I (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer, int length)
		{
			IRtspClientDelegate __this = Java.Lang.Object.GetObject<IRtspClientDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			ByteBuffer buffer = Java.Lang.Object.GetObject<ByteBuffer> (native_buffer, JniHandleOwnership.DoNotTransfer)!;
			__this.ClientReceivedExtendedHeader (buffer, length);
		}

		IntPtr id_clientReceivedExtendedHeader_Ljava_nio_ByteBuffer_I;
		public unsafe void ClientReceivedExtendedHeader (ByteBuffer buffer, int length)
		{
			if (id_clientReceivedExtendedHeader_Ljava_nio_ByteBuffer_I == IntPtr.Zero)
				id_clientReceivedExtendedHeader_Ljava_nio_ByteBuffer_I = JNIEnv.GetMethodID (class_ref, "clientReceivedExtendedHeader", "(Ljava/nio/ByteBuffer;I)V");
			// Built the same way as the audio-frame call: a buffer handle or null, followed by the
			// length, matching the signature (Ljava/nio/ByteBuffer;I)V.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (buffer == null ? IntPtr.Zero : ((Java.Lang.Object)buffer).Handle);
			__args [1] = new JValue (length);
			JNIEnv.CallVoidMethod (Handle, id_clientReceivedExtendedHeader_Ljava_nio_ByteBuffer_I, __args);
		}

		static Delegate cb_clientReceivedFrame_Ljava_nio_ByteBuffer_IIII;
		static Delegate GetClientReceivedFrame_Ljava_nio_ByteBuffer_IIIIHandler ()
		{
			if (cb_clientReceivedFrame_Ljava_nio_ByteBuffer_IIII == null)
				cb_clientReceivedFrame_Ljava_nio_ByteBuffer_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_V) n_ClientReceivedFrame_Ljava_nio_ByteBuffer_IIII);
			return cb_clientReceivedFrame_Ljava_nio_ByteBuffer_IIII;
		}

		/// <summary>
		/// Java calls this with one reference and four ints, in the order of the IIII suffix:
		/// width, height, presentationTime, duration. Changing the order here would silently swap
		/// values such as width and height.
		/// </summary>
		static void n_ClientReceivedFrame_Ljava_nio_ByteBuffer_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_frameBuffer, int width, int height, int presentationTime, int duration)
		{
			IRtspClientDelegate __this = Java.Lang.Object.GetObject<IRtspClientDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			ByteBuffer frameBuffer = Java.Lang.Object.GetObject<ByteBuffer> (native_frameBuffer, JniHandleOwnership.DoNotTransfer)!;
			__this.ClientReceivedFrame (frameBuffer, width, height, presentationTime, duration);
		}

		IntPtr id_clientReceivedFrame_Ljava_nio_ByteBuffer_IIII;
		public unsafe void ClientReceivedFrame (ByteBuffer frameBuffer, int width, int height, int presentationTime, int duration)
		{
			if (id_clientReceivedFrame_Ljava_nio_ByteBuffer_IIII == IntPtr.Zero)
				id_clientReceivedFrame_Ljava_nio_ByteBuffer_IIII = JNIEnv.GetMethodID (class_ref, "clientReceivedFrame", "(Ljava/nio/ByteBuffer;IIII)V");
			// The five slots must follow the signature order exactly. For example, slot 1 is width
			// and slot 2 is height; JNI does not check names.
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (frameBuffer == null ? IntPtr.Zero : ((Java.Lang.Object)frameBuffer).Handle);
			__args [1] = new JValue (width);
			__args [2] = new JValue (height);
			__args [3] = new JValue (presentationTime);
			__args [4] = new JValue (duration);
			JNIEnv.CallVoidMethod (Handle, id_clientReceivedFrame_Ljava_nio_ByteBuffer_IIII, __args);
		}

		static Delegate cb_clientUdpConnectionDidTimeout;
		static Delegate GetClientUdpConnectionDidTimeoutHandler ()
		{
			if (cb_clientUdpConnectionDidTimeout == null)
				cb_clientUdpConnectionDidTimeout = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClientUdpConnectionDidTimeout);
			return cb_clientUdpConnectionDidTimeout;
		}

		/// <summary>
		/// Same pattern as the other timeout entry point: no arguments beyond the environment and
		/// this pointer.
		/// </summary>
		static void n_ClientUdpConnectionDidTimeout (IntPtr jnienv, IntPtr native__this)
		{
			IRtspClientDelegate __this = Java.Lang.Object.GetObject<IRtspClientDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClientUdpConnectionDidTimeout ();
		}

		IntPtr id_clientUdpConnectionDidTimeout;
		public void ClientUdpConnectionDidTimeout ()
		{
			if (id_clientUdpConnectionDidTimeout == IntPtr.Zero)
				id_clientUdpConnectionDidTimeout = JNIEnv.GetMethodID (class_ref, "clientUdpConnectionDidTimeout", "()V");
			JNIEnv.CallVoidMethod (Handle, id_clientUdpConnectionDidTimeout);
		}

	}
	#endregion

	#region Response
	[Register("co/garrotec/surge/client/Response", DoNotGenerateAcw = true)]
	public class Response : Java.Lang.Object
	{

		/// <summary>
		/// Unlike the invoker, Response has no per-instance class reference. The class handle
		/// always comes from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists. The transfer argument decides whether this peer
		/// takes ownership of the reference.
		/// </summary>
		protected Response (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(ILjava/util/Map;Ljava/lang/String;)V", "")]
		public unsafe Response (int statusCode, global::System.Collections.Generic.IDictionary<string, string> headers, string body) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor is given a zero handle. If Handle is already set at this point,
			// a Java instance is already attached and no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// The managed dictionary becomes a Java Map local reference and the body becomes a
			// Java String local reference. Both must be released later.
			IntPtr native_headers = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (headers);
			IntPtr native_body = JNIEnv.NewString (body);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (statusCode);
				__args [1] = new JniArgumentValue (native_headers);
				__args [2] = new JniArgumentValue (native_body);
				// StartCreateInstance allocates the Java object for the runtime type, and
				// SetHandle takes over its local reference. FinishCreateInstance then runs the
				// Java constructor with the three arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/util/Map;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/util/Map;Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs on success or on exception, so the two argument local references are always
				// freed. KeepAlive keeps headers reachable until its conversion is no longer
				// needed.
				JNIEnv.DeleteLocalRef (native_headers);
				JNIEnv.DeleteLocalRef (native_body);
				GC.KeepAlive (headers);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/client/Response", typeof (Response));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public unsafe string Body {
			[Register ("getBody", "()Ljava/lang/String;", "")]
			get {
				// The getter is invoked non-virtually. TransferLocalRef lets GetString release the
				// returned local reference after copying the text.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getBody.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe global::System.Collections.Generic.IDictionary<string, string> Headers {
			[Register ("getHeaders", "()Ljava/util/Map;", "")]
			get {
				// The returned Map is wrapped as a managed dictionary that takes ownership of the
				// local reference.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getHeaders.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe CO.Garrotec.Surge.Player.RtspErrorCode StatusCode {
			[Register ("getStatusCode", "()Lco/garrotec/surge/player/RtspErrorCode;", "")]
			get {
				// Returns the Java getStatusCode result wrapped as an RtspErrorCode peer, rather
				// than the int passed to the constructor.
				return Java.Lang.Object.GetObject<CO.Garrotec.Surge.Player.RtspErrorCode> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStatusCode.()Lco/garrotec/surge/player/RtspErrorCode;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
	#endregion

}
