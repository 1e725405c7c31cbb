/*
 * Wraps a Java object that implements the RTSP player delegate interface, so that managed code can
 * invoke its callbacks and calls coming from Java reach managed implementations. Outbound methods
 * look up a JNI method ID on the wrapped object's runtime class once, cache it per instance, and
 * then call it on Handle. Inbound static n_ methods turn the native this pointer back into the
 * managed interface object and forward the call. Their delegates are built lazily and cached in
 * static fields shared by all instances. The constructor validates the handle and pins the runtime
 * class as a global reference, which every method ID lookup relies on until Dispose releases it.
 */
namespace CO.Garrotec.Surge.Player;

using System;
using Android.Runtime;

// Metadata.xml XPath interface reference: path="/api/package[@name='co.garrotec.surge.player']/interface[@name='SurgeRtspPlayerDelegate']"
[global::Android.Runtime.Register ("co/garrotec/surge/player/SurgeRtspPlayerDelegate", DoNotGenerateAcw=true)]
internal class ISurgeRtspPlayerDelegateInvoker : global::Java.Lang.Object, ISurgeRtspPlayerDelegate {
	/// <summary>
	/// Static peer-member table bound to the Java interface name, shared by every instance;
	/// JniPeerMembers returns it and java_class_ref is derived from it.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/player/SurgeRtspPlayerDelegate", typeof (ISurgeRtspPlayerDelegateInvoker));

	/// <summary>
	/// Reference to the interface class itself, used only by Validate for the instance check; it is
	/// distinct from class_ref, which holds the wrapped object's concrete class.
	/// </summary>
	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Returns the per-instance concrete class reference rather than the interface reference, so it
	/// is zero once Dispose has run.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return class_ref; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Global reference to the wrapped object's concrete runtime class, created in the constructor
	/// and deleted in Dispose; every GetMethodID below resolves against it.
	/// </summary>
	IntPtr class_ref;

	/// <summary>
	/// Returns the managed peer for a raw handle; transfer states whether ownership of that JNI
	/// reference passes to the returned object.
	/// </summary>
	public static ISurgeRtspPlayerDelegate? GetObject (IntPtr handle, JniHandleOwnership transfer)
	{
		return global::Java.Lang.Object.GetObject<ISurgeRtspPlayerDelegate> (handle, transfer);
	}

	/// <summary>
	/// Runs before the base constructor sees the handle, so an object that does not implement the
	/// interface raises InvalidCastException naming its real Java class instead of producing a
	/// wrapper.
	/// </summary>
	static IntPtr Validate (IntPtr handle)
	{
		if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
			throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "co.garrotec.surge.player.SurgeRtspPlayerDelegate"));
		return handle;
	}

	/// <summary>
	/// Releases the class global reference before base disposal; resetting it to zero means a
	/// second Dispose skips the delete.
	/// </summary>
	protected override void Dispose (bool disposing)
	{
		if (this.class_ref != IntPtr.Zero)
			JNIEnv.DeleteGlobalRef (this.class_ref);
		this.class_ref = IntPtr.Zero;
		base.Dispose (disposing);
	}

	/// <summary>
	/// The handle is checked by Validate first, then the base takes it with the requested ownership
	/// transfer.
	/// </summary>
	public ISurgeRtspPlayerDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
	{
		// GetObjectClass yields a local reference valid only in the current JNI frame, so it is
		// promoted to a global reference and the local one is deleted to free its slot.
		IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
		this.class_ref = JNIEnv.NewGlobalRef (local_ref);
		JNIEnv.DeleteLocalRef (local_ref);
	}

	/// <summary>
	/// Static delegate cache for the inbound audio-failure callback, created on first request and
	/// then reused by all instances.
	/// </summary>
	static Delegate? cb_audioStreamFailedToInitiate_Lco_garrotec_surge_player_RtspErrorCode_;
