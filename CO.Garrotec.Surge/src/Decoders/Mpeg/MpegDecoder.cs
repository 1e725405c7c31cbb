/*
 * Wraps a Java decoder class so .NET code can call it and subclass it, with calls crossing in both
 * directions through JNI. Managed members look up Java method IDs in the shared _members table by
 * "name.signature" and invoke them. Each member Java may override pairs a cached delegate field, a
 * Get...Handler method named in its Register attribute, and a static n_ callback. That callback
 * turns raw JNI handles back into managed objects and calls the abstract or virtual member. A Java
 * peer must exist before any instance call, so the constructor creates it first. Object arguments
 * go to Java as handles, with null sent as IntPtr.Zero, and their wrappers are kept alive until
 * the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Decoders.Mpeg {

	// Metadata.xml XPath class reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg']/class[@name='MpegDecoder']"
	[global::Android.Runtime.Register ("co/garrotec/surge/decoders/mpeg/MpegDecoder", DoNotGenerateAcw=true)]
	public abstract class MpegDecoder : global::Java.Lang.Object, global::CO.Garrotec.Surge.Decoders.IDecoder {

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg']/class[@name='MpegDecoder']/field[@name='MEDIA_FORMAT_HEIGHT_KEY']"
		[Register ("MEDIA_FORMAT_HEIGHT_KEY")]
		public const string MediaFormatHeightKey = (string) "height";

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg']/class[@name='MpegDecoder']/field[@name='MEDIA_FORMAT_WIDTH_KEY']"
		[Register ("MEDIA_FORMAT_WIDTH_KEY")]
		public const string MediaFormatWidthKey = (string) "width";

		// Metadata.xml XPath class reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg']/class[@name='MpegDecoder.Companion']"
		[global::Android.Runtime.Register ("co/garrotec/surge/decoders/mpeg/MpegDecoder$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Member table for the nested Java class, whose JNI name joins the outer and inner
			/// names with '$'; the properties below all read from it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/decoders/mpeg/MpegDecoder$Companion", typeof (Companion));

			/// <summary>
			/// Handle of the Java class object that the member table resolves for this type.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Hands the base Java.Lang.Object the Companion-specific member table, so inherited
			/// calls look up methods on the nested class rather than on the outer class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class handle that the base type uses as this wrapper's own class when it
			/// decides how to dispatch calls.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with ThresholdClass; the base compares the runtime type against
			/// it.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Only reachable internally, so a Companion is only ever built around an existing Java
			/// reference; transfer decides whether the wrapper takes over that reference.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// Every InstanceMethods call in MpegDecoder resolves its method ID through this table,
		/// keyed by the JNI class name given here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/decoders/mpeg/MpegDecoder", typeof (MpegDecoder));

		/// <summary>
		/// Handle of the resolved MpegDecoder Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Gives the inherited Java.Lang.Object plumbing this class's member table in place of the
		/// base one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Class handle the base type compares against when it chooses virtual or non-virtual
			// dispatch.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java instance that already exists, for example when
		/// GetObject in an n_ callback meets a Java object with no managed peer yet.
		/// </summary>
		protected MpegDecoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Stays null until the runtime first asks for the handler; after that it holds the one
		/// delegate handed to Java for hasCachedParameterSets.
		/// </summary>
		static Delegate? cb_hasCachedParameterSets_HasCachedParameterSets_Z;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on HasCachedParameterSets, so the runtime calls it when
		/// it binds the Java native method to managed code.
		/// </summary>
		static Delegate GetHasCachedParameterSetsHandler ()
		{
			// Lazy initialisation without a lock; two threads may each build a delegate, but they
			// wrap the same method, so either result works.
			if (cb_hasCachedParameterSets_HasCachedParameterSets_Z is null)
				cb_hasCachedParameterSets_HasCachedParameterSets_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasCachedParameterSets);
			return cb_hasCachedParameterSets_HasCachedParameterSets_Z;
		}

		/// <summary>
		/// Entry point Java calls with the JNI environment and its own this reference;
		/// DoNotTransfer because that reference belongs to the caller's JNI frame.
		/// </summary>
		static bool n_HasCachedParameterSets (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java object, or builds one through the protected
			// handle constructor; the '!' asserts a peer is always found.
			var __this = GetObject<MpegDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the subclass's override and returns its bool to Java as a jboolean.
			return __this.HasCachedParameterSets;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg']/class[@name='MpegDecoder']/method[@name='hasCachedParameterSets' and count(parameter)=0]"
		protected abstract bool HasCachedParameterSets {
			// The signature "()Z" is a no-argument method returning boolean, and it must match the
			// Java declaration for registration to succeed.
			[Register ("hasCachedParameterSets", "()Z", "GetHasCachedParameterSetsHandler")] get;
		}

		/// <summary>
		/// Cached delegate behind Java's getLogger, built on first request.
		/// </summary>
		static Delegate? cb_getLogger_GetLogger_Lco_garrotec_surge_logging_Logger_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Logger property's Register attribute.
		/// </summary>
		static Delegate GetGetLoggerHandler ()
		{
			if (cb_getLogger_GetLogger_Lco_garrotec_surge_logging_Logger_ is null)
				cb_getLogger_GetLogger_Lco_garrotec_surge_logging_Logger_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLogger);
			return cb_getLogger_GetLogger_Lco_garrotec_surge_logging_Logger_;
		}

		/// <summary>
		/// Returns an object reference to Java, so the result is a raw handle rather than a managed
		/// object.
		/// </summary>
		static IntPtr n_GetLogger (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<MpegDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed Logger into a new local JNI reference for Java to receive; the JNI
			// frame that the reference lives in owns it.
			return JNIEnv.ToLocalJniHandle (__this.Logger);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg']/class[@name='MpegDecoder']/method[@name='getLogger' and count(parameter)=0]"
		public abstract global::CO.Garrotec.Surge.Logging.Logger? Logger {
			// The JNI return type names the Logger class, so an override must hand back an object
			// of that Java type.
			[Register ("getLogger", "()Lco/garrotec/surge/logging/Logger;", "GetGetLoggerHandler")] get;
		}

		/// <summary>
		/// Cached delegate behind Java's cacheParameterSets.
		/// </summary>
		static Delegate? cb_cacheParameterSets_CacheParameterSets_Ljava_util_List__V;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on CacheParameterSets below; it builds the delegate once and reuses it.
		/// </summary>
		static Delegate GetCacheParameterSets_Ljava_util_List_Handler ()
		{
			if (cb_cacheParameterSets_CacheParameterSets_Ljava_util_List__V is null)
				cb_cacheParameterSets_CacheParameterSets_Ljava_util_List__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_CacheParameterSets_Ljava_util_List_);
			return cb_cacheParameterSets_CacheParameterSets_Ljava_util_List__V;
		}

		/// <summary>
		/// Java passes the segment list as a raw java.util.List handle alongside its this
		/// reference.
		/// </summary>
		static void n_CacheParameterSets_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_segments)
		{
			var __this = GetObject<MpegDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the Java list as an IList of NaluSegment without taking ownership of the
			// incoming reference (DoNotTransfer).
			global::System.Collections.Generic.IList<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment>? segments = global::Android.Runtime.JavaList<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment>.FromJniHandle (native_segments, JniHandleOwnership.DoNotTransfer)!;
			// Hands the wrapped segments to the subclass's implementation.
			__this.CacheParameterSets (segments);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate through which Java's close() reaches a managed override of Close.
		/// </summary>
		static Delegate? cb_close_Close_V;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on Close; the runtime uses it only when a managed subclass overrides
		/// Close.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close_Close_V is null)
				cb_close_Close_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close_Close_V;
		}

		/// <summary>
		/// Runs when Java calls close() on an object whose managed type overrides Close.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<MpegDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Close ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate behind Java's containsParameterSets.
		/// </summary>
		static Delegate? cb_containsParameterSets_ContainsParameterSets_Ljava_util_List__Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on ContainsParameterSets.
		/// </summary>
		static Delegate GetContainsParameterSets_Ljava_util_List_Handler ()
		{
			if (cb_containsParameterSets_ContainsParameterSets_Ljava_util_List__Z is null)
				cb_containsParameterSets_ContainsParameterSets_Ljava_util_List__Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ContainsParameterSets_Ljava_util_List_);
			return cb_containsParameterSets_ContainsParameterSets_Ljava_util_List__Z;
		}

		/// <summary>
		/// Receives the segment list handle and returns the subclass's answer to Java as a
		/// jboolean.
		/// </summary>
		static bool n_ContainsParameterSets_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_segments)
		{
			var __this = GetObject<MpegDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same list wrapping as in the cacheParameterSets callback, again leaving the
			// reference with the caller.
			global::System.Collections.Generic.IList<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment>? segments = global::Android.Runtime.JavaList<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment>.FromJniHandle (native_segments, JniHandleOwnership.DoNotTransfer)!;
			return __this.ContainsParameterSets (segments);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate behind Java's createMediaCodec.
		/// </summary>
		static Delegate? cb_createMediaCodec_CreateMediaCodec_Landroid_media_MediaCodec_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on CreateMediaCodec.
		/// </summary>
		static Delegate GetCreateMediaCodecHandler ()
		{
			if (cb_createMediaCodec_CreateMediaCodec_Landroid_media_MediaCodec_ is null)
				cb_createMediaCodec_CreateMediaCodec_Landroid_media_MediaCodec_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_CreateMediaCodec);
			return cb_createMediaCodec_CreateMediaCodec_Landroid_media_MediaCodec_;
		}

		/// <summary>
		/// Lets Java obtain the codec from a managed subclass.
		/// </summary>
		static IntPtr n_CreateMediaCodec (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<MpegDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed MediaCodec goes back to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.CreateMediaCodec ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate behind Java's decodeFrameBuffer, with its full parameter signature
		/// encoded in the field name.
		/// </summary>
		static Delegate? cb_decodeFrameBuffer_DecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_IIII_V;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on DecodeFrameBuffer; a managed override of DecodeFrameBuffer is only
		/// reachable from Java through it.
		/// </summary>
		static Delegate GetDecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_IIIIHandler ()
		{
			if (cb_decodeFrameBuffer_DecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_IIII_V is null)
				cb_decodeFrameBuffer_DecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_IIII_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIIII_V) n_DecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_IIII);
			return cb_decodeFrameBuffer_DecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_IIII_V;
		}

		/// <summary>
		/// The four ints arrive in the order of the "IIII" signature (width, height,
		/// presentationTime, duration) and pass through unchanged.
		/// </summary>
		static void n_DecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_sessionDescription, IntPtr native_frameBuffer, int width, int height, int presentationTime, int duration)
		{
			// Each object argument is wrapped separately; the two primitive ints need no
			// conversion.
			var __this = GetObject<MpegDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The session description and frame buffer handles both belong to the caller
			// (DoNotTransfer).
			global::CO.Garrotec.Surge.Client.SessionDescription? sessionDescription = GetObject<global::CO.Garrotec.Surge.Client.SessionDescription> (native_sessionDescription, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteBuffer? frameBuffer = GetObject<global::Java.Nio.ByteBuffer> (native_frameBuffer, JniHandleOwnership.DoNotTransfer)!;
			// Forwards all six values, in the same order, to the virtual method, which is either a
			// managed override or the Java call below.
			__this.DecodeFrameBuffer (sessionDescription, frameBuffer, width, height, presentationTime, duration);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate behind Java's decodeNaluSegments.
		/// </summary>
		static Delegate? cb_decodeNaluSegments_DecodeNaluSegments_Ljava_util_List_I_V;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on DecodeNaluSegments.
		/// </summary>
		static Delegate GetDecodeNaluSegments_Ljava_util_List_IHandler ()
		{
			if (cb_decodeNaluSegments_DecodeNaluSegments_Ljava_util_List_I_V is null)
				cb_decodeNaluSegments_DecodeNaluSegments_Ljava_util_List_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_DecodeNaluSegments_Ljava_util_List_I);
			return cb_decodeNaluSegments_DecodeNaluSegments_Ljava_util_List_I_V;
		}

		/// <summary>
		/// Receives the segment list handle plus an int presentation time.
		/// </summary>
		static void n_DecodeNaluSegments_Ljava_util_List_I (IntPtr jnienv, IntPtr native__this, IntPtr native_segments, int presentationTime)
		{
			var __this = GetObject<MpegDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the segment list the same way the other list callbacks do.
			global::System.Collections.Generic.IList<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment>? segments = global::Android.Runtime.JavaList<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment>.FromJniHandle (native_segments, JniHandleOwnership.DoNotTransfer)!;
			// Calls the subclass's abstract implementation with the wrapped list and the time
			// unchanged.
			__this.DecodeNaluSegments (segments, presentationTime);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate behind Java's onCreatedMediaCodec.
		/// </summary>
		static Delegate? cb_onCreatedMediaCodec_OnCreatedMediaCodec_Landroid_media_MediaCodec__V;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on OnCreatedMediaCodec.
		/// </summary>
		static Delegate GetOnCreatedMediaCodec_Landroid_media_MediaCodec_Handler ()
		{
			if (cb_onCreatedMediaCodec_OnCreatedMediaCodec_Landroid_media_MediaCodec__V is null)
				cb_onCreatedMediaCodec_OnCreatedMediaCodec_Landroid_media_MediaCodec__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCreatedMediaCodec_Landroid_media_MediaCodec_);
			return cb_onCreatedMediaCodec_OnCreatedMediaCodec_Landroid_media_MediaCodec__V;
		}

		/// <summary>
		/// Lets Java notify a managed override once it has a codec.
		/// </summary>
		static void n_OnCreatedMediaCodec_Landroid_media_MediaCodec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_mediaCodec)
		{
			var __this = GetObject<MpegDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the codec handle without taking ownership of it.
			global::Android.Media.MediaCodec? mediaCodec = GetObject<global::Android.Media.MediaCodec> (native_mediaCodec, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCreatedMediaCodec (mediaCodec);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate behind Java's onReceiveMpegPacket.
		/// </summary>
		static Delegate? cb_onReceiveMpegPacket_OnReceiveMpegPacket_Lco_garrotec_surge_decoders_mpeg_MpegPacket__V;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on OnReceiveMpegPacket.
		/// </summary>
		static Delegate GetOnReceiveMpegPacket_Lco_garrotec_surge_decoders_mpeg_MpegPacket_Handler ()
		{
			if (cb_onReceiveMpegPacket_OnReceiveMpegPacket_Lco_garrotec_surge_decoders_mpeg_MpegPacket__V is null)
				cb_onReceiveMpegPacket_OnReceiveMpegPacket_Lco_garrotec_surge_decoders_mpeg_MpegPacket__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnReceiveMpegPacket_Lco_garrotec_surge_decoders_mpeg_MpegPacket_);
			return cb_onReceiveMpegPacket_OnReceiveMpegPacket_Lco_garrotec_surge_decoders_mpeg_MpegPacket__V;
		}

		/// <summary>
		/// Delivers a packet from Java to a managed override.
		/// </summary>
		static void n_OnReceiveMpegPacket_Lco_garrotec_surge_decoders_mpeg_MpegPacket_ (IntPtr jnienv, IntPtr native__this, IntPtr native_packet)
		{
			var __this = GetObject<MpegDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the packet handle so the override gets a managed MpegPacket.
			global::CO.Garrotec.Surge.Decoders.Mpeg.MpegPacket? packet = GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.MpegPacket> (native_packet, JniHandleOwnership.DoNotTransfer)!;
			__this.OnReceiveMpegPacket (packet);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate behind Java's trackDiagnostics.
		/// </summary>
		static Delegate? cb_trackDiagnostics_TrackDiagnostics_V;
#pragma warning disable 0169
		/// <summary>
		/// Handler named on TrackDiagnostics.
		/// </summary>
		static Delegate GetTrackDiagnosticsHandler ()
		{
			if (cb_trackDiagnostics_TrackDiagnostics_V is null)
				cb_trackDiagnostics_TrackDiagnostics_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_TrackDiagnostics);
			return cb_trackDiagnostics_TrackDiagnostics_V;
		}

		/// <summary>
		/// Takes no arguments beyond the JNI environment and this reference.
		/// </summary>
		static void n_TrackDiagnostics (IntPtr jnienv, IntPtr native__this)
		{
			var __this = GetObject<MpegDecoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TrackDiagnostics ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg']/class[@name='MpegDecoder']/constructor[@name='MpegDecoder' and count(parameter)=3 and parameter[1][@type='co.garrotec.surge.client.SurgeVideoView'] and parameter[2][@type='co.garrotec.surge.decoders.mpeg.NaluParser'] and parameter[3][@type='co.garrotec.surge.diagnostics.DiagnosticsTracker']]"
		[Register (".ctor", "(Lco/garrotec/surge/client/SurgeVideoView;Lco/garrotec/surge/decoders/mpeg/NaluParser;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)V", "")]
		public unsafe MpegDecoder (global::CO.Garrotec.Surge.Client.SurgeVideoView? videoView, global::CO.Garrotec.Surge.Decoders.Mpeg.NaluParser? naluParser, global::CO.Garrotec.Surge.Diagnostics.DiagnosticsTracker? diagnosticsTracker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when Java created the object first and is now activating its
			// managed peer; building a second Java instance here would leave two objects for one
			// wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The finally block keeps the three argument wrappers alive for as long as their raw
			// handles sit in __args.
			try {
				// Stack storage for the three JNI arguments; it lasts only until this constructor
				// returns, and Java gets the values during the calls below.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				// A null argument is sent as IntPtr.Zero, which Java sees as null; the same rule
				// applies to the next two arguments.
				__args [0] = new global::Java.Interop.JniArgumentValue ((videoView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) videoView).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((naluParser == null) ? IntPtr.Zero : ((global::Java.Lang.Object) naluParser).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((diagnosticsTracker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) diagnosticsTracker).Handle);
				// Allocates the Java object; GetType() passes the runtime type so a managed
				// subclass gets its own Java class, not the bare MpegDecoder class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lco/garrotec/surge/client/SurgeVideoView;Lco/garrotec/surge/decoders/mpeg/NaluParser;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)V", GetType (), __args);
				// Binds the new reference to this wrapper before the Java constructor runs;
				// TransferLocalRef hands ownership of the local reference to the wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the arguments; because the handle is already
				// bound, callbacks made from that constructor can find this managed object.
				_members.InstanceMethods.FinishCreateInstance ("(Lco/garrotec/surge/client/SurgeVideoView;Lco/garrotec/surge/decoders/mpeg/NaluParser;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)V", this, __args);
			} finally {
				// Without these calls the wrappers could be collected, and their handles released,
				// while Java is still using them during construction.
				global::System.GC.KeepAlive (videoView);
				global::System.GC.KeepAlive (naluParser);
				global::System.GC.KeepAlive (diagnosticsTracker);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg']/class[@name='MpegDecoder']/method[@name='getAvailableInputBuffers' and count(parameter)=0]"
		protected unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer>? AvailableInputBuffers {
			// No handler name is given, so this getter cannot be overridden from Java and always
			// runs MpegDecoder's own Java implementation.
			[Register ("getAvailableInputBuffers", "()Ljava/util/List;", "")]
			get {
				// "name.signature" key; the member table resolves it to a method ID on first use.
				const string __id = "getAvailableInputBuffers.()Ljava/util/List;";
		
				// Non-virtual call, so a Java subclass that overrides getAvailableInputBuffers
				// does not change what this property returns.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Takes ownership of the returned local reference and presents the Java list as an
				// IList of Integer.
				return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg']/class[@name='MpegDecoder']/method[@name='getDecodeQueue' and count(parameter)=0]"
		protected unsafe global::System.Collections.Generic.IList<global::CO.Garrotec.Surge.Decoders.Mpeg.MpegPacket>? DecodeQueue {
			// Read-only view of the Java decode queue, fetched again through JNI each time the
			// property is read.
			[Register ("getDecodeQueue", "()Ljava/util/List;", "")]
			get {
				const string __id = "getDecodeQueue.()Ljava/util/List;";
		
				// Non-virtual, as with AvailableInputBuffers.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The wrapper takes over the returned local reference; its items are MpegPacket
				// objects.
				return global::Android.Runtime.JavaList<global::CO.Garrotec.Surge.Decoders.Mpeg.MpegPacket>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg']/class[@name='MpegDecoder']/method[@name='cacheParameterSets' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;co.garrotec.surge.decoders.mpeg.NaluSegment&gt;']]"
		[Register ("cacheParameterSets", "(Ljava/util/List;)V", "GetCacheParameterSets_Ljava_util_List_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "Reviewed")]
		protected abstract void CacheParameterSets (global::System.Collections.Generic.IList<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment>? segments);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg']/class[@name='MpegDecoder']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			// Java close() takes no arguments, so null is passed for the argument pointer below.
			const string __id = "close.()V";
		
			// Virtual call; when a managed subclass override calls base.Close(), the member table
			// calls Java's close non-virtually, so the call does not loop back into the override.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg']/class[@name='MpegDecoder']/method[@name='containsParameterSets' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;co.garrotec.surge.decoders.mpeg.NaluSegment&gt;']]"
		[Register ("containsParameterSets", "(Ljava/util/List;)Z", "GetContainsParameterSets_Ljava_util_List_Handler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "Reviewed")]
		protected abstract bool ContainsParameterSets (global::System.Collections.Generic.IList<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment>? segments);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg']/class[@name='MpegDecoder']/method[@name='createMediaCodec' and count(parameter)=0]"
		[Register ("createMediaCodec", "()Landroid/media/MediaCodec;", "GetCreateMediaCodecHandler")]
		protected abstract global::Android.Media.MediaCodec? CreateMediaCodec ();

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg']/class[@name='MpegDecoder']/method[@name='decodeFrameBuffer' and count(parameter)=6 and parameter[1][@type='co.garrotec.surge.client.SessionDescription'] and parameter[2][@type='java.nio.ByteBuffer'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("decodeFrameBuffer", "(Lco/garrotec/surge/client/SessionDescription;Ljava/nio/ByteBuffer;IIII)V", "GetDecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_IIIIHandler")]
		public virtual unsafe void DecodeFrameBuffer (global::CO.Garrotec.Surge.Client.SessionDescription? sessionDescription, global::Java.Nio.ByteBuffer? frameBuffer, int width, int height, int presentationTime, int duration)
		{
			// Key that matches the six-parameter Java signature; the argument order below must
			// follow it.
			const string __id = "decodeFrameBuffer.(Lco/garrotec/surge/client/SessionDescription;Ljava/nio/ByteBuffer;IIII)V";
			// The finally block keeps the two object arguments alive until the Java call returns;
			// the ints need no such handling.
			try {
				// Six JNI argument slots on the stack, in signature order.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				// A null session description or frame buffer reaches Java as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((sessionDescription == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sessionDescription).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((frameBuffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frameBuffer).Handle);
				// The four ints are copied into slots 2 to 5 in the order width, height,
				// presentationTime, duration.
				__args [2] = new global::Java.Interop.JniArgumentValue (width);
				__args [3] = new global::Java.Interop.JniArgumentValue (height);
				__args [4] = new global::Java.Interop.JniArgumentValue (presentationTime);
				__args [5] = new global::Java.Interop.JniArgumentValue (duration);
				// Virtual Java dispatch, so an override in a Java subclass would run instead of
				// MpegDecoder's own method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps each wrapper, and with it the handle passed in __args, alive for the whole
				// call.
				global::System.GC.KeepAlive (sessionDescription);
				global::System.GC.KeepAlive (frameBuffer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg']/class[@name='MpegDecoder']/method[@name='decodeNaluSegments' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;co.garrotec.surge.decoders.mpeg.NaluSegment&gt;'] and parameter[2][@type='int']]"
		[Register ("decodeNaluSegments", "(Ljava/util/List;I)V", "GetDecodeNaluSegments_Ljava_util_List_IHandler")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2046", Justification = "Reviewed")]
		public abstract void DecodeNaluSegments (global::System.Collections.Generic.IList<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment>? segments, int presentationTime);

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg']/class[@name='MpegDecoder']/method[@name='onCreatedMediaCodec' and count(parameter)=1 and parameter[1][@type='android.media.MediaCodec']]"
		[Register ("onCreatedMediaCodec", "(Landroid/media/MediaCodec;)V", "GetOnCreatedMediaCodec_Landroid_media_MediaCodec_Handler")]
		protected virtual unsafe void OnCreatedMediaCodec (global::Android.Media.MediaCodec? mediaCodec)
		{
			// Key for the one-argument Java callback that takes a MediaCodec.
			const string __id = "onCreatedMediaCodec.(Landroid/media/MediaCodec;)V";
			try {
				// A single argument slot holds the codec handle.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((mediaCodec == null) ? IntPtr.Zero : ((global::Java.Lang.Object) mediaCodec).Handle);
				// The base implementation of this virtual method simply calls Java's version.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the codec wrapper alive until Java returns.
				global::System.GC.KeepAlive (mediaCodec);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg']/class[@name='MpegDecoder']/method[@name='onReceiveMpegPacket' and count(parameter)=1 and parameter[1][@type='co.garrotec.surge.decoders.mpeg.MpegPacket']]"
		[Register ("onReceiveMpegPacket", "(Lco/garrotec/surge/decoders/mpeg/MpegPacket;)V", "GetOnReceiveMpegPacket_Lco_garrotec_surge_decoders_mpeg_MpegPacket_Handler")]
		protected virtual unsafe void OnReceiveMpegPacket (global::CO.Garrotec.Surge.Decoders.Mpeg.MpegPacket? packet)
		{
			// Key for the Java packet callback.
			const string __id = "onReceiveMpegPacket.(Lco/garrotec/surge/decoders/mpeg/MpegPacket;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null packet is sent to Java as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((packet == null) ? IntPtr.Zero : ((global::Java.Lang.Object) packet).Handle);
				// Runs Java's onReceiveMpegPacket; a managed override that calls base lands here.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the packet wrapper alive until Java returns.
				global::System.GC.KeepAlive (packet);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg']/class[@name='MpegDecoder']/method[@name='submitToDecoder' and count(parameter)=3 and parameter[1][@type='co.garrotec.surge.decoders.mpeg.MpegPacket'] and parameter[2][@type='int'] and parameter[3][@type='android.media.MediaCodec']]"
		[Register ("submitToDecoder", "(Lco/garrotec/surge/decoders/mpeg/MpegPacket;ILandroid/media/MediaCodec;)V", "")]
		protected unsafe void SubmitToDecoder (global::CO.Garrotec.Surge.Decoders.Mpeg.MpegPacket? packet, int bufferIndex, global::Android.Media.MediaCodec? codec)
		{
			// Registered without a handler, so Java cannot route this call into managed code, and
			// it always runs MpegDecoder's Java implementation.
			const string __id = "submitToDecoder.(Lco/garrotec/surge/decoders/mpeg/MpegPacket;ILandroid/media/MediaCodec;)V";
			try {
				// Three slots in the order packet, buffer index, codec.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue ((packet == null) ? IntPtr.Zero : ((global::Java.Lang.Object) packet).Handle);
				// The int index passes to Java by value, unchanged.
				__args [1] = new global::Java.Interop.JniArgumentValue (bufferIndex);
				__args [2] = new global::Java.Interop.JniArgumentValue ((codec == null) ? IntPtr.Zero : ((global::Java.Lang.Object) codec).Handle);
				// Non-virtual call, so any Java subclass override of submitToDecoder is bypassed.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Both object arguments stay reachable until the Java call completes.
				global::System.GC.KeepAlive (packet);
				global::System.GC.KeepAlive (codec);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg']/class[@name='MpegDecoder']/method[@name='trackDiagnostics' and count(parameter)=0]"
		[Register ("trackDiagnostics", "()V", "GetTrackDiagnosticsHandler")]
		protected abstract void TrackDiagnostics ();

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg']/class[@name='MpegDecoder']/method[@name='writePacketToInputBuffer' and count(parameter)=2 and parameter[1][@type='co.garrotec.surge.decoders.mpeg.MpegPacket'] and parameter[2][@type='int']]"
		[Register ("writePacketToInputBuffer", "(Lco/garrotec/surge/decoders/mpeg/MpegPacket;I)V", "")]
		public unsafe void WritePacketToInputBuffer (global::CO.Garrotec.Surge.Decoders.Mpeg.MpegPacket? packet, int inputBufferId)
		{
			// Key for the public non-virtual Java writePacketToInputBuffer.
			const string __id = "writePacketToInputBuffer.(Lco/garrotec/surge/decoders/mpeg/MpegPacket;I)V";
			try {
				// Two slots: the packet handle and the input buffer id.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue ((packet == null) ? IntPtr.Zero : ((global::Java.Lang.Object) packet).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (inputBufferId);
				// Non-virtual, like SubmitToDecoder, so the Java implementation is always the one
				// that runs.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the packet wrapper, and so its handle, alive during the call.
				global::System.GC.KeepAlive (packet);
			}
		}
	}
}
