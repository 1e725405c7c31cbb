/*
 * Exposes a Java H.264 decoder object to managed code over JNI, with calls running in both
 * directions. Managed calls reach the same-named Java method through the shared _members table.
 * For the reverse path, each Register attribute names a Get...Handler method that supplies a
 * static n_ callback, so Java can call a managed override. The constructors create the Java object
 * and bind it to this managed peer, so later calls and callbacks find each other. Lists of
 * NaluSegment cross the boundary as java.util.List local references, which each outgoing method
 * deletes once the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Decoders.Mpeg.H264 {
	// Metadata.xml XPath class reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h264']/class[@name='H264Decoder']"
	[global::Android.Runtime.RegisterAttribute ("co/garrotec/surge/decoders/mpeg/h264/H264Decoder", DoNotGenerateAcw=true)]
	public partial class H264Decoder : global::CO.Garrotec.Surge.Decoders.Mpeg.MpegDecoder {
		/// <summary>
		/// Per-class JNI member table for the Java decoder class. Every invocation below resolves
		/// its Java method through it by a "name.signature" string, so each string must match the
		/// Java declaration exactly or the lookup fails at call time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/decoders/mpeg/h264/H264Decoder", typeof (H264Decoder));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same member table, for other binding
		/// code in the assembly that needs the class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base classes this class's member table, so inherited invocation code
			// resolves methods against the H264Decoder Java class rather than the parent's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this lets the invoke helpers tell an exact H264Decoder
			// from a managed subclass. A base call made from a managed override then reaches the
			// Java implementation instead of dispatching back into the override.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Each of these seven fields caches the delegate its Get...Handler builds on first
		/// request, so every n_ callback is wrapped once and reused for all later native
		/// registrations.
		/// </summary>
		static Delegate cb_hasCachedParameterSets_HasCachedParameterSets_Z;
		static Delegate cb_getLogger_GetLogger_Lco_garrotec_surge_logging_Logger_;
		static Delegate cb_cacheParameterSets_CacheParameterSets_Ljava_util_List__V;
		static Delegate cb_containsParameterSets_ContainsParameterSets_Ljava_util_List__Z;
		static Delegate cb_createMediaCodec_CreateMediaCodec_Landroid_media_MediaCodec_;
		static Delegate cb_decodeNaluSegments_DecodeNaluSegments_Ljava_util_List_I_V;
		static Delegate cb_trackDiagnostics_TrackDiagnostics_V;
#pragma warning disable 1591

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether this
		/// wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected H264Decoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lco/garrotec/surge/client/SurgeVideoView;Lco/garrotec/surge/decoders/MediaCodecFactory;Lco/garrotec/surge/decoders/mpeg/h264/nalu/H264NaluParser;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)V", "")]
		public unsafe H264Decoder (global::CO.Garrotec.Surge.Client.SurgeVideoView videoView, global::CO.Garrotec.Surge.Decoders.MediaCodecFactory mediaCodecFactory, global::CO.Garrotec.Surge.Decoders.Mpeg.H264.Nalu.H264NaluParser naluParser, global::CO.Garrotec.Surge.Diagnostics.DiagnosticsTracker diagnosticsTracker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when Java itself is activating this instance, and then no
			// second Java object may be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Argument slots live on the stack for this call only; their order must match the
				// four types in the signature string, and a null collaborator is passed as a zero
				// handle, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((videoView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) videoView).Handle);
				__args [1] = new JniArgumentValue ((mediaCodecFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mediaCodecFactory).Handle);
				__args [2] = new JniArgumentValue ((naluParser == null) ? IntPtr.Zero : ((global::Java.Lang.Object) naluParser).Handle);
				__args [3] = new JniArgumentValue ((diagnosticsTracker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) diagnosticsTracker).Handle);
				// Creation is started for GetType() rather than a fixed class, so a managed
				// subclass gets its own Java class. SetHandle then makes this peer the owner of
				// the returned local reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lco/garrotec/surge/client/SurgeVideoView;Lco/garrotec/surge/decoders/MediaCodecFactory;Lco/garrotec/surge/decoders/mpeg/h264/nalu/H264NaluParser;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor only after the handle is bound, so any callback the
				// constructor makes into an override can already find this managed object.
				_members.InstanceMethods.FinishCreateInstance ("(Lco/garrotec/surge/client/SurgeVideoView;Lco/garrotec/surge/decoders/MediaCodecFactory;Lco/garrotec/surge/decoders/mpeg/h264/nalu/H264NaluParser;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)V", this, __args);
			} finally {
				// Keeps each managed argument, and with it its Java reference, reachable until the
				// JNI calls have returned; otherwise the collector could finalize one while Java
				// is still using its handle.
				global::System.GC.KeepAlive (videoView);
				global::System.GC.KeepAlive (mediaCodecFactory);
				global::System.GC.KeepAlive (naluParser);
				global::System.GC.KeepAlive (diagnosticsTracker);
			}
		}

		/// <summary>
		/// Same create-then-bind sequence as the four-argument constructor, but it calls the Java
		/// constructor that takes only the view and the diagnostics tracker.
		/// </summary>
		[Register (".ctor", "(Lco/garrotec/surge/client/SurgeVideoView;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)V", "")]
		public unsafe H264Decoder (global::CO.Garrotec.Surge.Client.SurgeVideoView videoView, global::CO.Garrotec.Surge.Diagnostics.DiagnosticsTracker diagnosticsTracker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((videoView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) videoView).Handle);
				__args [1] = new JniArgumentValue ((diagnosticsTracker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) diagnosticsTracker).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lco/garrotec/surge/client/SurgeVideoView;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lco/garrotec/surge/client/SurgeVideoView;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (videoView);
				global::System.GC.KeepAlive (diagnosticsTracker);
			}
		}

		/// <summary>
		/// The Register attribute on HasCachedParameterSets names this method. The runtime calls it
		/// when registering natives for a managed subclass; the first call builds the delegate and
		/// later calls return the cached one.
		/// </summary>
		static Delegate GetHasCachedParameterSetsHandler ()
		{
			if (cb_hasCachedParameterSets_HasCachedParameterSets_Z == null)
				cb_hasCachedParameterSets_HasCachedParameterSets_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasCachedParameterSets);
			return cb_hasCachedParameterSets_HasCachedParameterSets_Z;
		}

		/// <summary>
		/// Java's entry into a managed override. It finds the managed peer for the Java this
		/// without taking ownership of that reference, then returns the property's value as the JNI
		/// boolean.
		/// </summary>
		static bool n_HasCachedParameterSets (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Decoders.Mpeg.H264.H264Decoder __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H264.H264Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasCachedParameterSets;
		}

		/// <summary>
		/// The getter passes no arguments, so null is given for the argument buffer, and it returns
		/// Java's boolean as is.
		/// </summary>
		protected override unsafe bool HasCachedParameterSets {
			[Register ("hasCachedParameterSets", "()Z", "GetHasCachedParameterSetsHandler")]
			get {
				const string __id = "hasCachedParameterSets.()Z";
			
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetGetLoggerHandler ()
		{
			if (cb_getLogger_GetLogger_Lco_garrotec_surge_logging_Logger_ == null)
				cb_getLogger_GetLogger_Lco_garrotec_surge_logging_Logger_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLogger);
			return cb_getLogger_GetLogger_Lco_garrotec_surge_logging_Logger_;
		}

		/// <summary>
		/// Returns a new local reference to the logger's Java object, which JNI hands back to the
		/// Java caller as the method result.
		/// </summary>
		static IntPtr n_GetLogger (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Decoders.Mpeg.H264.H264Decoder __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H264.H264Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Logger);
		}

		public override unsafe global::CO.Garrotec.Surge.Logging.Logger? Logger {
			[Register ("getLogger", "()Lco/garrotec/surge/logging/Logger;", "GetGetLoggerHandler")]
			get {
				const string __id = "getLogger.()Lco/garrotec/surge/logging/Logger;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the returned wrapper the owner of the local reference
				// Java produced; a null result from Java stays null, as the nullable return type
				// allows.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Logging.Logger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetCacheParameterSets_Ljava_util_List_Handler ()
		{
			if (cb_cacheParameterSets_CacheParameterSets_Ljava_util_List__V == null)
				cb_cacheParameterSets_CacheParameterSets_Ljava_util_List__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CacheParameterSets_Ljava_util_List_);
			return cb_cacheParameterSets_CacheParameterSets_Ljava_util_List__V;
		}

		/// <summary>
		/// The incoming Java list is wrapped as an IList of NaluSegment without taking ownership of
		/// its reference, and then handed to the managed override.
		/// </summary>
		static void n_CacheParameterSets_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_segments)
		{
			global::CO.Garrotec.Surge.Decoders.Mpeg.H264.H264Decoder __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H264.H264Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment> segments = global::Android.Runtime.JavaList<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment>.FromJniHandle (native_segments, JniHandleOwnership.DoNotTransfer)!;
			__this.CacheParameterSets (segments);
		}

		[Register ("cacheParameterSets", "(Ljava/util/List;)V", "GetCacheParameterSets_Ljava_util_List_Handler")]
		protected unsafe override void CacheParameterSets (global::System.Collections.Generic.IList<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment> segments)
		{
			// Creates a local reference to a java.util.List for the segments, which this method
			// owns. The finally block deletes it because the JNI local reference table is limited,
			// and repeated calls from managed code would otherwise fill it.
			IntPtr native_segments = global::Android.Runtime.JavaList<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment>.ToLocalJniHandle (segments);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_segments);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("cacheParameterSets.(Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_segments);
				// Keeps the managed list reachable until Java has finished with the reference made
				// from it.
				global::System.GC.KeepAlive (segments);
			}
		}

		static Delegate GetContainsParameterSets_Ljava_util_List_Handler ()
		{
			if (cb_containsParameterSets_ContainsParameterSets_Ljava_util_List__Z == null)
				cb_containsParameterSets_ContainsParameterSets_Ljava_util_List__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ContainsParameterSets_Ljava_util_List_);
			return cb_containsParameterSets_ContainsParameterSets_Ljava_util_List__Z;
		}

		/// <summary>
		/// Same lookup and list wrapping as the cache callback, but the override's boolean result
		/// is returned to Java.
		/// </summary>
		static bool n_ContainsParameterSets_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_segments)
		{
			global::CO.Garrotec.Surge.Decoders.Mpeg.H264.H264Decoder __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H264.H264Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment> segments = global::Android.Runtime.JavaList<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment>.FromJniHandle (native_segments, JniHandleOwnership.DoNotTransfer)!;
			return __this.ContainsParameterSets (segments);
		}

		[Register ("containsParameterSets", "(Ljava/util/List;)Z", "GetContainsParameterSets_Ljava_util_List_Handler")]
		protected unsafe override bool ContainsParameterSets (global::System.Collections.Generic.IList<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment> segments)
		{
			// The marshaling is the same as in CacheParameterSets. Java's answer is read into __rm
			// before the finally block deletes the list reference, so the result never depends on
			// the freed handle.
			IntPtr native_segments = global::Android.Runtime.JavaList<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment>.ToLocalJniHandle (segments);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_segments);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("containsParameterSets.(Ljava/util/List;)Z", this, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_segments);
				global::System.GC.KeepAlive (segments);
			}
		}

		static Delegate GetCreateMediaCodecHandler ()
		{
			if (cb_createMediaCodec_CreateMediaCodec_Landroid_media_MediaCodec_ == null)
				cb_createMediaCodec_CreateMediaCodec_Landroid_media_MediaCodec_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateMediaCodec);
			return cb_createMediaCodec_CreateMediaCodec_Landroid_media_MediaCodec_;
		}

		/// <summary>
		/// Converts the managed override's MediaCodec to a local reference returned to Java.
		/// </summary>
		static IntPtr n_CreateMediaCodec (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Decoders.Mpeg.H264.H264Decoder __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H264.H264Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreateMediaCodec ());
		}

		[Register ("createMediaCodec", "()Landroid/media/MediaCodec;", "GetCreateMediaCodecHandler")]
		protected unsafe override global::Android.Media.MediaCodec? CreateMediaCodec ()
		{
			const string __id = "createMediaCodec.()Landroid/media/MediaCodec;";
		
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// The returned wrapper takes ownership of Java's local reference to the codec; the
			// nullable return type allows Java to yield no codec.
			return global::Java.Lang.Object.GetObject<global::Android.Media.MediaCodec> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetDecodeNaluSegments_Ljava_util_List_IHandler ()
		{
			if (cb_decodeNaluSegments_DecodeNaluSegments_Ljava_util_List_I_V == null)
				cb_decodeNaluSegments_DecodeNaluSegments_Ljava_util_List_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_DecodeNaluSegments_Ljava_util_List_I);
			return cb_decodeNaluSegments_DecodeNaluSegments_Ljava_util_List_I_V;
		}

		/// <summary>
		/// The presentation time arrives as a JNI int and is passed to the override unchanged,
		/// alongside the wrapped segment list.
		/// </summary>
		static void n_DecodeNaluSegments_Ljava_util_List_I (IntPtr jnienv, IntPtr native__this, IntPtr native_segments, int presentationTime)
		{
			global::CO.Garrotec.Surge.Decoders.Mpeg.H264.H264Decoder __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H264.H264Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment> segments = global::Android.Runtime.JavaList<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment>.FromJniHandle (native_segments, JniHandleOwnership.DoNotTransfer)!;
			__this.DecodeNaluSegments (segments, presentationTime);
		}

		[Register ("decodeNaluSegments", "(Ljava/util/List;I)V", "GetDecodeNaluSegments_Ljava_util_List_IHandler")]
		public unsafe override void DecodeNaluSegments (global::System.Collections.Generic.IList<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment> segments, int presentationTime)
		{
			// As in the other list methods, this local list reference belongs to this call and is
			// deleted in finally after Java returns.
			IntPtr native_segments = global::Android.Runtime.JavaList<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment>.ToLocalJniHandle (segments);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_segments);
				__args [1] = new JniArgumentValue (presentationTime);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("decodeNaluSegments.(Ljava/util/List;I)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_segments);
				global::System.GC.KeepAlive (segments);
			}
		}

		static Delegate GetTrackDiagnosticsHandler ()
		{
			if (cb_trackDiagnostics_TrackDiagnostics_V == null)
				cb_trackDiagnostics_TrackDiagnostics_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TrackDiagnostics);
			return cb_trackDiagnostics_TrackDiagnostics_V;
		}

		/// <summary>
		/// Finds the managed peer for the Java this and runs its TrackDiagnostics override; nothing
		/// is returned.
		/// </summary>
		static void n_TrackDiagnostics (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Decoders.Mpeg.H264.H264Decoder __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H264.H264Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TrackDiagnostics ();
		}

		[Register ("trackDiagnostics", "()V", "GetTrackDiagnosticsHandler")]
		protected unsafe override void TrackDiagnostics ()
		{
			const string __id = "trackDiagnostics.()V";
		
			// Takes no arguments and returns nothing, so the only result of the call is whatever
			// the Java method does.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

	}
}
