/*
 * Lets .NET code and Java code exchange diagnostics callbacks through the Java interface
 * co/garrotec/surge/diagnostics/SurgeDiagnosticsDelegate. Calls made from .NET go the other way
 * through the public Rtsp* methods, which pack their arguments into JNI values and call the
 * matching abstract Java method on the wrapped object. Calls made from Java enter through the
 * *_mm_wrapper functions. Each wrapper calls its n_* method, which finds the .NET peer object and
 * invokes the interface method on it. Every path resolves methods through one static member table,
 * keyed by a JNI name-and-signature string.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Diagnostics {
	/// <summary>
	/// Binds this class to the Java interface name. DoNotGenerateAcw means no Java wrapper class is
	/// produced for it, because it only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("co/garrotec/surge/diagnostics/SurgeDiagnosticsDelegate", DoNotGenerateAcw=true)]
	internal class ISurgeDiagnosticsDelegateInvoker : global::Java.Lang.Object, global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsDelegate {

		/// <summary>
		/// Holds the per-class member table that resolves and caches JNI method IDs from the __id
		/// strings. It is static, so every instance shares it, and the threshold properties below
		/// report it.
		/// </summary>
		static readonly JniPeerMembers _members_co_garrotec_surge_diagnostics_SurgeDiagnosticsDelegate =
			new XAPeerMembers ("co/garrotec/surge/diagnostics/SurgeDiagnosticsDelegate", typeof (ISurgeDiagnosticsDelegateInvoker));
		/// <summary>
		/// Static delegate slots, one for each callback. The name of each encodes the Java method
		/// name and JNI signature it pairs with.
		/// </summary>
		static Delegate cb_rtspPlayerDidChangeAudioCodec_RtspPlayerDidChangeAudioCodec_Lco_garrotec_surge_client_AudioSessionType__V;
		static Delegate cb_rtspPlayerDidChangeAudioSampleRate_RtspPlayerDidChangeAudioSampleRate_I_V;
		static Delegate cb_rtspPlayerDidChangeMediaFormat_RtspPlayerDidChangeMediaFormat_Lco_garrotec_surge_client_VideoSessionType__V;
		static Delegate cb_rtspPlayerDidChangeMediaSize_RtspPlayerDidChangeMediaSize_Landroid_util_Size__V;
		static Delegate cb_rtspPlayerDidObservePacketLossDiagnostics_RtspPlayerDidObservePacketLossDiagnostics_JJJ_V;
		static Delegate cb_rtspPlayerDidObservePlaybackBitrate_RtspPlayerDidObservePlaybackBitrate_I_V;
		static Delegate cb_rtspPlayerDidObservePlaybackFrameRate_RtspPlayerDidObservePlaybackFrameRate_I_V;
#pragma warning disable 0169
		/// <summary>
		/// Handles a call from Java to .NET. It maps the raw JNI handle of the receiving object to
		/// its .NET peer. DoNotTransfer leaves the JNI reference owned by the Java caller, so this
		/// method neither stores nor releases it.
		/// </summary>
		static void n_RtspPlayerDidChangeAudioCodec_Lco_garrotec_surge_client_AudioSessionType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_audioCodec)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsDelegate> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// A zero handle from Java reaches the interface method as null.
			var audioCodec = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.AudioSessionType> (native_audioCodec, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RtspPlayerDidChangeAudioCodec (audioCodec);
		}
#pragma warning restore 0169

		/// <summary>
		/// Handles a call from .NET to Java. The abstract-method invoke dispatches virtually on the
		/// wrapped Java object, so the Java implementation receives the call.
		/// </summary>
		public unsafe void RtspPlayerDidChangeAudioCodec (global::CO.Garrotec.Surge.Client.AudioSessionType audioCodec)
		{
			// The __id string is the Java method name, a dot, and then its JNI signature. It must
			// match the Java declaration exactly, or the method lookup fails at call time.
			const string __id = "rtspPlayerDidChangeAudioCodec.(Lco/garrotec/surge/client/AudioSessionType;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null argument is sent as a zero handle, which Java sees as null. Otherwise the
				// handle of the .NET peer is passed.
				__args [0] = new JniArgumentValue ((audioCodec == null) ? IntPtr.Zero : ((global::Java.Lang.Object) audioCodec).Handle);
				_members_co_garrotec_surge_diagnostics_SurgeDiagnosticsDelegate.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the argument's .NET peer alive until the JNI call returns. Without it, the
				// peer could be collected and its handle released while Java is still using it.
				global::System.GC.KeepAlive (audioCodec);
			}
		}

#pragma warning disable 0169
		static void n_RtspPlayerDidChangeAudioSampleRate_I (IntPtr jnienv, IntPtr native__this, int audioSampleRate)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsDelegate> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.RtspPlayerDidChangeAudioSampleRate (audioSampleRate);
		}
#pragma warning restore 0169

		/// <summary>
		/// The int argument is passed by value and there is no peer object to keep alive, so this
		/// method has no try/finally.
		/// </summary>
		public unsafe void RtspPlayerDidChangeAudioSampleRate (int audioSampleRate)
		{
			const string __id = "rtspPlayerDidChangeAudioSampleRate.(I)V";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (audioSampleRate);
			_members_co_garrotec_surge_diagnostics_SurgeDiagnosticsDelegate.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static void n_RtspPlayerDidChangeMediaFormat_Lco_garrotec_surge_client_VideoSessionType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaFormat)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsDelegate> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var mediaFormat = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.VideoSessionType> (native_mediaFormat, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RtspPlayerDidChangeMediaFormat (mediaFormat);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same pattern as RtspPlayerDidChangeAudioCodec, using the VideoSessionType signature.
		/// </summary>
		public unsafe void RtspPlayerDidChangeMediaFormat (global::CO.Garrotec.Surge.Client.VideoSessionType mediaFormat)
		{
			const string __id = "rtspPlayerDidChangeMediaFormat.(Lco/garrotec/surge/client/VideoSessionType;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((mediaFormat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mediaFormat).Handle);
				_members_co_garrotec_surge_diagnostics_SurgeDiagnosticsDelegate.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (mediaFormat);
			}
		}

#pragma warning disable 0169
		static void n_RtspPlayerDidChangeMediaSize_Landroid_util_Size_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaSize)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsDelegate> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var mediaSize = global::Java.Lang.Object.GetObject<global::Android.Util.Size> (native_mediaSize, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.RtspPlayerDidChangeMediaSize (mediaSize);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes an android.util.Size the same way: null becomes a zero handle, and the argument
		/// is kept alive through the call.
		/// </summary>
		public unsafe void RtspPlayerDidChangeMediaSize (global::Android.Util.Size mediaSize)
		{
			const string __id = "rtspPlayerDidChangeMediaSize.(Landroid/util/Size;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((mediaSize == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mediaSize).Handle);
				_members_co_garrotec_surge_diagnostics_SurgeDiagnosticsDelegate.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (mediaSize);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Receives three longs from Java, which match the JJJ signature. They are forwarded in the
		/// same order: lost, successful, then out-of-order counts.
		/// </summary>
		static void n_RtspPlayerDidObservePacketLossDiagnostics_JJJ (IntPtr jnienv, IntPtr native__this, long packetLossCount, long successfulPacketCount, long oooPacketsCount)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsDelegate> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.RtspPlayerDidObservePacketLossDiagnostics (packetLossCount, successfulPacketCount, oooPacketsCount);
		}
#pragma warning restore 0169

		public unsafe void RtspPlayerDidObservePacketLossDiagnostics (long packetLossCount, long successfulPacketCount, long oooPacketsCount)
		{
			const string __id = "rtspPlayerDidObservePacketLossDiagnostics.(JJJ)V";

			// Three stack slots are filled in signature order. Swapping any two would silently
			// swap the counts on the Java side, because all three have the same type.
			var __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (packetLossCount);
			__args [1] = new JniArgumentValue (successfulPacketCount);
			__args [2] = new JniArgumentValue (oooPacketsCount);
			_members_co_garrotec_surge_diagnostics_SurgeDiagnosticsDelegate.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static void n_RtspPlayerDidObservePlaybackBitrate_I (IntPtr jnienv, IntPtr native__this, int bitrate)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsDelegate> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.RtspPlayerDidObservePlaybackBitrate (bitrate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends an int bitrate, signature (I)V, through the same stack-argument path.
		/// </summary>
		public unsafe void RtspPlayerDidObservePlaybackBitrate (int bitrate)
		{
			const string __id = "rtspPlayerDidObservePlaybackBitrate.(I)V";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (bitrate);
			_members_co_garrotec_surge_diagnostics_SurgeDiagnosticsDelegate.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

#pragma warning disable 0169
		static void n_RtspPlayerDidObservePlaybackFrameRate_I (IntPtr jnienv, IntPtr native__this, int frameRate)
		{
			var __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsDelegate> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.RtspPlayerDidObservePlaybackFrameRate (frameRate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends an int frame rate, signature (I)V, through the same stack-argument path.
		/// </summary>
		public unsafe void RtspPlayerDidObservePlaybackFrameRate (int frameRate)
		{
			const string __id = "rtspPlayerDidObservePlaybackFrameRate.(I)V";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (frameRate);
			_members_co_garrotec_surge_diagnostics_SurgeDiagnosticsDelegate.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Returns the JNI class reference from the shared member table.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members_co_garrotec_surge_diagnostics_SurgeDiagnosticsDelegate.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class the shared member table, so instance method lookups use this
		/// interface's JNI class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_co_garrotec_surge_diagnostics_SurgeDiagnosticsDelegate; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base object which Java class and .NET type
		/// this peer represents.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_co_garrotec_surge_diagnostics_SurgeDiagnosticsDelegate.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_co_garrotec_surge_diagnostics_SurgeDiagnosticsDelegate.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument decides whether this instance takes
		/// over the incoming JNI reference or leaves it with the caller.
		/// </summary>
		public ISurgeDiagnosticsDelegateInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

#pragma warning disable 0169
		/// <summary>
		/// Native entry point for the callback that Java invokes. UnmanagedCallersOnly makes it
		/// callable directly from native code.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly]
		static void n_RtspPlayerDidChangeAudioCodec_Lco_garrotec_surge_client_AudioSessionType__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_audioCodec)
		{
			// Blocks until any garbage-collector bridge pass has finished, before managed peers
			// are looked up.
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_RtspPlayerDidChangeAudioCodec_Lco_garrotec_surge_client_AudioSessionType_ (jnienv, native__this, native_audioCodec);
			} catch (global::System.Exception __e) {
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			}
		}

		/// <summary>
		/// Same wait-then-catch wrapper, for the int sample-rate callback.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly]
		static void n_RtspPlayerDidChangeAudioSampleRate_I_mm_wrapper (IntPtr jnienv, IntPtr native__this, int audioSampleRate)
		{
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_RtspPlayerDidChangeAudioSampleRate_I (jnienv, native__this, audioSampleRate);
			} catch (global::System.Exception __e) {
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			}
		}

		/// <summary>
		/// Same wait-then-catch wrapper, for the media-format callback.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly]
		static void n_RtspPlayerDidChangeMediaFormat_Lco_garrotec_surge_client_VideoSessionType__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaFormat)
		{
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_RtspPlayerDidChangeMediaFormat_Lco_garrotec_surge_client_VideoSessionType_ (jnienv, native__this, native_mediaFormat);
			} catch (global::System.Exception __e) {
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			}
		}

		/// <summary>
		/// Same wait-then-catch wrapper, for the media-size callback.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly]
		static void n_RtspPlayerDidChangeMediaSize_Landroid_util_Size__mm_wrapper (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaSize)
		{
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_RtspPlayerDidChangeMediaSize_Landroid_util_Size_ (jnienv, native__this, native_mediaSize);
			} catch (global::System.Exception __e) {
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			}
		}

		/// <summary>
		/// Same wait-then-catch wrapper. It passes the three long packet counts through unchanged
		/// and in order.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly]
		static void n_RtspPlayerDidObservePacketLossDiagnostics_JJJ_mm_wrapper (IntPtr jnienv, IntPtr native__this, long packetLossCount, long successfulPacketCount, long oooPacketsCount)
		{
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_RtspPlayerDidObservePacketLossDiagnostics_JJJ (jnienv, native__this, packetLossCount, successfulPacketCount, oooPacketsCount);
			} catch (global::System.Exception __e) {
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			}
		}

		/// <summary>
		/// Same wait-then-catch wrapper, for the bitrate callback.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly]
		static void n_RtspPlayerDidObservePlaybackBitrate_I_mm_wrapper (IntPtr jnienv, IntPtr native__this, int bitrate)
		{
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_RtspPlayerDidObservePlaybackBitrate_I (jnienv, native__this, bitrate);
			} catch (global::System.Exception __e) {
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			}
		}

		/// <summary>
		/// Same wait-then-catch wrapper, for the frame-rate callback.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly]
		static void n_RtspPlayerDidObservePlaybackFrameRate_I_mm_wrapper (IntPtr jnienv, IntPtr native__this, int frameRate)
		{
			global::Android.Runtime.AndroidRuntimeInternal.WaitForBridgeProcessing ();
			try {
				n_RtspPlayerDidObservePlaybackFrameRate_I (jnienv, native__this, frameRate);
			} catch (global::System.Exception __e) {
				global::Android.Runtime.AndroidEnvironmentInternal.UnhandledException (__e);
			}
		}
#pragma warning restore 0169
	}
}