#pragma warning disable 0169
	/// <summary>
	/// Wraps n_AudioStreamFailedToInitiate with JNINativeWrapper.CreateDelegate; the
	/// _JniMarshal_PPL_V cast fixes the native shape as env, this, one object reference, and a void
	/// return.
	/// </summary>
	static Delegate GetAudioStreamFailedToInitiate_Lco_garrotec_surge_player_RtspErrorCode_Handler ()
	{
		if (cb_audioStreamFailedToInitiate_Lco_garrotec_surge_player_RtspErrorCode_ == null)
			cb_audioStreamFailedToInitiate_Lco_garrotec_surge_player_RtspErrorCode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AudioStreamFailedToInitiate_Lco_garrotec_surge_player_RtspErrorCode_);
		return cb_audioStreamFailedToInitiate_Lco_garrotec_surge_player_RtspErrorCode_;
	}

	/// <summary>
	/// DoNotTransfer is used for both the receiver and the error code because those JNI references
	/// belong to the calling frame and must not be released by the managed wrappers.
	/// </summary>
	static void n_AudioStreamFailedToInitiate_Lco_garrotec_surge_player_RtspErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorCode)
	{
		global::CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegate? __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::CO.Garrotec.Surge.Player.RtspErrorCode? errorCode = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.RtspErrorCode> (native_errorCode, JniHandleOwnership.DoNotTransfer)!;
		__this.AudioStreamFailedToInitiate (errorCode);
	}
#pragma warning restore 0169

	/// <summary>
	/// Per-instance cached method ID; zero means it has not been looked up yet, so the first call
	/// pays for GetMethodID.
	/// </summary>
	IntPtr id_audioStreamFailedToInitiate_Lco_garrotec_surge_player_RtspErrorCode_;
	public unsafe void AudioStreamFailedToInitiate (global::CO.Garrotec.Surge.Player.RtspErrorCode? errorCode)
	{
		// The JNI signature takes one RtspErrorCode object and returns void; it must match the
		// Java declaration exactly or the lookup fails.
		if (id_audioStreamFailedToInitiate_Lco_garrotec_surge_player_RtspErrorCode_ == IntPtr.Zero)
			id_audioStreamFailedToInitiate_Lco_garrotec_surge_player_RtspErrorCode_ = JNIEnv.GetMethodID (class_ref, "audioStreamFailedToInitiate", "(Lco/garrotec/surge/player/RtspErrorCode;)V");
		// Allocates the single-argument array on the stack; it lives only for this call, which is
		// why the method is unsafe.
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (errorCode);
		JNIEnv.CallVoidMethod (Handle, id_audioStreamFailedToInitiate_Lco_garrotec_surge_player_RtspErrorCode_, __args);
	}

	/// <summary>
	/// Static delegate cache for the parameterless audio-initiated callback.
	/// </summary>
	static Delegate? cb_audioStreamInitiated;
#pragma warning disable 0169
	/// <summary>
	/// Uses _JniMarshal_PP_V because the Java method takes no arguments beyond env and this.
	/// </summary>
	static Delegate GetAudioStreamInitiatedHandler ()
	{
		if (cb_audioStreamInitiated == null)
			cb_audioStreamInitiated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AudioStreamInitiated);
		return cb_audioStreamInitiated;
	}

	/// <summary>
	/// Resolves the managed receiver without taking ownership and forwards the call with no
	/// arguments.
	/// </summary>
	static void n_AudioStreamInitiated (IntPtr jnienv, IntPtr native__this)
	{
		global::CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegate? __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.AudioStreamInitiated ();
	}
#pragma warning restore 0169

	IntPtr id_audioStreamInitiated;
	public void AudioStreamInitiated ()
	{
		// The cached ID is looked up against class_ref with signature ()V and then called on
		// Handle with no argument array.
		if (id_audioStreamInitiated == IntPtr.Zero)
			id_audioStreamInitiated = JNIEnv.GetMethodID (class_ref, "audioStreamInitiated", "()V");
		JNIEnv.CallVoidMethod (Handle, id_audioStreamInitiated);
	}

	/// <summary>
	/// Static delegate cache for the stream-failure callback; it follows the same one-argument
	/// pattern as the audio-failure pair above.
	/// </summary>
	static Delegate? cb_streamFailedToInitiate_Lco_garrotec_surge_player_RtspErrorCode_;
