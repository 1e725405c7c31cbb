/*
 * Lets C# code call a Java object that implements the player delegate interface, and lets Java
 * call back into a managed implementation of that same interface. Each of the eight callbacks
 * comes as a set. A public method packs its arguments and dispatches to the Java method named by a
 * "name.(signature)" string. Java in turn calls a pair of static n_ methods: the _mm_wrapper keeps
 * exceptions from reaching the native caller, and the inner method finds the managed objects and
 * invokes the interface member. All dispatch goes through the one static descriptor,
 * _members_co_garrotec_surge_player_SurgeRtspPlayerDelegate.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Player {

	// Metadata.xml XPath interface reference: path="/api/package[@name='co.garrotec.surge.player']/interface[@name='SurgeRtspPlayerDelegate']"
	[global::Android.Runtime.Register ("co/garrotec/surge/player/SurgeRtspPlayerDelegate", DoNotGenerateAcw=true)]
	internal class ISurgeRtspPlayerDelegateInvoker : global::Java.Lang.Object, global::CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegate {

		/// <summary>
		/// Class handle of the Java interface, read through the shared descriptor rather than held
		/// separately.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members_co_garrotec_surge_player_SurgeRtspPlayerDelegate.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_co_garrotec_surge_player_SurgeRtspPlayerDelegate; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_co_garrotec_surge_player_SurgeRtspPlayerDelegate.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_co_garrotec_surge_player_SurgeRtspPlayerDelegate.ManagedPeerType; }
		}

		/// <summary>
		/// Descriptor for the Java interface type, created once. Calls made through it dispatch
		/// virtually, so they reach whichever Java class actually implements the interface.
		/// </summary>
		static readonly JniPeerMembers _members_co_garrotec_surge_player_SurgeRtspPlayerDelegate = new XAPeerMembers ("co/garrotec/surge/player/SurgeRtspPlayerDelegate", typeof (ISurgeRtspPlayerDelegateInvoker));

		/// <summary>
		/// Wraps a Java object that implements the interface, and transfer decides whether this
		/// wrapper owns the reference it is given.
		/// </summary>
		public ISurgeRtspPlayerDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static Delegate? cb_audioStreamFailedToInitiate_AudioStreamFailedToInitiate_Lco_garrotec_surge_player_RtspErrorCode__V;

		/// <summary>
		/// Entered straight from native code, where a managed exception must not unwind, so
		/// anything thrown is caught and handed to the runtime's unhandled-exception handler.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute ]
		static void n_AudioStreamFailedToInitiate_Lco_garrotec_surge_player_RtspErrorCode__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_errorCode)
		{
			// Waits for any pending garbage-collection bridge work, so the Java and managed object
			// graphs agree before peers are looked up.
			AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_AudioStreamFailedToInitiate_Lco_garrotec_surge_player_RtspErrorCode_ (jnienv, native__this, native_errorCode);
			} catch (global::System.Exception __ex) {
				IntPtr jnienv_local = jnienv;
				AndroidEnvironmentInternal.UnhandledException (__ex);
			}
		}

		static void n_AudioStreamFailedToInitiate_Lco_garrotec_surge_player_RtspErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorCode)
		{
			// Finds the managed object behind the Java this. DoNotTransfer leaves the caller's
			// local reference with the caller.
			global::CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegate __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Does the same lookup for the error-code argument, which gives the managed
			// RtspErrorCode wrapper for the Java object passed in.
			global::CO.Garrotec.Surge.Player.RtspErrorCode? errorCode = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.RtspErrorCode> (native_errorCode, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches through the interface, so the call reaches the managed implementation,
			// which may be a user class rather than this invoker.
			__this.AudioStreamFailedToInitiate (errorCode);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/interface[@name='SurgeRtspPlayerDelegate']/method[@name='audioStreamFailedToInitiate' and count(parameter)=1 and parameter[1][@type='co.garrotec.surge.player.RtspErrorCode']]"
		public unsafe void AudioStreamFailedToInitiate (global::CO.Garrotec.Surge.Player.RtspErrorCode errorCode)
		{
			// The method name plus its JNI signature, one RtspErrorCode object and a void return,
			// must match the Java declaration exactly or the JNI method lookup fails.
			const string __id = "audioStreamFailedToInitiate.(Lco/garrotec/surge/player/RtspErrorCode;)V";
			try {
				// One stack slot for the single argument, which lives only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null error code is sent as a zero handle, which is a null Java reference,
				// instead of being dereferenced.
				__args [0] = new JniArgumentValue ((errorCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorCode).Handle);
				_members_co_garrotec_surge_player_SurgeRtspPlayerDelegate.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Only the raw handle sits in the argument array, so the wrapper is kept alive
				// until the Java call returns; if it were collected mid-call, its reference could
				// be released.
				GC.KeepAlive (errorCode);
			}
		}

		static Delegate? cb_audioStreamInitiated_AudioStreamInitiated_V;

		[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute ]
		static void n_AudioStreamInitiated_mm_wrapper (IntPtr jnienv, IntPtr native__this)
		{
			// The same bridge wait and exception shielding as the error-code callbacks, here for a
			// callback with no arguments.
			AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_AudioStreamInitiated (jnienv, native__this);
			} catch (global::System.Exception __ex) {
				IntPtr jnienv_local = jnienv;
				AndroidEnvironmentInternal.UnhandledException (__ex);
			}
		}

		/// <summary>
		/// Finds the managed receiver and calls it, with no arguments to convert.
		/// </summary>
		static void n_AudioStreamInitiated (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegate __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AudioStreamInitiated ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/interface[@name='SurgeRtspPlayerDelegate']/method[@name='audioStreamInitiated' and count(parameter)=0]"
		public unsafe void AudioStreamInitiated ()
		{
			// A void signature with no arguments, so null is passed in place of an argument array.
			const string __id = "audioStreamInitiated.()V";
			_members_co_garrotec_surge_player_SurgeRtspPlayerDelegate.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		static Delegate? cb_streamFailedToInitiate_StreamFailedToInitiate_Lco_garrotec_surge_player_RtspErrorCode__V;

		[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute ]
		static void n_StreamFailedToInitiate_Lco_garrotec_surge_player_RtspErrorCode__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_errorCode)
		{
			// Shields the native caller in the same way as the audio failure callback, and must
			// stay in step with it if error handling changes.
			AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_StreamFailedToInitiate_Lco_garrotec_surge_player_RtspErrorCode_ (jnienv, native__this, native_errorCode);
			} catch (global::System.Exception __ex) {
				IntPtr jnienv_local = jnienv;
				AndroidEnvironmentInternal.UnhandledException (__ex);
			}
		}

		/// <summary>
		/// Converts arguments as the audio failure path does: the receiver and error code are
		/// looked up without taking ownership, then the call is forwarded.
		/// </summary>
		static void n_StreamFailedToInitiate_Lco_garrotec_surge_player_RtspErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorCode)
		{
			global::CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegate __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CO.Garrotec.Surge.Player.RtspErrorCode? errorCode = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.RtspErrorCode> (native_errorCode, JniHandleOwnership.DoNotTransfer)!;
			__this.StreamFailedToInitiate (errorCode);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/interface[@name='SurgeRtspPlayerDelegate']/method[@name='streamFailedToInitiate' and count(parameter)=1 and parameter[1][@type='co.garrotec.surge.player.RtspErrorCode']]"
		public unsafe void StreamFailedToInitiate (global::CO.Garrotec.Surge.Player.RtspErrorCode errorCode)
		{
			// Differs from the audio variant only in the Java method name, and the argument
			// packing and KeepAlive rule are the same.
			const string __id = "streamFailedToInitiate.(Lco/garrotec/surge/player/RtspErrorCode;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((errorCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorCode).Handle);
				_members_co_garrotec_surge_player_SurgeRtspPlayerDelegate.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// The KeepAlive guard again, which must come after the Java call returns.
				GC.KeepAlive (errorCode);
			}
		}

		/// <summary>
		/// StreamFailedToStart below repeats the one-error-code pattern, so a change to one error
		/// callback usually has to be made in all three.
		/// </summary>
		static Delegate? cb_streamFailedToStart_StreamFailedToStart_Lco_garrotec_surge_player_RtspErrorCode__V;

		[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute ]
		static void n_StreamFailedToStart_Lco_garrotec_surge_player_RtspErrorCode__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_errorCode)
		{
			AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_StreamFailedToStart_Lco_garrotec_surge_player_RtspErrorCode_ (jnienv, native__this, native_errorCode);
			} catch (global::System.Exception __ex) {
				IntPtr jnienv_local = jnienv;
				AndroidEnvironmentInternal.UnhandledException (__ex);
			}
		}

		/// <summary>
		/// Finds the receiver and error code wrapper, then forwards to the managed
		/// StreamFailedToStart.
		/// </summary>
		static void n_StreamFailedToStart_Lco_garrotec_surge_player_RtspErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errorCode)
		{
			global::CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegate __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CO.Garrotec.Surge.Player.RtspErrorCode? errorCode = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.RtspErrorCode> (native_errorCode, JniHandleOwnership.DoNotTransfer)!;
			__this.StreamFailedToStart (errorCode);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/interface[@name='SurgeRtspPlayerDelegate']/method[@name='streamFailedToStart' and count(parameter)=1 and parameter[1][@type='co.garrotec.surge.player.RtspErrorCode']]"
		public unsafe void StreamFailedToStart (global::CO.Garrotec.Surge.Player.RtspErrorCode errorCode)
		{
			// The signature string ties this call to Java streamFailedToStart, so renaming the
			// Java method means changing this string too.
			const string __id = "streamFailedToStart.(Lco/garrotec/surge/player/RtspErrorCode;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((errorCode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorCode).Handle);
				_members_co_garrotec_surge_player_SurgeRtspPlayerDelegate.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (errorCode);
			}
		}

		static Delegate? cb_streamInitiated_StreamInitiated_V;

		[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute ]
		static void n_StreamInitiated_mm_wrapper (IntPtr jnienv, IntPtr native__this)
		{
			// The bridge wait has to come before the try block, so that peer lookups in
			// n_StreamInitiated see a settled object graph.
			AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_StreamInitiated (jnienv, native__this);
			} catch (global::System.Exception __ex) {
				IntPtr jnienv_local = jnienv;
				AndroidEnvironmentInternal.UnhandledException (__ex);
			}
		}

		/// <summary>
		/// Finds the managed receiver and invokes StreamInitiated, with no arguments to convert.
		/// </summary>
		static void n_StreamInitiated (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegate __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StreamInitiated ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/interface[@name='SurgeRtspPlayerDelegate']/method[@name='streamInitiated' and count(parameter)=0]"
		public unsafe void StreamInitiated ()
		{
			// Dispatches streamInitiated on the wrapped Java object with no arguments.
			const string __id = "streamInitiated.()V";
			_members_co_garrotec_surge_player_SurgeRtspPlayerDelegate.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		static Delegate? cb_streamPlaybackStopped_StreamPlaybackStopped_V;

		[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute ]
		static void n_StreamPlaybackStopped_mm_wrapper (IntPtr jnienv, IntPtr native__this)
		{
			// The playback-stopped callback is shielded in the same way: bridge wait first, then
			// any exception is routed to the runtime handler.
			AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_StreamPlaybackStopped (jnienv, native__this);
			} catch (global::System.Exception __ex) {
				IntPtr jnienv_local = jnienv;
				AndroidEnvironmentInternal.UnhandledException (__ex);
			}
		}

		/// <summary>
		/// Finds the managed receiver and calls StreamPlaybackStopped.
		/// </summary>
		static void n_StreamPlaybackStopped (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegate __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StreamPlaybackStopped ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/interface[@name='SurgeRtspPlayerDelegate']/method[@name='streamPlaybackStopped' and count(parameter)=0]"
		public unsafe void StreamPlaybackStopped ()
		{
			// Dispatches to the Java streamPlaybackStopped method, with null meaning no argument
			// array.
			const string __id = "streamPlaybackStopped.()V";
			_members_co_garrotec_surge_player_SurgeRtspPlayerDelegate.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		static Delegate? cb_streamStarted_StreamStarted_V;

		[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute ]
		static void n_StreamStarted_mm_wrapper (IntPtr jnienv, IntPtr native__this)
		{
			AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_StreamStarted (jnienv, native__this);
			} catch (global::System.Exception __ex) {
				IntPtr jnienv_local = jnienv;
				AndroidEnvironmentInternal.UnhandledException (__ex);
			}
		}

		/// <summary>
		/// Finds the managed receiver and calls StreamStarted.
		/// </summary>
		static void n_StreamStarted (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegate __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StreamStarted ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/interface[@name='SurgeRtspPlayerDelegate']/method[@name='streamStarted' and count(parameter)=0]"
		public unsafe void StreamStarted ()
		{
			// Dispatches streamStarted on the Java implementation.
			const string __id = "streamStarted.()V";
			_members_co_garrotec_surge_player_SurgeRtspPlayerDelegate.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		static Delegate? cb_streamTimedOut_StreamTimedOut_V;

		[global::System.Runtime.InteropServices.UnmanagedCallersOnlyAttribute ]
		static void n_StreamTimedOut_mm_wrapper (IntPtr jnienv, IntPtr native__this)
		{
			// The timeout callback has the same wrapper shape, so an exception in a managed
			// handler does not cross back into Java.
			AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_StreamTimedOut (jnienv, native__this);
			} catch (global::System.Exception __ex) {
				IntPtr jnienv_local = jnienv;
				AndroidEnvironmentInternal.UnhandledException (__ex);
			}
		}

		/// <summary>
		/// Finds the managed receiver and calls StreamTimedOut.
		/// </summary>
		static void n_StreamTimedOut (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegate __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.ISurgeRtspPlayerDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StreamTimedOut ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/interface[@name='SurgeRtspPlayerDelegate']/method[@name='streamTimedOut' and count(parameter)=0]"
		public unsafe void StreamTimedOut ()
		{
			// Dispatches streamTimedOut on the Java implementation, with no arguments.
			const string __id = "streamTimedOut.()V";
			_members_co_garrotec_surge_player_SurgeRtspPlayerDelegate.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

	}
}
