/*
 * Exposes a Java RTSP player class to .NET by forwarding each property and method through JNI to
 * the Java member of the same name. A static peer-members table resolves every call by name and
 * JNI signature. Outward calls go through _members.InstanceMethods, with arguments packed into
 * stack-allocated JniArgumentValue arrays. The client-callback methods also run inward: Java calls
 * the static n_ marshal methods, found through the Get…Handler connectors, which look up the
 * managed wrapper and call the virtual C# method so a subclass can override it. Object arguments
 * go by handle and are kept alive with GC.KeepAlive until the call returns, while strings and
 * arrays become local JNI references that finally blocks free.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace CO.Garrotec.Surge.Player;

/// <summary>
/// Register ties this C# type to the named Java class, and DoNotGenerateAcw marks that Java class
/// as already existing, so no Java counterpart is built for this type; implementing
/// IRtspClientDelegate is what lets the client callbacks below reach it.
/// </summary>
[global::Android.Runtime.Register("co/garrotec/surge/player/SurgeRtspPlayer", DoNotGenerateAcw = true)]
public class SurgeRtspPlayer : global::Java.Lang.Object, global::CO.Garrotec.Surge.Client.IRtspClientDelegate
{
	/// <summary>
	/// JNI class handle taken from this type's peer-members table; `new` hides the inherited
	/// class_ref so lookups made through this type get SurgeRtspPlayer's class and not
	/// java.lang.Object's.
	/// </summary>
	internal static new nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Reads the Java instance field named delegate, of type SurgeRtspPlayerDelegate, directly
	/// through JNI instead of calling a getter; a null field gives a zero handle and therefore a
	/// null result.
	/// </summary>
	[global::Android.Runtime.Register ("delegate")]
	public  global::CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegate? Delegate {
		// TransferLocalRef lets GetObject take over and release the local reference that the field
		// read returned, so nothing is left in the JNI local table.
		get { return global::Java.Lang.Object.GetObject<CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegate>(_members.InstanceFields.GetObjectValue("delegate.Lco/garrotec/surge/player/SurgeRtspPlayerDelegate;", this).Handle, JniHandleOwnership.TransferLocalRef); }
		// Writes the field directly, so no Java setter runs here; SetDelegate further down goes
		// through the Java setDelegate method instead.
		set {
			// ToLocalJniHandle makes a fresh local reference for the value; SetValue only needs it
			// for the duration of the call, and once stored in the Java field the object stays
			// reachable on the Java side, so the finally block can delete the local reference.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue("delegate.Lco/garrotec/surge/player/SurgeRtspPlayerDelegate;", this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// Cached marshalling delegate for the inward clientDidTimeout path, built on first request and
	/// reused for every later registration.
	/// </summary>
	static Delegate? cb_clientDidTimeout_ClientDidTimeout_V;
#pragma warning disable 0169
	/// <summary>
	/// Connector named in ClientDidTimeout's Register attribute; the runtime looks it up by that
	/// name when it binds native methods for a managed subclass, which is why the unused-member
	/// warning is switched off around it.
	/// </summary>
	static Delegate GetClientDidTimeoutHandler ()
	{
		// Lazy setup without a lock; if two threads race, both build equivalent delegates and the
		// last one stored is kept, which does no harm.
		if (cb_clientDidTimeout_ClientDidTimeout_V is null)
			cb_clientDidTimeout_ClientDidTimeout_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClientDidTimeout);
		return cb_clientDidTimeout_ClientDidTimeout_V;
	}

	/// <summary>
	/// Entry point Java calls for clientDidTimeout; native__this is the Java object, mapped back to
	/// its managed wrapper with DoNotTransfer because the reference belongs to the calling JNI
	/// frame and must not be deleted here.
	/// </summary>
	static void n_ClientDidTimeout (IntPtr jnienv, IntPtr native__this)
	{
		global::CO.Garrotec.Surge.Player.SurgeRtspPlayer? __this = global::Java.Lang.Object.GetObject<SurgeRtspPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		// Goes through the virtual method, so a managed subclass override is what actually
		// receives the timeout.
		__this!.ClientDidTimeout ();
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("clientDidTimeout", "()V", "GetClientDidTimeoutHandler")]
	public virtual unsafe void ClientDidTimeout ()
	{
		// Calls Java's clientDidTimeout through virtual dispatch with no arguments; for a plain
		// SurgeRtspPlayer this runs the Java implementation.
		_members.InstanceMethods.InvokeVirtualVoidMethod ("clientDidTimeout.()V", this, null);
	}

	/// <summary>
	/// Cached delegate for the inward clientReceivedAudioFrame path, same lazy pattern as the
	/// timeout connector.
	/// </summary>
	static Delegate? cb_clientReceivedAudioFrame_ClientReceivedAudioFrame_Ljava_nio_ByteBuffer_I_V;
#pragma warning disable 0169
	static Delegate GetClientReceivedAudioFrame_Ljava_nio_ByteBuffer_IHandler ()
	{
		if (cb_clientReceivedAudioFrame_ClientReceivedAudioFrame_Ljava_nio_ByteBuffer_I_V is null)
			cb_clientReceivedAudioFrame_ClientReceivedAudioFrame_Ljava_nio_ByteBuffer_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_ClientReceivedAudioFrame_Ljava_nio_ByteBuffer_I);
		return cb_clientReceivedAudioFrame_ClientReceivedAudioFrame_Ljava_nio_ByteBuffer_I_V;
	}

	/// <summary>
	/// Inward path for clientReceivedAudioFrame: the player and the ByteBuffer are both wrapped
	/// without taking ownership of the caller's references, and length arrives as a plain int.
	/// </summary>
	static void n_ClientReceivedAudioFrame_Ljava_nio_ByteBuffer_I (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer, int length)
	{
		global::CO.Garrotec.Surge.Player.SurgeRtspPlayer? __this = global::Java.Lang.Object.GetObject<SurgeRtspPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Java.Nio.ByteBuffer? buffer = global::Java.Lang.Object.GetObject<Java.Nio.ByteBuffer> (native_buffer, JniHandleOwnership.DoNotTransfer)!;
		__this!.ClientReceivedAudioFrame (buffer!, length);
	}
#pragma warning restore 0169

	/// <summary>
	/// The JNI signature (Ljava/nio/ByteBuffer;I)V means one ByteBuffer and one int, returning
	/// void; the name and signature here must match the Java method exactly or the lookup fails at
	/// call time.
	/// </summary>
	[global::Android.Runtime.Register ("clientReceivedAudioFrame", "(Ljava/nio/ByteBuffer;I)V", "GetClientReceivedAudioFrame_Ljava_nio_ByteBuffer_IHandler")]
	public virtual unsafe void ClientReceivedAudioFrame (global::Java.Nio.ByteBuffer buffer, int length)
	{
		try {
			// Two stack slots in Java parameter order; a null buffer is sent as a zero handle,
			// which Java receives as null.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((buffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
			__args [1] = new JniArgumentValue (length);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("clientReceivedAudioFrame.(Ljava/nio/ByteBuffer;I)V", this, __args);
		} finally {
			// Keeps the buffer wrapper reachable until the Java call has returned, so its handle
			// cannot be released by collection while Java is still reading it.
			global::System.GC.KeepAlive (buffer);
		}
	}

	/// <summary>
	/// Cached delegate for the inward clientReceivedExtendedHeader path.
	/// </summary>
	static Delegate? cb_clientReceivedExtendedHeader_ClientReceivedExtendedHeader_Ljava_nio_ByteBuffer_I_V;
#pragma warning disable 0169
	static Delegate GetClientReceivedExtendedHeader_Ljava_nio_ByteBuffer_IHandler ()
	{
		if (cb_clientReceivedExtendedHeader_ClientReceivedExtendedHeader_Ljava_nio_ByteBuffer_I_V is null)
			cb_clientReceivedExtendedHeader_ClientReceivedExtendedHeader_Ljava_nio_ByteBuffer_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_ClientReceivedExtendedHeader_Ljava_nio_ByteBuffer_I);
		return cb_clientReceivedExtendedHeader_ClientReceivedExtendedHeader_Ljava_nio_ByteBuffer_I_V;
	}

	/// <summary>
	/// Same marshalling as the audio-frame path: player and buffer wrapped without ownership, then
	/// the virtual method is called.
	/// </summary>
	static void n_ClientReceivedExtendedHeader_Ljava_nio_ByteBuffer_I (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer, int length)
	{
		global::CO.Garrotec.Surge.Player.SurgeRtspPlayer? __this = global::Java.Lang.Object.GetObject<SurgeRtspPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Java.Nio.ByteBuffer? buffer = global::Java.Lang.Object.GetObject<Java.Nio.ByteBuffer> (native_buffer, JniHandleOwnership.DoNotTransfer)!;
		__this!.ClientReceivedExtendedHeader (buffer!, length);
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("clientReceivedExtendedHeader", "(Ljava/nio/ByteBuffer;I)V", "GetClientReceivedExtendedHeader_Ljava_nio_ByteBuffer_IHandler")]
	public virtual unsafe void ClientReceivedExtendedHeader (global::Java.Nio.ByteBuffer buffer, int length)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((buffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
			__args [1] = new JniArgumentValue (length);
			// Virtual dispatch again, so the Java clientReceivedExtendedHeader runs unless a
			// subclass has overridden it.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("clientReceivedExtendedHeader.(Ljava/nio/ByteBuffer;I)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (buffer);
		}
	}

	/// <summary>
	/// Cached delegate for the inward clientReceivedFrame path, whose signature carries a buffer
	/// and four ints.
	/// </summary>
	static Delegate? cb_clientReceivedFrame_ClientReceivedFrame_Ljava_nio_ByteBuffer_IIII_V;
#pragma warning disable 0169
	static Delegate GetClientReceivedFrame_Ljava_nio_ByteBuffer_IIIIHandler ()
	{
		if (cb_clientReceivedFrame_ClientReceivedFrame_Ljava_nio_ByteBuffer_IIII_V is null)
			cb_clientReceivedFrame_ClientReceivedFrame_Ljava_nio_ByteBuffer_IIII_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIII_V) n_ClientReceivedFrame_Ljava_nio_ByteBuffer_IIII);
		return cb_clientReceivedFrame_ClientReceivedFrame_Ljava_nio_ByteBuffer_IIII_V;
	}

	/// <summary>
	/// The four ints after the buffer arrive as width, height, presentationTime and duration, in
	/// that order, matching IIII in the signature.
	/// </summary>
	static void n_ClientReceivedFrame_Ljava_nio_ByteBuffer_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_frameBuffer, int width, int height, int presentationTime, int duration)
	{
		global::CO.Garrotec.Surge.Player.SurgeRtspPlayer? __this = global::Java.Lang.Object.GetObject<SurgeRtspPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		global::Java.Nio.ByteBuffer? frameBuffer = global::Java.Lang.Object.GetObject<Java.Nio.ByteBuffer> (native_frameBuffer, JniHandleOwnership.DoNotTransfer)!;
		__this!.ClientReceivedFrame (frameBuffer!, width, height, presentationTime, duration);
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("clientReceivedFrame", "(Ljava/nio/ByteBuffer;IIII)V", "GetClientReceivedFrame_Ljava_nio_ByteBuffer_IIIIHandler")]
	public virtual unsafe void ClientReceivedFrame (global::Java.Nio.ByteBuffer frameBuffer, int width, int height, int presentationTime, int duration)
	{
		try {
			// Slot 0 holds the frame buffer handle and slots 1 to 4 hold the ints in Java
			// parameter order; since all four are ints, swapping two lines would go unnoticed by
			// the compiler, and a 1920 by 1080 frame would reach Java as 1080 by 1920.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((frameBuffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frameBuffer).Handle);
			__args [1] = new JniArgumentValue (width);
			__args [2] = new JniArgumentValue (height);
			__args [3] = new JniArgumentValue (presentationTime);
			__args [4] = new JniArgumentValue (duration);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("clientReceivedFrame.(Ljava/nio/ByteBuffer;IIII)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (frameBuffer);
		}
	}

	/// <summary>
	/// Cached delegate for the inward clientUdpConnectionDidTimeout path.
	/// </summary>
	static Delegate? cb_clientUdpConnectionDidTimeout_ClientUdpConnectionDidTimeout_V;
#pragma warning disable 0169
	static Delegate GetClientUdpConnectionDidTimeoutHandler ()
	{
		if (cb_clientUdpConnectionDidTimeout_ClientUdpConnectionDidTimeout_V is null)
			cb_clientUdpConnectionDidTimeout_ClientUdpConnectionDidTimeout_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClientUdpConnectionDidTimeout);
		return cb_clientUdpConnectionDidTimeout_ClientUdpConnectionDidTimeout_V;
	}

	/// <summary>
	/// Maps the Java receiver to its wrapper and calls the virtual handler, as for
	/// clientDidTimeout.
	/// </summary>
	static void n_ClientUdpConnectionDidTimeout (IntPtr jnienv, IntPtr native__this)
	{
		global::CO.Garrotec.Surge.Player.SurgeRtspPlayer? __this = global::Java.Lang.Object.GetObject<SurgeRtspPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this!.ClientUdpConnectionDidTimeout ();
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("clientUdpConnectionDidTimeout", "()V", "GetClientUdpConnectionDidTimeoutHandler")]
	public virtual unsafe void ClientUdpConnectionDidTimeout ()
	{
		_members.InstanceMethods.InvokeVirtualVoidMethod ("clientUdpConnectionDidTimeout.()V", this, null);
	}

	/// <summary>
	/// Cached delegate for the inward close path; close is overridable from managed code in the
	/// same way as the client callbacks.
	/// </summary>
	static Delegate? cb_close_Close_V;
#pragma warning disable 0169
	static Delegate GetCloseHandler ()
	{
		if (cb_close_Close_V is null)
			cb_close_Close_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
		return cb_close_Close_V;
	}

	/// <summary>
	/// Lets Java's calls to close reach a managed override of Close.
	/// </summary>
	static void n_Close (IntPtr jnienv, IntPtr native__this)
	{
		global::CO.Garrotec.Surge.Player.SurgeRtspPlayer? __this = global::Java.Lang.Object.GetObject<SurgeRtspPlayer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		__this!.Close ();
	}
#pragma warning restore 0169

	[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler")]
	public virtual unsafe void Close ()
	{
		_members.InstanceMethods.InvokeVirtualVoidMethod ("close.()V", this, null);
	}

	/// <summary>
	/// Default constructor: it passes a zero handle to the base class and then creates the Java
	/// object itself.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe SurgeRtspPlayer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle is already present when the runtime has attached an existing Java object to
		// this wrapper; in that case creating a second Java instance must be skipped.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// StartCreateInstance allocates the Java object for the runtime type, so a managed
			// subclass gets its own Java class rather than SurgeRtspPlayer's.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			// The handle is stored before FinishCreateInstance runs the ()V constructor, so the
			// wrapper is already linked to its Java object when that constructor executes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	/// <summary>
	/// Read-only; the Java getter is called nonvirtually, so this class's getAudioAvailable runs
	/// even if a Java subclass overrides it.
	/// </summary>
	public unsafe bool AudioAvailable {
		[global::Android.Runtime.Register ("getAudioAvailable", "()Z", "")]
		get {
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getAudioAvailable.()Z", this, null);
		}
	}

	public unsafe global::CO.Garrotec.Surge.Authentication.ISurgeAuthenticator? Authenticator {
		[global::Android.Runtime.Register ("getAuthenticator", "()Lco/garrotec/surge/authentication/SurgeAuthenticator;", "")]
		get {
			const string __id = "getAuthenticator.()Lco/garrotec/surge/authentication/SurgeAuthenticator;";
			// A null Java result gives a zero handle and so a null authenticator; TransferLocalRef
			// releases the returned local reference.
			return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Authentication.ISurgeAuthenticator>(_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
		[global::Android.Runtime.Register ("setAuthenticator", "(Lco/garrotec/surge/authentication/SurgeAuthenticator;)V", "")]
		set {
			const string __id = "setAuthenticator.(Lco/garrotec/surge/authentication/SurgeAuthenticator;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is sent as a zero handle, which Java receives as null, clearing the
				// authenticator.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the authenticator wrapper alive until setAuthenticator has returned.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	public unsafe global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics Diagnostics {
		[global::Android.Runtime.Register ("getDiagnostics", "()Lco/garrotec/surge/diagnostics/SurgeDiagnostics;", "")]
		get {
			const string __id = "getDiagnostics.()Lco/garrotec/surge/diagnostics/SurgeDiagnostics;";
			// The trailing ! only tells the compiler to treat the result as non-null; no check
			// happens at run time.
			return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics>(_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	/// <summary>
	/// Marked obsolete on the C# side; the getter still forwards to getFramesPerSecond.
	/// </summary>
	[global::System.Obsolete ("deprecated")]
	public unsafe int FramesPerSecond {
		[global::Android.Runtime.Register ("getFramesPerSecond", "()I", "")]
		get {
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getFramesPerSecond.()I", this, null);
		}
	}

	public unsafe bool InterleavedTransport {
		[global::Android.Runtime.Register ("isInterleavedTransport", "()Z", "")]
		get {
			// isInterleavedTransport uses the is prefix for the Java getter, while the C# property
			// name drops it.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isInterleavedTransport.()Z", this, null);
		}
		[global::Android.Runtime.Register ("setInterleavedTransport", "(Z)V", "")]
		set {
			const string __id = "setInterleavedTransport.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is packed as a JNI jboolean for the (Z)V signature.
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	public unsafe bool JitterDelayEnabled {
		[global::Android.Runtime.Register ("getJitterDelayEnabled", "()Z", "")]
		get {
			// Reads the current jitter-delay flag from Java.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getJitterDelayEnabled.()Z", this, null);
		}
		[global::Android.Runtime.Register ("setJitterDelayEnabled", "(Z)V", "")]
		set {
			const string __id = "setJitterDelayEnabled.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	public unsafe int PacketBufferDelay {
		[global::Android.Runtime.Register ("getPacketBufferDelay", "()I", "")]
		get {
			// Returned unchanged from Java as a 32-bit int.
			return _members.InstanceMethods.InvokeNonvirtualInt32Method ("getPacketBufferDelay.()I", this, null);
		}
		[global::Android.Runtime.Register ("setPacketBufferDelay", "(I)V", "")]
		set {
			const string __id = "setPacketBufferDelay.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// No range check happens on this side; any int, including zero or negative values, is
			// passed to setPacketBufferDelay unchanged.
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}

	public unsafe global::Android.Views.TextureView PlayerView {
		[global::Android.Runtime.Register ("getPlayerView", "()Landroid/view/TextureView;", "")]
		get {
			const string __id = "getPlayerView.()Landroid/view/TextureView;";
			// Returns the TextureView held by the Java player, wrapped as an Android view.
			return global::Java.Lang.Object.GetObject<global::Android.Views.TextureView>(_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		[global::Android.Runtime.Register ("setPlayerView", "(Landroid/view/TextureView;)V", "")]
		set {
			const string __id = "setPlayerView.(Landroid/view/TextureView;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The view is passed by handle; KeepAlive in the finally block prevents it from
				// being collected during the call.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	public unsafe bool PlayingAudio {
		[global::Android.Runtime.Register ("getPlayingAudio", "()Z", "")]
		get {
			// Read-only flag taken from getPlayingAudio.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getPlayingAudio.()Z", this, null);
		}
	}

	public unsafe global::CO.Garrotec.Surge.Client.SurgeVideoScale VideoScale {
		[global::Android.Runtime.Register ("getVideoScale", "()Lco/garrotec/surge/client/SurgeVideoScale;", "")]
		get {
			const string __id = "getVideoScale.()Lco/garrotec/surge/client/SurgeVideoScale;";
			// SurgeVideoScale is a Java object here, so it is passed and returned by handle and
			// not as an int.
			return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.SurgeVideoScale>(_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
		[global::Android.Runtime.Register ("setVideoScale", "(Lco/garrotec/surge/client/SurgeVideoScale;)V", "")]
		set {
			const string __id = "setVideoScale.(Lco/garrotec/surge/client/SurgeVideoScale;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null scale is sent to setVideoScale as a zero handle.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}

	[global::Android.Runtime.Register ("initiatePlaybackOf", "(Ljava/lang/String;)V", "")]
	public unsafe void InitiatePlaybackOf (string url)
	{
		// NewString creates a Java string as a local reference; the finally block deletes it after
		// the call, whether or not the call throws.
		IntPtr native_url = JNIEnv.NewString (url);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_url);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("initiatePlaybackOf.(Ljava/lang/String;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_url);
		}
	}

	[global::Android.Runtime.Register ("initiatePlaybackOf", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
	public unsafe void InitiatePlaybackOf (string url, string username, string password)
	{
		// Each of the three strings gets its own local reference, and all three are freed in the
		// finally block.
		IntPtr native_url = JNIEnv.NewString (url);
		IntPtr native_username = JNIEnv.NewString (username);
		IntPtr native_password = JNIEnv.NewString (password);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native_url);
			__args [1] = new JniArgumentValue (native_username);
			__args [2] = new JniArgumentValue (native_password);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("initiatePlaybackOf.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_url);
			JNIEnv.DeleteLocalRef (native_username);
			JNIEnv.DeleteLocalRef (native_password);
		}
	}

	/// <summary>
	/// The overload that also takes a start and end time; either Date may be null and is then sent
	/// as a zero handle.
	/// </summary>
	[global::Android.Runtime.Register ("initiatePlaybackOf", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;Ljava/util/Date;)V", "")]
	public unsafe void InitiatePlaybackOf (string url, string username, string password, global::Java.Util.Date? startTime, global::Java.Util.Date? endTime)
	{
		IntPtr native_url = JNIEnv.NewString (url);
		IntPtr native_username = JNIEnv.NewString (username);
		IntPtr native_password = JNIEnv.NewString (password);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (native_url);
			__args [1] = new JniArgumentValue (native_username);
			__args [2] = new JniArgumentValue (native_password);
			__args [3] = new JniArgumentValue ((startTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) startTime).Handle);
			__args [4] = new JniArgumentValue ((endTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) endTime).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("initiatePlaybackOf.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/util/Date;Ljava/util/Date;)V", this, __args);
		} finally {
			// Strings are freed and the Date wrappers kept alive until here, so every reference
			// stays valid for the whole Java call.
			JNIEnv.DeleteLocalRef (native_url);
			JNIEnv.DeleteLocalRef (native_username);
			JNIEnv.DeleteLocalRef (native_password);
			global::System.GC.KeepAlive (startTime);
			global::System.GC.KeepAlive (endTime);
		}
	}

	[global::Android.Runtime.Register ("pause", "()V", "")]
	public unsafe void Pause ()
	{
		// Takes no arguments, so null is passed in place of an argument array.
		_members.InstanceMethods.InvokeNonvirtualVoidMethod ("pause.()V", this, null);
	}

	[global::Android.Runtime.Register ("play", "()V", "")]
	public unsafe void Play ()
	{
		_members.InstanceMethods.InvokeNonvirtualVoidMethod ("play.()V", this, null);
	}

	[global::Android.Runtime.Register ("playAudio", "()V", "")]
	public unsafe void PlayAudio ()
	{
		_members.InstanceMethods.InvokeNonvirtualVoidMethod ("playAudio.()V", this, null);
	}

	/// <summary>
	/// Both Dates are optional; a null one reaches Java's seek as null.
	/// </summary>
	[global::Android.Runtime.Register ("seek", "(Ljava/util/Date;Ljava/util/Date;)V", "")]
	public unsafe void Seek (global::Java.Util.Date? startTime, global::Java.Util.Date? endTime)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((startTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) startTime).Handle);
			__args [1] = new JniArgumentValue ((endTime == null) ? IntPtr.Zero : ((global::Java.Lang.Object) endTime).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("seek.(Ljava/util/Date;Ljava/util/Date;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (startTime);
			global::System.GC.KeepAlive (endTime);
		}
	}

	/// <summary>
	/// Protected; a null Java result becomes null, and TransferLocalRef releases the returned local
	/// reference.
	/// </summary>
	[global::Android.Runtime.Register ("selectPreferredAudioSessionDescription", "()Lco/garrotec/surge/client/SessionDescriptionAudio;", "")]
	protected unsafe global::CO.Garrotec.Surge.Client.SessionDescriptionAudio? SelectPreferredAudioSessionDescription ()
	{
		const string __id = "selectPreferredAudioSessionDescription.()Lco/garrotec/surge/client/SessionDescriptionAudio;";
		return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.SessionDescriptionAudio>(_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Same pattern as the audio variant, for the preferred video session description.
	/// </summary>
	[global::Android.Runtime.Register ("selectPreferredVideoSessionDescription", "()Lco/garrotec/surge/client/SessionDescriptionVideo;", "")]
	protected unsafe global::CO.Garrotec.Surge.Client.SessionDescriptionVideo? SelectPreferredVideoSessionDescription ()
	{
		const string __id = "selectPreferredVideoSessionDescription.()Lco/garrotec/surge/client/SessionDescriptionVideo;";
		return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.SessionDescriptionVideo>(_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

	[global::Android.Runtime.Register ("setAudioSessionDescriptions", "([Lco/garrotec/surge/client/SessionDescriptionAudio;)V", "")]
	protected unsafe void SetAudioSessionDescriptions (global::CO.Garrotec.Surge.Client.SessionDescriptionAudio[] audioSessionDescriptions)
	{
		// NewArray builds a Java array holding the handles of the managed elements.
		IntPtr native_audioSessionDescriptions = JNIEnv.NewArray (audioSessionDescriptions);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_audioSessionDescriptions);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setAudioSessionDescriptions.([Lco/garrotec/surge/client/SessionDescriptionAudio;)V", this, __args);
		} finally {
			// After the call, CopyArray writes the Java array's contents back into the managed
			// array, so element changes made by Java are visible to the caller; for a null array
			// nothing was allocated, so nothing is copied or deleted.
			if (audioSessionDescriptions != null) {
				JNIEnv.CopyArray (native_audioSessionDescriptions, audioSessionDescriptions);
				JNIEnv.DeleteLocalRef (native_audioSessionDescriptions);
			}
			global::System.GC.KeepAlive (audioSessionDescriptions);
		}
	}

	/// <summary>
	/// Goes through the Java setDelegate method, unlike the Delegate property setter, which writes
	/// the field directly.
	/// </summary>
	[global::Android.Runtime.Register ("setDelegate", "(Lco/garrotec/surge/player/SurgeRtspPlayerDelegate;)V", "")]
	public unsafe void SetDelegate (global::CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegate @delegate)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((@delegate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @delegate).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDelegate.(Lco/garrotec/surge/player/SurgeRtspPlayerDelegate;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (@delegate);
		}
	}

	/// <summary>
	/// Passes the diagnostics delegate by handle; null reaches Java as null.
	/// </summary>
	[global::Android.Runtime.Register ("setDiagnosticsDelegate", "(Lco/garrotec/surge/diagnostics/SurgeDiagnosticsDelegate;)V", "")]
	public unsafe void SetDiagnosticsDelegate (global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsDelegate @delegate)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((@delegate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @delegate).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDiagnosticsDelegate.(Lco/garrotec/surge/diagnostics/SurgeDiagnosticsDelegate;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (@delegate);
		}
	}

	/// <summary>
	/// J in the signature is a Java long, so the millisecond value passes as 64 bits without
	/// narrowing; for example 10000 reaches Java as 10000.
	/// </summary>
	[global::Android.Runtime.Register ("setRtspClientTimeout", "(J)V", "")]
	public unsafe void SetRtspClientTimeout (long rtspTimeoutMs)
	{
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (rtspTimeoutMs);
		_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setRtspClientTimeout.(J)V", this, __args);
	}

	/// <summary>
	/// Forwards the flag as a jboolean to setTlsCertificateValidationEnabled.
	/// </summary>
	[global::Android.Runtime.Register ("setTlsCertificateValidationEnabled", "(Z)V", "")]
	public unsafe void SetTlsCertificateValidationEnabled (bool tlsCertificateValidationEnabled)
	{
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (tlsCertificateValidationEnabled);
		_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTlsCertificateValidationEnabled.(Z)V", this, __args);
	}

	/// <summary>
	/// Forwards the flag to setTlsSelfSignedCertificatesAllowed; TlsSelfSignedCertificatesAllowed
	/// further down reads it back through Java.
	/// </summary>
	[global::Android.Runtime.Register ("setTlsSelfSignedCertificatesAllowed", "(Z)V", "")]
	public unsafe void SetTlsSelfSignedCertificatesAllowed (bool tlsSelfSignedCertsAllowed)
	{
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (tlsSelfSignedCertsAllowed);
		_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTlsSelfSignedCertificatesAllowed.(Z)V", this, __args);
	}

	/// <summary>
	/// Overload taking a raw resource id and a Context; the id goes in as an int and the Context by
	/// handle, kept alive until the call returns.
	/// </summary>
	[global::Android.Runtime.Register ("setTlsTrustedCertificatePath", "(ILandroid/content/Context;)V", "")]
	public unsafe void SetTlsTrustedCertificatePath (int rawResourceId, global::Android.Content.Context context)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (rawResourceId);
			__args [1] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTlsTrustedCertificatePath.(ILandroid/content/Context;)V", this, __args);
		} finally {
			global::System.GC.KeepAlive (context);
		}
	}

	/// <summary>
	/// Overload taking a string; the Java string is created before the call and deleted afterwards.
	/// </summary>
	[global::Android.Runtime.Register ("setTlsTrustedCertificatePath", "(Ljava/lang/String;)V", "")]
	public unsafe void SetTlsTrustedCertificatePath (string fileUrl)
	{
		IntPtr native_fileUrl = JNIEnv.NewString (fileUrl);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_fileUrl);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setTlsTrustedCertificatePath.(Ljava/lang/String;)V", this, __args);
		} finally {
			JNIEnv.DeleteLocalRef (native_fileUrl);
		}
	}

	/// <summary>
	/// Same array round trip as SetAudioSessionDescriptions: a Java array is built, passed, copied
	/// back into the managed array, then freed.
	/// </summary>
	[global::Android.Runtime.Register ("setVideoSessionDescriptions", "([Lco/garrotec/surge/client/SessionDescriptionVideo;)V", "")]
	protected unsafe void SetVideoSessionDescriptions (global::CO.Garrotec.Surge.Client.SessionDescriptionVideo[] videoSessionDescriptions)
	{
		IntPtr native_videoSessionDescriptions = JNIEnv.NewArray (videoSessionDescriptions);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_videoSessionDescriptions);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setVideoSessionDescriptions.([Lco/garrotec/surge/client/SessionDescriptionVideo;)V", this, __args);
		} finally {
			if (videoSessionDescriptions != null) {
				JNIEnv.CopyArray (native_videoSessionDescriptions, videoSessionDescriptions);
				JNIEnv.DeleteLocalRef (native_videoSessionDescriptions);
			}
			global::System.GC.KeepAlive (videoSessionDescriptions);
		}
	}

	[global::Android.Runtime.Register ("stop", "()V", "")]
	public unsafe void Stop ()
	{
		// Calls the Java stop method with no arguments.
		_members.InstanceMethods.InvokeNonvirtualVoidMethod ("stop.()V", this, null);
	}

	[global::Android.Runtime.Register ("stopAudio", "()V", "")]
	public unsafe void StopAudio ()
	{
		// Calls the Java stopAudio method with no arguments.
		_members.InstanceMethods.InvokeNonvirtualVoidMethod ("stopAudio.()V", this, null);
	}

	/// <summary>
	/// Bound as a method rather than a property because the Java name has no get or is prefix.
	/// </summary>
	[global::Android.Runtime.Register ("tlsSelfSignedCertificatesAllowed", "()Z", "")]
	public unsafe bool TlsSelfSignedCertificatesAllowed ()
	{
		return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("tlsSelfSignedCertificatesAllowed.()Z", this, null);
	}

	/// <summary>
	/// Peer-members table for the Java class; every call in this type resolves its field or method
	/// by a "name.signature" string through it, and being static readonly it is built once and
	/// shared by all instances.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/player/SurgeRtspPlayer", typeof (SurgeRtspPlayer));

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
	/// Used when the runtime wraps an existing Java object; transfer decides whether the wrapper
	/// takes over the passed reference or leaves it with the caller.
	/// </summary>
	protected SurgeRtspPlayer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Binds the nested Java class SurgeRtspPlayer$Companion by name; it exposes only lookup
	/// members and a handle constructor.
	/// </summary>
	[global::Android.Runtime.Register("co/garrotec/surge/player/SurgeRtspPlayer$Companion", DoNotGenerateAcw=true)]
	public sealed class Companion : global::Java.Lang.Object {
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// A table of its own, so lookups resolve against the Companion class and not the outer
		/// player class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/player/SurgeRtspPlayer$Companion", typeof (SurgeRtspPlayer.Companion));

		/// <summary>
		/// Internal, so Companion instances come only from this assembly or from the runtime
		/// wrapping an existing Java object.
		/// </summary>
		internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}

	/// <summary>
	/// Binds the nested Java class SurgeRtspPlayer$WhenMappings by name, with the same minimal set
	/// of members as Companion.
	/// </summary>
	[global::Android.Runtime.Register("co/garrotec/surge/player/SurgeRtspPlayer$WhenMappings", DoNotGenerateAcw=true)]
	public sealed class WhenMappings : global::Java.Lang.Object {
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Its own table, keyed by the WhenMappings class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/player/SurgeRtspPlayer$WhenMappings", typeof (SurgeRtspPlayer.WhenMappings));

		/// <summary>
		/// Internal handle constructor; no public way to create one from C# exists.
		/// </summary>
		internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
