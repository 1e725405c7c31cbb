/*
 * Exposes the Java interface co/garrotec/surge/diagnostics/SurgeDiagnostics to .NET as a set of
 * read-only properties. Each property getter calls the matching abstract Java getter on the
 * wrapped object and converts the result. int maps to I, long maps to J, and object results become
 * .NET peers. In the other direction, each n_Get* method serves a call from Java by reading the
 * property from the .NET peer. Each GetGet*Handler lazily creates the delegate for its n_Get*
 * method and caches it in a static slot. All lookups go through the static member table declared
 * at the end of the class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Diagnostics {
	/// <summary>
	/// Binds this class to the Java interface name. No Java wrapper class is produced for it,
	/// because it only wraps Java objects that already exist.
	/// </summary>
	[global::Android.Runtime.Register ("co/garrotec/surge/diagnostics/SurgeDiagnostics", DoNotGenerateAcw=true)]
	internal class ISurgeDiagnosticsInvoker : global::Java.Lang.Object, global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics {

		/// <summary>
		/// Static slots that cache handler delegates. They stay null until the matching
		/// GetGet*Handler first runs.
		/// </summary>
		static Delegate cb_getAudioCodec_GetAudioCodec_Lco_garrotec_surge_client_AudioSessionType_;
		static Delegate cb_getAudioSampleRate_GetAudioSampleRate_I;
		static Delegate cb_getBitrate_GetBitrate_I;
		static Delegate cb_getFramesPerSecond_GetFramesPerSecond_I;
		static Delegate cb_getLostPackets_GetLostPackets_J;
		static Delegate cb_getMediaDimensions_GetMediaDimensions_Landroid_util_Size_;
		static Delegate cb_getMediaFormat_GetMediaFormat_Lco_garrotec_surge_client_VideoSessionType_;
		static Delegate cb_getOutOfOrderPacketsReceived_GetOutOfOrderPacketsReceived_J;
		static Delegate cb_getSuccessfulPacketsReceived_GetSuccessfulPacketsReceived_J;
		/// <summary>
		/// Returns the JNI class reference from the shared member table.
		/// </summary>
		static IntPtr java_class_ref {
			get {
				return _members_co_garrotec_surge_diagnostics_SurgeDiagnostics.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class the shared member table, so instance method lookups resolve against
		/// this interface's JNI class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_co_garrotec_surge_diagnostics_SurgeDiagnostics; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report which Java class and .NET type this peer
		/// represents, for the base object to consult.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_co_garrotec_surge_diagnostics_SurgeDiagnostics.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_co_garrotec_surge_diagnostics_SurgeDiagnostics.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer argument decides who owns the incoming JNI
		/// reference.
		/// </summary>
		public ISurgeDiagnosticsInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// On the first call, creates the delegate for n_GetAudioCodec through
		/// JNINativeWrapper.CreateDelegate and stores it. Later calls return the same instance. The
		/// static field keeps that delegate reachable for as long as the type is loaded.
		/// </summary>
		static Delegate GetGetAudioCodecHandler ()
		{
			if (cb_getAudioCodec_GetAudioCodec_Lco_garrotec_surge_client_AudioSessionType_ == null)
				cb_getAudioCodec_GetAudioCodec_Lco_garrotec_surge_client_AudioSessionType_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAudioCodec);
			return cb_getAudioCodec_GetAudioCodec_Lco_garrotec_surge_client_AudioSessionType_;
		}

		/// <summary>
		/// Serves a Java call to getAudioCodec. It maps the receiver to its .NET peer without
		/// taking ownership of the reference, then reads AudioCodec from the peer.
		/// </summary>
		static IntPtr n_GetAudioCodec (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Creates a new local JNI reference for the Java caller to own. A null value yields a
			// zero handle, which Java sees as null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AudioCodec);
		}

		public unsafe global::CO.Garrotec.Surge.Client.AudioSessionType AudioCodec {
			get {
				const string __id = "getAudioCodec.()Lco/garrotec/surge/client/AudioSessionType;";
				// There are no arguments, so null is passed for the argument pointer. The result
				// is a JNI object reference.
				var __rm = _members_co_garrotec_surge_diagnostics_SurgeDiagnostics.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the new peer, which
				// releases it. This prevents local references from piling up across repeated
				// reads. A zero handle yields null.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.AudioSessionType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for n_GetAudioSampleRate, the same way as for the
		/// audio codec handler.
		/// </summary>
		static Delegate GetGetAudioSampleRateHandler ()
		{
			if (cb_getAudioSampleRate_GetAudioSampleRate_I == null)
				cb_getAudioSampleRate_GetAudioSampleRate_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAudioSampleRate);
			return cb_getAudioSampleRate_GetAudioSampleRate_I;
		}

		static int n_GetAudioSampleRate (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.AudioSampleRate;
		}

		public unsafe int AudioSampleRate {
			get {
				const string __id = "getAudioSampleRate.()I";
				return _members_co_garrotec_surge_diagnostics_SurgeDiagnostics.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for n_GetBitrate.
		/// </summary>
		static Delegate GetGetBitrateHandler ()
		{
			if (cb_getBitrate_GetBitrate_I == null)
				cb_getBitrate_GetBitrate_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBitrate);
			return cb_getBitrate_GetBitrate_I;
		}

		static int n_GetBitrate (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.Bitrate;
		}

		public unsafe int Bitrate {
			get {
				const string __id = "getBitrate.()I";
				return _members_co_garrotec_surge_diagnostics_SurgeDiagnostics.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for n_GetFramesPerSecond.
		/// </summary>
		static Delegate GetGetFramesPerSecondHandler ()
		{
			if (cb_getFramesPerSecond_GetFramesPerSecond_I == null)
				cb_getFramesPerSecond_GetFramesPerSecond_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFramesPerSecond);
			return cb_getFramesPerSecond_GetFramesPerSecond_I;
		}

		static int n_GetFramesPerSecond (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.FramesPerSecond;
		}

		public unsafe int FramesPerSecond {
			get {
				const string __id = "getFramesPerSecond.()I";
				return _members_co_garrotec_surge_diagnostics_SurgeDiagnostics.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			}
		}

		/// <summary>
		/// Lazily creates and caches the delegate for n_GetLostPackets. The delegate returns a
		/// long, matching J in the signature.
		/// </summary>
		static Delegate GetGetLostPacketsHandler ()
		{
			if (cb_getLostPackets_GetLostPackets_J == null)
				cb_getLostPackets_GetLostPackets_J = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetLostPackets);
			return cb_getLostPackets_GetLostPackets_J;
		}

		static long n_GetLostPackets (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.LostPackets;
		}

		/// <summary>
		/// J in ()J is a Java long, so this getter must use the Int64 invoke. The Int32 variant
		/// would look for a different signature.
		/// </summary>
		public unsafe long LostPackets {
			get {
				const string __id = "getLostPackets.()J";
				return _members_co_garrotec_surge_diagnostics_SurgeDiagnostics.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		static Delegate GetGetMediaDimensionsHandler ()
		{
			if (cb_getMediaDimensions_GetMediaDimensions_Landroid_util_Size_ == null)
				cb_getMediaDimensions_GetMediaDimensions_Landroid_util_Size_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMediaDimensions);
			return cb_getMediaDimensions_GetMediaDimensions_Landroid_util_Size_;
		}

		/// <summary>
		/// Returns a new local reference to the peer's Size for Java, or a zero handle when it is
		/// null.
		/// </summary>
		static IntPtr n_GetMediaDimensions (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.MediaDimensions);
		}

		/// <summary>
		/// Reads an android.util.Size. Ownership of the returned local reference passes to the
		/// wrapper, as it does for AudioCodec.
		/// </summary>
		public unsafe global::Android.Util.Size MediaDimensions {
			get {
				const string __id = "getMediaDimensions.()Landroid/util/Size;";
				var __rm = _members_co_garrotec_surge_diagnostics_SurgeDiagnostics.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Util.Size> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetMediaFormatHandler ()
		{
			if (cb_getMediaFormat_GetMediaFormat_Lco_garrotec_surge_client_VideoSessionType_ == null)
				cb_getMediaFormat_GetMediaFormat_Lco_garrotec_surge_client_VideoSessionType_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMediaFormat);
			return cb_getMediaFormat_GetMediaFormat_Lco_garrotec_surge_client_VideoSessionType_;
		}

		static IntPtr n_GetMediaFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.MediaFormat);
		}

		/// <summary>
		/// Reads a VideoSessionType through the same object-return path as AudioCodec.
		/// </summary>
		public unsafe global::CO.Garrotec.Surge.Client.VideoSessionType MediaFormat {
			get {
				const string __id = "getMediaFormat.()Lco/garrotec/surge/client/VideoSessionType;";
				var __rm = _members_co_garrotec_surge_diagnostics_SurgeDiagnostics.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.VideoSessionType> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetOutOfOrderPacketsReceivedHandler ()
		{
			if (cb_getOutOfOrderPacketsReceived_GetOutOfOrderPacketsReceived_J == null)
				cb_getOutOfOrderPacketsReceived_GetOutOfOrderPacketsReceived_J = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetOutOfOrderPacketsReceived);
			return cb_getOutOfOrderPacketsReceived_GetOutOfOrderPacketsReceived_J;
		}

		static long n_GetOutOfOrderPacketsReceived (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.OutOfOrderPacketsReceived;
		}

		/// <summary>
		/// Reads a Java long count through the Int64 invoke.
		/// </summary>
		public unsafe long OutOfOrderPacketsReceived {
			get {
				const string __id = "getOutOfOrderPacketsReceived.()J";
				return _members_co_garrotec_surge_diagnostics_SurgeDiagnostics.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		static Delegate GetGetSuccessfulPacketsReceivedHandler ()
		{
			if (cb_getSuccessfulPacketsReceived_GetSuccessfulPacketsReceived_J == null)
				cb_getSuccessfulPacketsReceived_GetSuccessfulPacketsReceived_J = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetSuccessfulPacketsReceived);
			return cb_getSuccessfulPacketsReceived_GetSuccessfulPacketsReceived_J;
		}

		static long n_GetSuccessfulPacketsReceived (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.SuccessfulPacketsReceived;
		}

		/// <summary>
		/// Reads a Java long count through the Int64 invoke, signature ()J.
		/// </summary>
		public unsafe long SuccessfulPacketsReceived {
			get {
				const string __id = "getSuccessfulPacketsReceived.()J";
				return _members_co_garrotec_surge_diagnostics_SurgeDiagnostics.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		/// <summary>
		/// Declared last, but as a static readonly field it is set during type initialization,
		/// before any member above can read it.
		/// </summary>
		static readonly JniPeerMembers _members_co_garrotec_surge_diagnostics_SurgeDiagnostics =
			new XAPeerMembers ("co/garrotec/surge/diagnostics/SurgeDiagnostics", typeof (ISurgeDiagnosticsInvoker));
	}
}
