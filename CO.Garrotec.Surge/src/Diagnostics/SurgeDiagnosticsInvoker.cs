/*
 * Binds the Java interface SurgeDiagnostics, nine getters reporting audio codec, sample rate,
 * bitrate, frame rate, three packet counters, media size and video format. On the managed side
 * each getter becomes a read-only C# property. ISurgeDiagnosticsInvoker implements each one by
 * calling the abstract Java getter through _members on every read, with nothing cached. In the
 * other direction, each getter has a handler getter that builds and caches a delegate, and an n_
 * entry that reads the managed property. That entry returns the value either as a primitive or as
 * a new local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Diagnostics {
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/interface[@name='SurgeDiagnostics']"
	[global::Android.Runtime.Register ("co/garrotec/surge/diagnostics/SurgeDiagnostics", DoNotGenerateAcw=true)]
	internal class ISurgeDiagnosticsInvoker : global::Java.Lang.Object, ISurgeDiagnostics {

		/// <summary>
		/// Java class handle of SurgeDiagnostics, taken from _members.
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
		/// Wraps an existing Java diagnostics object under the ownership rule in transfer.
		/// </summary>
		public ISurgeDiagnosticsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// One cached delegate per getter. Object results use _JniMarshal_PP_L, int results
		/// _JniMarshal_PP_I and long results _JniMarshal_PP_J.
		/// </summary>
		static Delegate? cb_getAudioCodec;
#pragma warning disable 0169
		static Delegate GetGetAudioCodecHandler ()
		{
			if (cb_getAudioCodec == null)
				cb_getAudioCodec = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAudioCodec);
			return cb_getAudioCodec;
		}

		/// <summary>
		/// Returns the managed AudioSessionType as a new local reference through
		/// JNIEnv.ToLocalJniHandle. The JVM frees local references when the native method returns,
		/// so none is deleted here.
		/// </summary>
		static IntPtr n_GetAudioCodec (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.AudioCodec);
		}
#pragma warning restore 0169

		static Delegate? cb_getAudioSampleRate;
#pragma warning disable 0169
		static Delegate GetGetAudioSampleRateHandler ()
		{
			if (cb_getAudioSampleRate == null)
				cb_getAudioSampleRate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAudioSampleRate);
			return cb_getAudioSampleRate;
		}

		/// <summary>
		/// Primitive results are returned directly, with no reference handling.
		/// </summary>
		static int n_GetAudioSampleRate (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.AudioSampleRate;
		}
#pragma warning restore 0169

		static Delegate? cb_getBitrate;
#pragma warning disable 0169
		static Delegate GetGetBitrateHandler ()
		{
			if (cb_getBitrate == null)
				cb_getBitrate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBitrate);
			return cb_getBitrate;
		}

		/// <summary>
		/// Same int path as AudioSampleRate, for the bitrate getter.
		/// </summary>
		static int n_GetBitrate (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Bitrate;
		}
#pragma warning restore 0169

		static Delegate? cb_getFramesPerSecond;
#pragma warning disable 0169
		static Delegate GetGetFramesPerSecondHandler ()
		{
			if (cb_getFramesPerSecond == null)
				cb_getFramesPerSecond = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFramesPerSecond);
			return cb_getFramesPerSecond;
		}

		static int n_GetFramesPerSecond (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.FramesPerSecond;
		}
#pragma warning restore 0169

		static Delegate? cb_getLostPackets;
#pragma warning disable 0169
		static Delegate GetGetLostPacketsHandler ()
		{
			if (cb_getLostPackets == null)
				cb_getLostPackets = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetLostPackets);
			return cb_getLostPackets;
		}

		/// <summary>
		/// long maps to Java's J type, so the packet counters can exceed the int range used by
		/// bitrate and frame rate.
		/// </summary>
		static long n_GetLostPackets (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LostPackets;
		}
#pragma warning restore 0169

		static Delegate? cb_getMediaDimensions;
#pragma warning disable 0169
		static Delegate GetGetMediaDimensionsHandler ()
		{
			if (cb_getMediaDimensions == null)
				cb_getMediaDimensions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMediaDimensions);
			return cb_getMediaDimensions;
		}

		/// <summary>
		/// The Size object is returned as a new local reference, like the codec getter.
		/// </summary>
		static IntPtr n_GetMediaDimensions (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MediaDimensions);
		}
#pragma warning restore 0169

		static Delegate? cb_getMediaFormat;
#pragma warning disable 0169
		static Delegate GetGetMediaFormatHandler ()
		{
			if (cb_getMediaFormat == null)
				cb_getMediaFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMediaFormat);
			return cb_getMediaFormat;
		}

		/// <summary>
		/// Returns the managed VideoSessionType as a new local reference for Java.
		/// </summary>
		static IntPtr n_GetMediaFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MediaFormat);
		}
#pragma warning restore 0169

		static Delegate? cb_getOutOfOrderPacketsReceived;
#pragma warning disable 0169
		static Delegate GetGetOutOfOrderPacketsReceivedHandler ()
		{
			if (cb_getOutOfOrderPacketsReceived == null)
				cb_getOutOfOrderPacketsReceived = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetOutOfOrderPacketsReceived);
			return cb_getOutOfOrderPacketsReceived;
		}

		static long n_GetOutOfOrderPacketsReceived (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OutOfOrderPacketsReceived;
		}
#pragma warning restore 0169

		static Delegate? cb_getSuccessfulPacketsReceived;
#pragma warning disable 0169
		static Delegate GetGetSuccessfulPacketsReceivedHandler ()
		{
			if (cb_getSuccessfulPacketsReceived == null)
				cb_getSuccessfulPacketsReceived = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetSuccessfulPacketsReceived);
			return cb_getSuccessfulPacketsReceived;
		}

		static long n_GetSuccessfulPacketsReceived (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SuccessfulPacketsReceived;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each read makes a Java call and wraps the returned enum with TransferLocalRef, so two
		/// reads mean two calls; the ! performs no null check.
		/// </summary>
		public unsafe global::CO.Garrotec.Surge.Client.AudioSessionType AudioCodec {
			get {
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.AudioSessionType> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getAudioCodec.()Lco/garrotec/surge/client/AudioSessionType;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Reads the Java int on every access. Nothing is stored here, so two reads can differ if
		/// the Java implementation returns different values.
		/// </summary>
		public unsafe int AudioSampleRate {
			get {
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getAudioSampleRate.()I", this, null);
			}
		}

		public unsafe int Bitrate {
			get {
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getBitrate.()I", this, null);
			}
		}

		public unsafe int FramesPerSecond {
			get {
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getFramesPerSecond.()I", this, null);
			}
		}

		/// <summary>
		/// Uses the 64-bit InvokeAbstractInt64Method to match getLostPackets()J.
		/// </summary>
		public unsafe long LostPackets {
			get {
				return _members.InstanceMethods.InvokeAbstractInt64Method ("getLostPackets.()J", this, null);
			}
		}

		/// <summary>
		/// The only object property that is declared nullable and has no !, so callers must handle
		/// a null Size.
		/// </summary>
		public unsafe global::Android.Util.Size? MediaDimensions {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Util.Size> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMediaDimensions.()Landroid/util/Size;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Wraps the enum value Java returns as the same VideoSessionType type whose constants that
		/// class exposes.
		/// </summary>
		public unsafe global::CO.Garrotec.Surge.Client.VideoSessionType MediaFormat {
			get {
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.VideoSessionType> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMediaFormat.()Lco/garrotec/surge/client/VideoSessionType;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// 64-bit counter, read fresh from Java on each access.
		/// </summary>
		public unsafe long OutOfOrderPacketsReceived {
			get {
				return _members.InstanceMethods.InvokeAbstractInt64Method ("getOutOfOrderPacketsReceived.()J", this, null);
			}
		}

		/// <summary>
		/// Same as OutOfOrderPacketsReceived, for the successful-packet counter.
		/// </summary>
		public unsafe long SuccessfulPacketsReceived {
			get {
				return _members.InstanceMethods.InvokeAbstractInt64Method ("getSuccessfulPacketsReceived.()J", this, null);
			}
		}

		/// <summary>
		/// Class lookup shared by all nine getters and the threshold properties.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/diagnostics/SurgeDiagnostics", typeof (ISurgeDiagnosticsInvoker));
	}

	/// <summary>
	/// Each property carries Register on its get accessor, mapping it to a Java getX method and its
	/// handler getter; there are no setters, so nothing can be written through this interface.
	/// </summary>
	[Register ("co/garrotec/surge/diagnostics/SurgeDiagnostics", "", "CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsInvoker")]
	public interface ISurgeDiagnostics : IJavaObject, IJavaPeerable {
		global::CO.Garrotec.Surge.Client.AudioSessionType AudioCodec {
			[Register ("getAudioCodec", "()Lco/garrotec/surge/client/AudioSessionType;", "GetGetAudioCodecHandler:CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsInvoker, SurgeMauiAndroidBindings")] get;
		}

		int AudioSampleRate {
			[Register ("getAudioSampleRate", "()I", "GetGetAudioSampleRateHandler:CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsInvoker, SurgeMauiAndroidBindings")] get;
		}

		int Bitrate {
			[Register ("getBitrate", "()I", "GetGetBitrateHandler:CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsInvoker, SurgeMauiAndroidBindings")] get;
		}

		int FramesPerSecond {
			[Register ("getFramesPerSecond", "()I", "GetGetFramesPerSecondHandler:CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsInvoker, SurgeMauiAndroidBindings")] get;
		}

		long LostPackets {
			[Register ("getLostPackets", "()J", "GetGetLostPacketsHandler:CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsInvoker, SurgeMauiAndroidBindings")] get;
		}

		global::Android.Util.Size? MediaDimensions {
			[Register ("getMediaDimensions", "()Landroid/util/Size;", "GetGetMediaDimensionsHandler:CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsInvoker, SurgeMauiAndroidBindings")] get;
		}

		global::CO.Garrotec.Surge.Client.VideoSessionType MediaFormat {
			[Register ("getMediaFormat", "()Lco/garrotec/surge/client/VideoSessionType;", "GetGetMediaFormatHandler:CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsInvoker, SurgeMauiAndroidBindings")] get;
		}

		long OutOfOrderPacketsReceived {
			[Register ("getOutOfOrderPacketsReceived", "()J", "GetGetOutOfOrderPacketsReceivedHandler:CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsInvoker, SurgeMauiAndroidBindings")] get;
		}

		long SuccessfulPacketsReceived {
			[Register ("getSuccessfulPacketsReceived", "()J", "GetGetSuccessfulPacketsReceivedHandler:CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsInvoker, SurgeMauiAndroidBindings")] get;
		}
	}
}