#pragma warning disable 0169
	static Delegate GetStreamFailedToInitiate_Lco_garrotec_surge_player_RtspErrorCode_Handler ()
	{
		if (cb_streamFailedToInitiate_Lco_garrotec_surge_player_RtspErrorCode_ == null)
			cb_streamFailedToInitiate_Lco_garrotec_surge_player_RtspErrorCode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_StreamFailedToInitiate_Lco_garrotec_surge_player_RtspErrorCode_);
		return cb_streamFailedToInitiate_Lco_garrotec_surge_player_RtspErrorCode_;
	}

	/// <summary>
	/// Converts both the receiver and the RtspErrorCode reference without ownership transfer, then
	/// forwards to the managed implementation.
	/// </summary>
	static void n_StreamFailedToInitiate_Lco_garrotec_surge_player_RtspErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorCode)
	{
		global::CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegate? __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::CO.Garrotec.Surge.Player.RtspErrorCode? errorCode = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.RtspErrorCode> (native_errorCode, JniHandleOwnership.DoNotTransfer)!;
		__this.StreamFailedToInitiate (errorCode);
	}
#pragma warning restore 0169

	IntPtr id_streamFailedToInitiate_Lco_garrotec_surge_player_RtspErrorCode_;
	/// <summary>
	/// Passes the error code as the single JValue argument to the Java streamFailedToInitiate
	/// method.
	/// </summary>
	public unsafe void StreamFailedToInitiate (global::CO.Garrotec.Surge.Player.RtspErrorCode? errorCode)
	{
		if (id_streamFailedToInitiate_Lco_garrotec_surge_player_RtspErrorCode_ == IntPtr.Zero)
			id_streamFailedToInitiate_Lco_garrotec_surge_player_RtspErrorCode_ = JNIEnv.GetMethodID (class_ref, "streamFailedToInitiate", "(Lco/garrotec/surge/player/RtspErrorCode;)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (errorCode);
		JNIEnv.CallVoidMethod (Handle, id_streamFailedToInitiate_Lco_garrotec_surge_player_RtspErrorCode_, __args);
	}

	/// <summary>
	/// Static delegate cache for the stream-start failure callback, built once on first request.
	/// </summary>
	static Delegate? cb_streamFailedToStart_Lco_garrotec_surge_player_RtspErrorCode_;
#pragma warning disable 0169
	static Delegate GetStreamFailedToStart_Lco_garrotec_surge_player_RtspErrorCode_Handler ()
	{
		if (cb_streamFailedToStart_Lco_garrotec_surge_player_RtspErrorCode_ == null)
			cb_streamFailedToStart_Lco_garrotec_surge_player_RtspErrorCode_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_StreamFailedToStart_Lco_garrotec_surge_player_RtspErrorCode_);
		return cb_streamFailedToStart_Lco_garrotec_surge_player_RtspErrorCode_;
	}

	static void n_StreamFailedToStart_Lco_garrotec_surge_player_RtspErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorCode)
	{
		global::CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegate? __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::CO.Garrotec.Surge.Player.RtspErrorCode? errorCode = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.RtspErrorCode> (native_errorCode, JniHandleOwnership.DoNotTransfer)!;
		__this.StreamFailedToStart (errorCode);
	}
#pragma warning restore 0169

	IntPtr id_streamFailedToStart_Lco_garrotec_surge_player_RtspErrorCode_;
	/// <summary>
	/// Looks up streamFailedToStart once per instance and calls it with the error code in a
	/// stack-allocated argument.
	/// </summary>
	public unsafe void StreamFailedToStart (global::CO.Garrotec.Surge.Player.RtspErrorCode? errorCode)
	{
		if (id_streamFailedToStart_Lco_garrotec_surge_player_RtspErrorCode_ == IntPtr.Zero)
			id_streamFailedToStart_Lco_garrotec_surge_player_RtspErrorCode_ = JNIEnv.GetMethodID (class_ref, "streamFailedToStart", "(Lco/garrotec/surge/player/RtspErrorCode;)V");
		JValue* __args = stackalloc JValue [1];
		__args [0] = new JValue (errorCode);
		JNIEnv.CallVoidMethod (Handle, id_streamFailedToStart_Lco_garrotec_surge_player_RtspErrorCode_, __args);
	}

	/// <summary>
	/// Static delegate cache for the parameterless stream-initiated callback.
	/// </summary>
	static Delegate? cb_streamInitiated;
