/*
 * Wraps Java objects that implement the diagnostics reader and diagnostics listener interfaces so
 * managed code can call them. It also supplies the static entry points through which Java calls
 * into managed implementations of the same interfaces. Each invoker's constructor first checks the
 * handle against the interface's class, then keeps a global reference to the object's runtime
 * class. Every outbound member looks up its JNI method ID against that class once, keeps it in an
 * instance field, and makes the call on Handle. Inbound calls arrive at the n_ methods, which find
 * the managed peer for the Java this without taking ownership, call the matching interface member,
 * and turn any object result into a local JNI handle. Each Get...Handler method builds its n_
 * delegate once and keeps it in a static field shared by all instances.
 */
using CO.Garrotec.Surge.Client;

using Android.Runtime;
using Android.Util;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace CO.Garrotec.Surge.Diagnostics
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnostics']"
    [global::Android.Runtime.Register ("co/garrotec/surge/diagnostics/SurgeDiagnostics", DoNotGenerateAcw=true)]
    internal class ISurgeDiagnosticsInvoker : global::Java.Lang.Object, ISurgeDiagnostics {

		/// <summary>
		/// Handle of the Java interface class itself, read from _members on each access. Validate
		/// tests incoming instances against it, while class_ref holds the instance's concrete
		/// class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returns the shared static member table, so peer lookups for this invoker use the
			// interface name registered in _members rather than any per-instance data.
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Gives the instance's runtime class from the constructor, not the interface class. It
			// becomes IntPtr.Zero once Dispose has run.
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Reports the invoker type stored in _members as the managed peer type.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class, owned by this instance. It
		/// is created in the constructor and released only in Dispose, and every id_ method lookup
		/// in this class resolves against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed peer for a Java handle, typed as the interface. The transfer value
		/// decides whether the resulting wrapper takes over the handle's reference.
		/// </summary>
		public static ISurgeDiagnostics? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISurgeDiagnostics> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs as the base constructor argument, so a handle whose object does not implement
			// the interface is rejected before any peer is built. The exception text names the
			// object's actual Java class next to the expected interface name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "co.garrotec.surge.diagnostics.SurgeDiagnostics"));
			// On success the handle passes through unchanged, and the base constructor still
			// decides ownership from the transfer value.
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Releases the global class reference first and clears the field, so a second Dispose
			// call finds zero and does not delete the reference twice. Only then does the base
			// class release the object handle.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The body can use Handle because the base constructor, fed by Validate, has already
		/// attached the checked handle.
		/// </summary>
		public ISurgeDiagnosticsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that lives only for the current JNI frame.
			// It is therefore promoted to a global reference that outlives this call, and the
			// local one is deleted at once so the local reference table does not fill up.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static and shared by all instances, because the delegate wraps a static n_ method and
		/// does not depend on any particular peer.
		/// </summary>
		static Delegate? cb_getAudioCodec;
		/// <summary>
		/// Cached JNI method ID for this instance, zero until AudioCodec is first read.
		/// </summary>
		IntPtr id_getAudioCodec;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnostics']/method[@name='getAudioCodec' and count(parameter)=0]"
		public AudioSessionType? AudioCodec
		{
			 get {
				// Looked up by name and descriptor on the first read only. The descriptor takes no
				// arguments and returns an AudioSessionType object, and it must match the Java
				// declaration exactly for the lookup to find the method.
				if (id_getAudioCodec == IntPtr.Zero)
					id_getAudioCodec = JNIEnv.GetMethodID (class_ref, "getAudioCodec", "()Lco/garrotec/surge/client/AudioSessionType;");
				// TransferLocalRef hands the local reference returned by CallObjectMethod to the
				// wrapper, so no separate DeleteLocalRef is needed here. A zero handle from Java
				// gives null.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.AudioSessionType> (JNIEnv.CallObjectMethod (Handle, id_getAudioCodec), JniHandleOwnership.TransferLocalRef);
			}
		}
		private static Delegate GetGetAudioCodecHandler ()
		{
			// Creates the delegate on the first call and returns that same instance on every later
			// call. The marshal delegate type must match the signature of n_GetAudioCodec: the JNI
			// environment, the Java this, and an object handle as the result.
			if (cb_getAudioCodec == null)
				cb_getAudioCodec = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAudioCodec);
			return cb_getAudioCodec;
		}

		static IntPtr n_GetAudioCodec (IntPtr jnienv, IntPtr native__this)
		{
			// Entry point when Java calls getAudioCodec on a managed implementation. DoNotTransfer
			// is used because native__this belongs to the calling JNI frame and must not be
			// deleted by the wrapper.
			ISurgeDiagnostics __this = global::Java.Lang.Object.GetObject<ISurgeDiagnostics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is converted into a new local reference for Java to receive. A
			// null result is passed back as a null handle.
			return JNIEnv.ToLocalJniHandle (__this.AudioCodec);
		}

		static Delegate? cb_getAudioSampleRate;
		/// <summary>
		/// Per-instance cache for the sample rate getter's method ID, filled on first read.
		/// </summary>
		IntPtr id_getAudioSampleRate;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnostics']/method[@name='getAudioSampleRate' and count(parameter)=0]"
		public int AudioSampleRate
		{
			 get {
				if (id_getAudioSampleRate == IntPtr.Zero)
					id_getAudioSampleRate = JNIEnv.GetMethodID (class_ref, "getAudioSampleRate", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getAudioSampleRate);
			}
		}
		private static Delegate GetGetAudioSampleRateHandler ()
		{
			// Same lazy pattern as the codec handler, but with an int-returning marshal type
			// matching n_GetAudioSampleRate.
			if (cb_getAudioSampleRate == null)
				cb_getAudioSampleRate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAudioSampleRate);
			return cb_getAudioSampleRate;
		}

		static int n_GetAudioSampleRate (IntPtr jnienv, IntPtr native__this)
		{
			// Primitive results need no reference handling, so the value from the managed
			// implementation is returned as is.
			ISurgeDiagnostics __this = global::Java.Lang.Object.GetObject<ISurgeDiagnostics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AudioSampleRate;
		}

		static Delegate? cb_getBitrate;
		IntPtr id_getBitrate;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnostics']/method[@name='getBitrate' and count(parameter)=0]"
		public int Bitrate
		{
			 get {
				if (id_getBitrate == IntPtr.Zero)
					id_getBitrate = JNIEnv.GetMethodID (class_ref, "getBitrate", "()I");
				// Also ()I: the bitrate comes back as a plain 32-bit int from the Java object.
				return JNIEnv.CallIntMethod (Handle, id_getBitrate);
			}
		}
		private static Delegate GetGetBitrateHandler ()
		{
			if (cb_getBitrate == null)
				cb_getBitrate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBitrate);
			return cb_getBitrate;
		}

		static int n_GetBitrate (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed implementation without taking ownership of native__this, then
			// returns its Bitrate directly.
			ISurgeDiagnostics __this = global::Java.Lang.Object.GetObject<ISurgeDiagnostics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Bitrate;
		}

		static Delegate? cb_getFramesPerSecond;
		IntPtr id_getFramesPerSecond;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnostics']/method[@name='getFramesPerSecond' and count(parameter)=0]"
		public int FramesPerSecond
		{
			 get {
				if (id_getFramesPerSecond == IntPtr.Zero)
					id_getFramesPerSecond = JNIEnv.GetMethodID (class_ref, "getFramesPerSecond", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getFramesPerSecond);
			}
		}
		private static Delegate GetGetFramesPerSecondHandler ()
		{
			if (cb_getFramesPerSecond == null)
				cb_getFramesPerSecond = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFramesPerSecond);
			return cb_getFramesPerSecond;
		}

		static int n_GetFramesPerSecond (IntPtr jnienv, IntPtr native__this)
		{
			// Bridges a Java call for the frame rate to the managed implementation; no conversion
			// is needed for an int.
			ISurgeDiagnostics __this = global::Java.Lang.Object.GetObject<ISurgeDiagnostics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FramesPerSecond;
		}

		static Delegate? cb_getLostPackets;
		IntPtr id_getLostPackets;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnostics']/method[@name='getLostPackets' and count(parameter)=0]"
		public long LostPackets
		{
			 get {
				if (id_getLostPackets == IntPtr.Zero)
					id_getLostPackets = JNIEnv.GetMethodID (class_ref, "getLostPackets", "()J");
				// ()J is the JNI code for a 64-bit long, hence CallLongMethod and a C# long.
				// Calling it as an int method would not match the Java return type.
				return JNIEnv.CallLongMethod (Handle, id_getLostPackets);
			}
		}
		private static Delegate GetGetLostPacketsHandler ()
		{
			if (cb_getLostPackets == null)
				cb_getLostPackets = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetLostPackets);
			return cb_getLostPackets;
		}

		static long n_GetLostPackets (IntPtr jnienv, IntPtr native__this)
		{
			// The lost packet count is returned as a 64-bit value without narrowing.
			ISurgeDiagnostics __this = global::Java.Lang.Object.GetObject<ISurgeDiagnostics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LostPackets;
		}

		static Delegate? cb_getMediaDimensions;
		IntPtr id_getMediaDimensions;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnostics']/method[@name='getMediaDimensions' and count(parameter)=0]"
		public global::Android.Util.Size? MediaDimensions
		{
			 get {
				if (id_getMediaDimensions == IntPtr.Zero)
					id_getMediaDimensions = JNIEnv.GetMethodID (class_ref, "getMediaDimensions", "()Landroid/util/Size;");
				// The descriptor returns android.util.Size. As with AudioCodec, the local
				// reference is handed to the managed Size wrapper, and a zero handle gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Util.Size> (JNIEnv.CallObjectMethod (Handle, id_getMediaDimensions), JniHandleOwnership.TransferLocalRef);
			}
		}
		private static Delegate GetGetMediaDimensionsHandler ()
		{
			if (cb_getMediaDimensions == null)
				cb_getMediaDimensions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMediaDimensions);
			return cb_getMediaDimensions;
		}

		static IntPtr n_GetMediaDimensions (IntPtr jnienv, IntPtr native__this)
		{
			ISurgeDiagnostics __this = global::Java.Lang.Object.GetObject<ISurgeDiagnostics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed Size into a local reference for the Java caller; null stays
			// null.
			return JNIEnv.ToLocalJniHandle (__this.MediaDimensions);
		}

		static Delegate? cb_getMediaFormat;
		IntPtr id_getMediaFormat;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnostics']/method[@name='getMediaFormat' and count(parameter)=0]"
		public VideoSessionType? MediaFormat
		{
			 get {
				if (id_getMediaFormat == IntPtr.Zero)
					id_getMediaFormat = JNIEnv.GetMethodID (class_ref, "getMediaFormat", "()Lco/garrotec/surge/client/VideoSessionType;");
				// Same object-return path as AudioCodec, but resolving a VideoSessionType from the
				// client package.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.VideoSessionType> (JNIEnv.CallObjectMethod (Handle, id_getMediaFormat), JniHandleOwnership.TransferLocalRef);
			}
		}
		private static Delegate GetGetMediaFormatHandler ()
		{
			if (cb_getMediaFormat == null)
				cb_getMediaFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMediaFormat);
			return cb_getMediaFormat;
		}

		static IntPtr n_GetMediaFormat (IntPtr jnienv, IntPtr native__this)
		{
			ISurgeDiagnostics __this = global::Java.Lang.Object.GetObject<ISurgeDiagnostics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed implementation's MediaFormat to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.MediaFormat);
		}

		static Delegate? cb_getOutOfOrderPacketsReceived;
		IntPtr id_getOutOfOrderPacketsReceived;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnostics']/method[@name='getOutOfOrderPacketsReceived' and count(parameter)=0]"
		public long OutOfOrderPacketsReceived
		{
			 get {
				if (id_getOutOfOrderPacketsReceived == IntPtr.Zero)
					id_getOutOfOrderPacketsReceived = JNIEnv.GetMethodID (class_ref, "getOutOfOrderPacketsReceived", "()J");
				// The out-of-order count uses the ()J long path, like LostPackets.
				return JNIEnv.CallLongMethod (Handle, id_getOutOfOrderPacketsReceived);
			}
		}
		private static Delegate GetGetOutOfOrderPacketsReceivedHandler ()
		{
			if (cb_getOutOfOrderPacketsReceived == null)
				cb_getOutOfOrderPacketsReceived = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetOutOfOrderPacketsReceived);
			return cb_getOutOfOrderPacketsReceived;
		}

		static long n_GetOutOfOrderPacketsReceived (IntPtr jnienv, IntPtr native__this)
		{
			// Hands back the managed out-of-order count as a 64-bit value.
			ISurgeDiagnostics __this = global::Java.Lang.Object.GetObject<ISurgeDiagnostics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OutOfOrderPacketsReceived;
		}

		static Delegate? cb_getSuccessfulPacketsReceived;
		IntPtr id_getSuccessfulPacketsReceived;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnostics']/method[@name='getSuccessfulPacketsReceived' and count(parameter)=0]"
		public long SuccessfulPacketsReceived
		{
			 get {
				if (id_getSuccessfulPacketsReceived == IntPtr.Zero)
					id_getSuccessfulPacketsReceived = JNIEnv.GetMethodID (class_ref, "getSuccessfulPacketsReceived", "()J");
				// The successful packet count is also a Java long, fetched with the cached ID and
				// CallLongMethod.
				return JNIEnv.CallLongMethod (Handle, id_getSuccessfulPacketsReceived);
			}
		}
		private static Delegate GetGetSuccessfulPacketsReceivedHandler ()
		{
			if (cb_getSuccessfulPacketsReceived == null)
				cb_getSuccessfulPacketsReceived = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetSuccessfulPacketsReceived);
			return cb_getSuccessfulPacketsReceived;
		}

		static long n_GetSuccessfulPacketsReceived (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed successful packet count directly to Java.
			ISurgeDiagnostics __this = global::Java.Lang.Object.GetObject<ISurgeDiagnostics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SuccessfulPacketsReceived;
		}

		/// <summary>
		/// Static member table keyed by the Java interface name. java_class_ref and ThresholdType
		/// only read it when called, so declaring it at the end of the class does not affect their
		/// use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/diagnostics/SurgeDiagnostics", typeof (ISurgeDiagnosticsInvoker));
	}

    // Metadata.xml XPath interface reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnosticsDelegate']"
    [global::Android.Runtime.Register ("co/garrotec/surge/diagnostics/SurgeDiagnosticsDelegate", DoNotGenerateAcw=true)]
    internal class ISurgeDiagnosticsDelegateInvoker : global::Java.Lang.Object, ISurgeDiagnosticsDelegate {

		/// <summary>
		/// Interface class handle for the listener type, used by Validate to reject objects that do
		/// not implement it.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Like the reader invoker, this returns the instance's own class reference, which
			// Dispose clears.
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Owned global reference to the listener object's concrete class, against which all id_
		/// lookups below resolve.
		/// </summary>
		IntPtr class_ref;

		public static ISurgeDiagnosticsDelegate? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<ISurgeDiagnosticsDelegate> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor stores the handle. On a mismatch, the message
			// reports the real Java class name beside the listener interface name.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "co.garrotec.surge.diagnostics.SurgeDiagnosticsDelegate"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the class reference only if it is still set, then zeroes it before base
			// disposal, so repeated calls stay harmless.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISurgeDiagnosticsDelegateInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the temporary class reference to a global one kept for this instance's
			// lifetime, then frees the temporary local reference.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static delegate cache for the inbound audio codec callback, shared by all listener
		/// invokers.
		/// </summary>
		static Delegate? cb_rtspPlayerDidChangeAudioCodec_Lco_garrotec_surge_client_AudioSessionType_;
		IntPtr id_rtspPlayerDidChangeAudioCodec_Lco_garrotec_surge_client_AudioSessionType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnosticsDelegate']/method[@name='rtspPlayerDidChangeAudioCodec' and count(parameter)=1 and parameter[1][@type='co.garrotec.surge.client.AudioSessionType']]"
		public unsafe void RtspPlayerDidChangeAudioCodec (global::CO.Garrotec.Surge.Client.AudioSessionType? audioCodec)
		{
			// Resolved on first call. The descriptor
			// (Lco/garrotec/surge/client/AudioSessionType;)V takes one object and returns nothing.
			if (id_rtspPlayerDidChangeAudioCodec_Lco_garrotec_surge_client_AudioSessionType_ == IntPtr.Zero)
				id_rtspPlayerDidChangeAudioCodec_Lco_garrotec_surge_client_AudioSessionType_ = JNIEnv.GetMethodID (class_ref, "rtspPlayerDidChangeAudioCodec", "(Lco/garrotec/surge/client/AudioSessionType;)V");
			// The argument block lives on the stack for this call only. JNI reads it during
			// CallVoidMethod, so no heap allocation or pinning is needed.
			JValue* __args = stackalloc JValue [1];
			// The JValue carries the Java handle of the managed argument; the slot order must
			// follow the Java parameter order.
			__args [0] = new JValue (audioCodec);
			JNIEnv.CallVoidMethod  (Handle, id_rtspPlayerDidChangeAudioCodec_Lco_garrotec_surge_client_AudioSessionType_, __args);
		}
		private static Delegate GetRtspPlayerDidChangeAudioCodec_Lco_garrotec_surge_client_AudioSessionType_Handler ()
		{
			if (cb_rtspPlayerDidChangeAudioCodec_Lco_garrotec_surge_client_AudioSessionType_ == null)
				cb_rtspPlayerDidChangeAudioCodec_Lco_garrotec_surge_client_AudioSessionType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RtspPlayerDidChangeAudioCodec_Lco_garrotec_surge_client_AudioSessionType_);
			return cb_rtspPlayerDidChangeAudioCodec_Lco_garrotec_surge_client_AudioSessionType_;
		}

		static void n_RtspPlayerDidChangeAudioCodec_Lco_garrotec_surge_client_AudioSessionType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_audioCodec)
		{
			// Resolves the managed listener for the Java this without taking ownership of the
			// caller's reference.
			ISurgeDiagnosticsDelegate __this = global::Java.Lang.Object.GetObject<ISurgeDiagnosticsDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// native_audioCodec is a local reference of the incoming JNI call, so it is wrapped
			// with DoNotTransfer and the wrapper leaves it for the JNI frame to release. A zero
			// handle yields null.
			global::CO.Garrotec.Surge.Client.AudioSessionType? audioCodec = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.AudioSessionType> (native_audioCodec, JniHandleOwnership.DoNotTransfer);
			__this.RtspPlayerDidChangeAudioCodec (audioCodec);
		}

		static Delegate? cb_rtspPlayerDidChangeAudioSampleRate_I;
		IntPtr id_rtspPlayerDidChangeAudioSampleRate_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnosticsDelegate']/method[@name='rtspPlayerDidChangeAudioSampleRate' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe void RtspPlayerDidChangeAudioSampleRate (int audioSampleRate)
		{
			// The descriptor (I)V takes a single 32-bit int and returns void.
			if (id_rtspPlayerDidChangeAudioSampleRate_I == IntPtr.Zero)
				id_rtspPlayerDidChangeAudioSampleRate_I = JNIEnv.GetMethodID (class_ref, "rtspPlayerDidChangeAudioSampleRate", "(I)V");
			JValue* __args = stackalloc JValue [1];
			// An int argument is stored by value in the single JValue slot.
			__args [0] = new JValue (audioSampleRate);
			JNIEnv.CallVoidMethod  (Handle, id_rtspPlayerDidChangeAudioSampleRate_I, __args);
		}
		private static Delegate GetRtspPlayerDidChangeAudioSampleRate_IHandler ()
		{
			if (cb_rtspPlayerDidChangeAudioSampleRate_I == null)
				cb_rtspPlayerDidChangeAudioSampleRate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_RtspPlayerDidChangeAudioSampleRate_I);
			return cb_rtspPlayerDidChangeAudioSampleRate_I;
		}

		static void n_RtspPlayerDidChangeAudioSampleRate_I (IntPtr jnienv, IntPtr native__this, int audioSampleRate)
		{
			ISurgeDiagnosticsDelegate __this = global::Java.Lang.Object.GetObject<ISurgeDiagnosticsDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int argument arrives by value and is forwarded straight to the managed listener.
			__this.RtspPlayerDidChangeAudioSampleRate (audioSampleRate);
		}

		static Delegate? cb_rtspPlayerDidChangeMediaFormat_Lco_garrotec_surge_client_VideoSessionType_;
		IntPtr id_rtspPlayerDidChangeMediaFormat_Lco_garrotec_surge_client_VideoSessionType_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnosticsDelegate']/method[@name='rtspPlayerDidChangeMediaFormat' and count(parameter)=1 and parameter[1][@type='co.garrotec.surge.client.VideoSessionType']]"
		public unsafe void RtspPlayerDidChangeMediaFormat (global::CO.Garrotec.Surge.Client.VideoSessionType? mediaFormat)
		{
			if (id_rtspPlayerDidChangeMediaFormat_Lco_garrotec_surge_client_VideoSessionType_ == IntPtr.Zero)
				id_rtspPlayerDidChangeMediaFormat_Lco_garrotec_surge_client_VideoSessionType_ = JNIEnv.GetMethodID (class_ref, "rtspPlayerDidChangeMediaFormat", "(Lco/garrotec/surge/client/VideoSessionType;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (mediaFormat);
			JNIEnv.CallVoidMethod  (Handle, id_rtspPlayerDidChangeMediaFormat_Lco_garrotec_surge_client_VideoSessionType_, __args);
		}
		private static Delegate GetRtspPlayerDidChangeMediaFormat_Lco_garrotec_surge_client_VideoSessionType_Handler ()
		{
			if (cb_rtspPlayerDidChangeMediaFormat_Lco_garrotec_surge_client_VideoSessionType_ == null)
				cb_rtspPlayerDidChangeMediaFormat_Lco_garrotec_surge_client_VideoSessionType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RtspPlayerDidChangeMediaFormat_Lco_garrotec_surge_client_VideoSessionType_);
			return cb_rtspPlayerDidChangeMediaFormat_Lco_garrotec_surge_client_VideoSessionType_;
		}

		static void n_RtspPlayerDidChangeMediaFormat_Lco_garrotec_surge_client_VideoSessionType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaFormat)
		{
			ISurgeDiagnosticsDelegate __this = global::Java.Lang.Object.GetObject<ISurgeDiagnosticsDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming format handle is wrapped without ownership, exactly as in the audio
			// codec callback.
			global::CO.Garrotec.Surge.Client.VideoSessionType? mediaFormat = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.VideoSessionType> (native_mediaFormat, JniHandleOwnership.DoNotTransfer);
			__this.RtspPlayerDidChangeMediaFormat (mediaFormat);
		}

		static Delegate? cb_rtspPlayerDidChangeMediaSize_Landroid_util_Size_;
		IntPtr id_rtspPlayerDidChangeMediaSize_Landroid_util_Size_;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnosticsDelegate']/method[@name='rtspPlayerDidChangeMediaSize' and count(parameter)=1 and parameter[1][@type='android.util.Size']]"
		public unsafe void RtspPlayerDidChangeMediaSize (global::Android.Util.Size? mediaSize)
		{
			if (id_rtspPlayerDidChangeMediaSize_Landroid_util_Size_ == IntPtr.Zero)
				id_rtspPlayerDidChangeMediaSize_Landroid_util_Size_ = JNIEnv.GetMethodID (class_ref, "rtspPlayerDidChangeMediaSize", "(Landroid/util/Size;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (mediaSize);
			JNIEnv.CallVoidMethod  (Handle, id_rtspPlayerDidChangeMediaSize_Landroid_util_Size_, __args);
		}
		private static Delegate GetRtspPlayerDidChangeMediaSize_Landroid_util_Size_Handler ()
		{
			if (cb_rtspPlayerDidChangeMediaSize_Landroid_util_Size_ == null)
				cb_rtspPlayerDidChangeMediaSize_Landroid_util_Size_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RtspPlayerDidChangeMediaSize_Landroid_util_Size_);
			return cb_rtspPlayerDidChangeMediaSize_Landroid_util_Size_;
		}

		static void n_RtspPlayerDidChangeMediaSize_Landroid_util_Size_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaSize)
		{
			ISurgeDiagnosticsDelegate __this = global::Java.Lang.Object.GetObject<ISurgeDiagnosticsDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the caller's Size reference without taking ownership before forwarding it.
			global::Android.Util.Size? mediaSize = global::Java.Lang.Object.GetObject<global::Android.Util.Size> (native_mediaSize, JniHandleOwnership.DoNotTransfer);
			__this.RtspPlayerDidChangeMediaSize (mediaSize);
		}

		static Delegate? cb_rtspPlayerDidObservePacketLossDiagnostics_JJJ;
		IntPtr id_rtspPlayerDidObservePacketLossDiagnostics_JJJ;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnosticsDelegate']/method[@name='rtspPlayerDidObservePacketLossDiagnostics' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
		public unsafe void RtspPlayerDidObservePacketLossDiagnostics (long packetLossCount, long successfulPacketCount, long oooPacketsCount)
		{
			if (id_rtspPlayerDidObservePacketLossDiagnostics_JJJ == IntPtr.Zero)
				id_rtspPlayerDidObservePacketLossDiagnostics_JJJ = JNIEnv.GetMethodID (class_ref, "rtspPlayerDidObservePacketLossDiagnostics", "(JJJ)V");
			// Three slots, one per long, in Java parameter order. For counts 5, 1200 and 3, the
			// Java method receives packetLossCount 5, successfulPacketCount 1200 and
			// oooPacketsCount 3; swapping slots would swap the values Java sees.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (packetLossCount);
			__args [1] = new JValue (successfulPacketCount);
			__args [2] = new JValue (oooPacketsCount);
			JNIEnv.CallVoidMethod  (Handle, id_rtspPlayerDidObservePacketLossDiagnostics_JJJ, __args);
		}
		private static Delegate GetRtspPlayerDidObservePacketLossDiagnostics_JJJHandler ()
		{
			if (cb_rtspPlayerDidObservePacketLossDiagnostics_JJJ == null)
				cb_rtspPlayerDidObservePacketLossDiagnostics_JJJ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJJ_V) n_RtspPlayerDidObservePacketLossDiagnostics_JJJ);
			return cb_rtspPlayerDidObservePacketLossDiagnostics_JJJ;
		}

		static void n_RtspPlayerDidObservePacketLossDiagnostics_JJJ (IntPtr jnienv, IntPtr native__this, long packetLossCount, long successfulPacketCount, long oooPacketsCount)
		{
			ISurgeDiagnosticsDelegate __this = global::Java.Lang.Object.GetObject<ISurgeDiagnosticsDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// All three counts arrive by value and are forwarded in the same order they were
			// received.
			__this.RtspPlayerDidObservePacketLossDiagnostics (packetLossCount, successfulPacketCount, oooPacketsCount);
		}

		static Delegate? cb_rtspPlayerDidObservePlaybackBitrate_I;
		IntPtr id_rtspPlayerDidObservePlaybackBitrate_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnosticsDelegate']/method[@name='rtspPlayerDidObservePlaybackBitrate' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe void RtspPlayerDidObservePlaybackBitrate (int bitrate)
		{
			if (id_rtspPlayerDidObservePlaybackBitrate_I == IntPtr.Zero)
				id_rtspPlayerDidObservePlaybackBitrate_I = JNIEnv.GetMethodID (class_ref, "rtspPlayerDidObservePlaybackBitrate", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (bitrate);
			// The bitrate is passed as one int through the (I)V method.
			JNIEnv.CallVoidMethod  (Handle, id_rtspPlayerDidObservePlaybackBitrate_I, __args);
		}
		private static Delegate GetRtspPlayerDidObservePlaybackBitrate_IHandler ()
		{
			if (cb_rtspPlayerDidObservePlaybackBitrate_I == null)
				cb_rtspPlayerDidObservePlaybackBitrate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_RtspPlayerDidObservePlaybackBitrate_I);
			return cb_rtspPlayerDidObservePlaybackBitrate_I;
		}

		static void n_RtspPlayerDidObservePlaybackBitrate_I (IntPtr jnienv, IntPtr native__this, int bitrate)
		{
			ISurgeDiagnosticsDelegate __this = global::Java.Lang.Object.GetObject<ISurgeDiagnosticsDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the observed bitrate unchanged to the managed listener.
			__this.RtspPlayerDidObservePlaybackBitrate (bitrate);
		}

		static Delegate? cb_rtspPlayerDidObservePlaybackFrameRate_I;
		IntPtr id_rtspPlayerDidObservePlaybackFrameRate_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnosticsDelegate']/method[@name='rtspPlayerDidObservePlaybackFrameRate' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe void RtspPlayerDidObservePlaybackFrameRate (int frameRate)
		{
			if (id_rtspPlayerDidObservePlaybackFrameRate_I == IntPtr.Zero)
				id_rtspPlayerDidObservePlaybackFrameRate_I = JNIEnv.GetMethodID (class_ref, "rtspPlayerDidObservePlaybackFrameRate", "(I)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (frameRate);
			// The frame rate is also sent as a single int through an (I)V method.
			JNIEnv.CallVoidMethod  (Handle, id_rtspPlayerDidObservePlaybackFrameRate_I, __args);
		}
		private static Delegate GetRtspPlayerDidObservePlaybackFrameRate_IHandler ()
		{
			if (cb_rtspPlayerDidObservePlaybackFrameRate_I == null)
				cb_rtspPlayerDidObservePlaybackFrameRate_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_RtspPlayerDidObservePlaybackFrameRate_I);
			return cb_rtspPlayerDidObservePlaybackFrameRate_I;
		}

		static void n_RtspPlayerDidObservePlaybackFrameRate_I (IntPtr jnienv, IntPtr native__this, int frameRate)
		{
			ISurgeDiagnosticsDelegate __this = global::Java.Lang.Object.GetObject<ISurgeDiagnosticsDelegate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the observed frame rate unchanged to the managed listener.
			__this.RtspPlayerDidObservePlaybackFrameRate (frameRate);
		}

		/// <summary>
		/// Member table for the listener interface name. It is read lazily by java_class_ref,
		/// JniPeerMembers and ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/diagnostics/SurgeDiagnosticsDelegate", typeof (ISurgeDiagnosticsDelegateInvoker));
	}

}
