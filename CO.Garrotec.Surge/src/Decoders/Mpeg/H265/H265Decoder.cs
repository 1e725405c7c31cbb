/*
 * Wraps a Java H.265 decoder object so .NET code can create it and drive it. Every member forwards
 * through JNI to the Java method with the same name and type signature, found through the shared
 * _members table keyed by the Java class name. A caller builds it with a view and a diagnostics
 * tracker, and can also pass a codec factory and a NALU parser. The caller then hands over lists
 * of NALU segments, and each list becomes a temporary Java list that is released as soon as the
 * call returns. Parameter-set caching, codec creation and diagnostics are reached through
 * protected overrides of the MpegDecoder base.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Decoders.Mpeg.H265 {

	/// <summary>The H265Decoder class is used to decode media in the H.265 format.</summary>
	[global::Android.Runtime.Register ("co/garrotec/surge/decoders/mpeg/h265/H265Decoder", DoNotGenerateAcw=true)]
	public sealed partial class H265Decoder : global::CO.Garrotec.Surge.Decoders.Mpeg.MpegDecoder {
		/// <summary>
		/// Binds this managed type to the Java class name. Constructor and method IDs are looked up
		/// through it by name plus JNI signature, so the signature strings in each member must
		/// match the Java declarations exactly, or the lookup fails at run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/decoders/mpeg/h265/H265Decoder", typeof (H265Decoder));

		/// <summary>
		/// Hides the base class's class_ref with the JNI class handle for H265Decoder itself.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the binding runtime this class's peer table instead of the base class's, so
		/// lookups resolve against H265Decoder.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type mark
		/// the boundary it uses to choose between virtual and nonvirtual JNI dispatch.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java decoder reference, and transfer decides whether this wrapper
		/// takes over that reference or leaves it with the caller.
		/// </summary>
		internal H265Decoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265']/class[@name='H265Decoder']/constructor[@name='H265Decoder' and count(parameter)=4 and parameter[1][@type='co.garrotec.surge.client.SurgeVideoView'] and parameter[2][@type='co.garrotec.surge.decoders.MediaCodecFactory'] and parameter[3][@type='co.garrotec.surge.decoders.mpeg.h265.nalu.H265NaluParser'] and parameter[4][@type='co.garrotec.surge.diagnostics.DiagnosticsTracker']]"
		[Register (".ctor", "(Lco/garrotec/surge/client/SurgeVideoView;Lco/garrotec/surge/decoders/MediaCodecFactory;Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluParser;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)V", "")]
		public unsafe H265Decoder (global::CO.Garrotec.Surge.Client.SurgeVideoView videoView, global::CO.Garrotec.Surge.Decoders.MediaCodecFactory mediaCodecFactory, global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluParser naluParser, global::CO.Garrotec.Surge.Diagnostics.DiagnosticsTracker diagnosticsTracker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call left Handle at zero, so a nonzero handle here means a Java object is
			// already attached to this wrapper, and no second one is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The arguments live on the stack only for the JNI call. A null managed argument
				// is passed as a null Java reference rather than throwing here.
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((videoView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (videoView)).Handle);
				__args [1] = new JniArgumentValue ((mediaCodecFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (mediaCodecFactory)).Handle);
				__args [2] = new JniArgumentValue ((naluParser == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (naluParser)).Handle);
				__args [3] = new JniArgumentValue ((diagnosticsTracker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (diagnosticsTracker)).Handle);
				// The JNI constructor signature, which must name the four Java parameter types in
				// this order.
				var __id = "(Lco/garrotec/surge/client/SurgeVideoView;Lco/garrotec/surge/decoders/MediaCodecFactory;Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluParser;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)V";
				// StartCreateInstance obtains the Java object for this runtime type, SetHandle
				// attaches it to this wrapper and takes over the local reference, and
				// FinishCreateInstance completes the constructor call. The three steps must run in
				// this order.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed wrappers reachable until the JNI call returns, so their
				// handles stay valid while Java is still using them.
				global::System.GC.KeepAlive (videoView);
				global::System.GC.KeepAlive (mediaCodecFactory);
				global::System.GC.KeepAlive (naluParser);
				global::System.GC.KeepAlive (diagnosticsTracker);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265']/class[@name='H265Decoder']/constructor[@name='H265Decoder' and count(parameter)=2 and parameter[1][@type='co.garrotec.surge.client.SurgeVideoView'] and parameter[2][@type='co.garrotec.surge.diagnostics.DiagnosticsTracker']]"
		[Register (".ctor", "(Lco/garrotec/surge/client/SurgeVideoView;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)V", "")]
		public unsafe H265Decoder (global::CO.Garrotec.Surge.Client.SurgeVideoView videoView, global::CO.Garrotec.Surge.Diagnostics.DiagnosticsTracker diagnosticsTracker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Uses the same creation steps as the four-argument constructor, but passes only the
			// view and the diagnostics tracker to Java.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((videoView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (videoView)).Handle);
				__args [1] = new JniArgumentValue ((diagnosticsTracker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (diagnosticsTracker)).Handle);
				var __id = "(Lco/garrotec/surge/client/SurgeVideoView;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)V";
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (videoView);
				global::System.GC.KeepAlive (diagnosticsTracker);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265']/class[@name='H265Decoder']/method[@name='hasCachedParameterSets' and count(parameter)=0]"
		protected override unsafe bool HasCachedParameterSets {
			// The getter carries the JNI registration because Java sees this as the method
			// hasCachedParameterSets().
			[Register ("hasCachedParameterSets", "()Z", "")]
			get {
				const string __id = "hasCachedParameterSets.()Z";
				// Dispatches virtually on the Java object, so the Java implementation answers. No
				// arguments are passed, hence null.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265']/class[@name='H265Decoder']/method[@name='getLogger' and count(parameter)=0]"
		public override unsafe global::CO.Garrotec.Surge.Logging.Logger Logger {
			[Register ("getLogger", "()Lco/garrotec/surge/logging/Logger;", "")]
			get {
				const string __id = "getLogger.()Lco/garrotec/surge/logging/Logger;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the returned local reference in a managed Logger peer that takes it over.
				// A null Java result comes back as null.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Logging.Logger> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265']/class[@name='H265Decoder']/method[@name='cacheParameterSets' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;co.garrotec.surge.decoders.mpeg.NaluSegment&gt;']]"
		[Register ("cacheParameterSets", "(Ljava/util/List;)V", "")]
		protected override unsafe void CacheParameterSets (global::System.Collections.Generic.IList<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment> segments)
		{
			const string __id = "cacheParameterSets.(Ljava/util/List;)V";
			// Converts the managed list into a Java list local reference for the call. The finally
			// block deletes that reference so repeated calls don't fill the JNI local reference
			// table.
			IntPtr native_segments = global::Android.Runtime.JavaList<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment>.ToLocalJniHandle (segments);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_segments);
				// Java receives the list and returns nothing. A Java exception surfaces here, and
				// the finally block still releases the list reference.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_segments);
				// Keeps the managed list alive until the Java call has finished with the reference
				// made from it.
				global::System.GC.KeepAlive (segments);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265']/class[@name='H265Decoder']/method[@name='containsParameterSets' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;co.garrotec.surge.decoders.mpeg.NaluSegment&gt;']]"
		[Register ("containsParameterSets", "(Ljava/util/List;)Z", "")]
		protected override unsafe bool ContainsParameterSets (global::System.Collections.Generic.IList<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment> segments)
		{
			// Asks the Java implementation whether the given segments include parameter sets. The
			// list is converted and released the same way as in CacheParameterSets.
			const string __id = "containsParameterSets.(Ljava/util/List;)Z";
			IntPtr native_segments = global::Android.Runtime.JavaList<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment>.ToLocalJniHandle (segments);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_segments);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_segments);
				global::System.GC.KeepAlive (segments);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265']/class[@name='H265Decoder']/method[@name='createMediaCodec' and count(parameter)=0]"
		[Register ("createMediaCodec", "()Landroid/media/MediaCodec;", "")]
		protected override unsafe global::Android.Media.MediaCodec CreateMediaCodec ()
		{
			// Lets the Java side build the Android MediaCodec. The result is wrapped as a managed
			// MediaCodec peer that owns the returned reference.
			const string __id = "createMediaCodec.()Landroid/media/MediaCodec;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Media.MediaCodec> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265']/class[@name='H265Decoder']/method[@name='decodeNaluSegments' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;co.garrotec.surge.decoders.mpeg.NaluSegment&gt;'] and parameter[2][@type='int']]"
		[Register ("decodeNaluSegments", "(Ljava/util/List;I)V", "")]
		public override unsafe void DecodeNaluSegments (global::System.Collections.Generic.IList<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment> segments, int presentationTime)
		{
			// Passes a segment list and its presentation time to Java for decoding.
			// presentationTime crosses as a Java int (signature I), so only 32-bit values fit.
			const string __id = "decodeNaluSegments.(Ljava/util/List;I)V";
			IntPtr native_segments = global::Android.Runtime.JavaList<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment>.ToLocalJniHandle (segments);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_segments);
				// Primitive arguments go by value, so only the list needs a reference and cleanup.
				__args [1] = new JniArgumentValue (presentationTime);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_segments);
				global::System.GC.KeepAlive (segments);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265']/class[@name='H265Decoder']/method[@name='trackDiagnostics' and count(parameter)=0]"
		[Register ("trackDiagnostics", "()V", "")]
		protected override unsafe void TrackDiagnostics ()
		{
			// Takes no arguments and returns nothing, so whatever is tracked happens entirely on
			// the Java side.
			const string __id = "trackDiagnostics.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

	}
}