#pragma warning disable 0169
	static Delegate GetStreamInitiatedHandler ()
	{
		if (cb_streamInitiated == null)
			cb_streamInitiated = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StreamInitiated);
		return cb_streamInitiated;
	}

	static void n_StreamInitiated (IntPtr jnienv, IntPtr native__this)
	{
		global::CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegate? __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.StreamInitiated ();
	}
#pragma warning restore 0169

	IntPtr id_streamInitiated;
	/// <summary>
	/// Calls the Java streamInitiated method on the wrapped object using the per-instance cached
	/// ID.
	/// </summary>
	public void StreamInitiated ()
	{
		if (id_streamInitiated == IntPtr.Zero)
			id_streamInitiated = JNIEnv.GetMethodID (class_ref, "streamInitiated", "()V");
		JNIEnv.CallVoidMethod (Handle, id_streamInitiated);
	}

	/// <summary>
	/// Static delegate cache for the playback-stopped callback, built lazily like the others.
	/// </summary>
	static Delegate? cb_streamPlaybackStopped;
#pragma warning disable 0169
	static Delegate GetStreamPlaybackStoppedHandler ()
	{
		if (cb_streamPlaybackStopped == null)
			cb_streamPlaybackStopped = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StreamPlaybackStopped);
		return cb_streamPlaybackStopped;
	}

	static void n_StreamPlaybackStopped (IntPtr jnienv, IntPtr native__this)
	{
		global::CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegate? __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.StreamPlaybackStopped ();
	}
#pragma warning restore 0169

	IntPtr id_streamPlaybackStopped;
	/// <summary>
	/// Invokes streamPlaybackStopped with no arguments through the cached method ID.
	/// </summary>
	public void StreamPlaybackStopped ()
	{
		if (id_streamPlaybackStopped == IntPtr.Zero)
			id_streamPlaybackStopped = JNIEnv.GetMethodID (class_ref, "streamPlaybackStopped", "()V");
		JNIEnv.CallVoidMethod (Handle, id_streamPlaybackStopped);
	}

	/// <summary>
	/// Static delegate cache for the stream-started callback.
	/// </summary>
	static Delegate? cb_streamStarted;
#pragma warning disable 0169
	static Delegate GetStreamStartedHandler ()
	{
		if (cb_streamStarted == null)
			cb_streamStarted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StreamStarted);
		return cb_streamStarted;
	}

	static void n_StreamStarted (IntPtr jnienv, IntPtr native__this)
	{
		global::CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegate? __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.StreamStarted ();
	}
#pragma warning restore 0169

	IntPtr id_streamStarted;
	/// <summary>
	/// Invokes streamStarted on the wrapped object; the first call resolves and caches the ID.
	/// </summary>
	public void StreamStarted ()
	{
		if (id_streamStarted == IntPtr.Zero)
			id_streamStarted = JNIEnv.GetMethodID (class_ref, "streamStarted", "()V");
		JNIEnv.CallVoidMethod (Handle, id_streamStarted);
	}

	/// <summary>
	/// Static delegate cache for the timeout callback, the last of the parameterless handlers.
	/// </summary>
	static Delegate? cb_streamTimedOut;
#pragma warning disable 0169
	static Delegate GetStreamTimedOutHandler ()
	{
		if (cb_streamTimedOut == null)
			cb_streamTimedOut = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StreamTimedOut);
		return cb_streamTimedOut;
	}

	static void n_StreamTimedOut (IntPtr jnienv, IntPtr native__this)
	{
		global::CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegate? __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		__this.StreamTimedOut ();
	}
#pragma warning restore 0169

	/// <summary>
	/// Cached ID for streamTimedOut; like every ID here it is tied to this instance's class_ref.
	/// </summary>
	IntPtr id_streamTimedOut;
	public void StreamTimedOut ()
	{
		if (id_streamTimedOut == IntPtr.Zero)
			id_streamTimedOut = JNIEnv.GetMethodID (class_ref, "streamTimedOut", "()V");
		JNIEnv.CallVoidMethod (Handle, id_streamTimedOut);
	}

}
