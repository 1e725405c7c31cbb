/*
 * Makes the Java class co.garrotec.surge.decoders.h264.H264Decoder usable from C# as an abstract
 * managed peer that implements IDecoder. Calls go both ways through one shared static _members
 * object. A C# call to a property or method packs its arguments into JNI values and invokes the
 * Java method whose "name.signature" string it passes. A Java call reaches a cached handler
 * delegate, which runs a static n_ method; that method finds the managed peer and calls the
 * virtual C# member, so a subclass override runs. A concrete subclass must implement the three
 * abstract callbacks, because Java can reach them only through their n_ handlers.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace CO.Garrotec.Surge.Decoders.H264 {
	/// <summary>
	/// DoNotGenerateAcw=true binds this type to the existing Java class named here, so no callable
	/// wrapper class is produced for it. The third argument of each member's Register attribute
	/// names the static handler used when a managed subclass overrides that member.
	/// </summary>
	[global::Android.Runtime.Register ("co/garrotec/surge/decoders/h264/H264Decoder", DoNotGenerateAcw=true)]
	// Metadata.xml XPath class reference: path="/api/package[@name='co.garrotec.surge.decoders.h264']/class[@name='H264Decoder']"
	public abstract class H264Decoder : global::Java.Lang.Object, global::CO.Garrotec.Surge.Decoders.IDecoder {
		/// <summary>
		/// Returns the JNI class handle owned by _members. It is borrowed, so callers must not
		/// delete it. The new modifier hides the base class's member so code in this assembly gets
		/// this class's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the Java.Lang.Object base the same shared _members that every call in this class
		/// uses, so the base and this class resolve the same JNI class and method lookups. The
		/// attributes only hide it from debuggers and editors.
		/// </summary>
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
		/// Used when the runtime wraps a Java object that already exists. The transfer value
		/// decides whether this peer takes over javaReference, as with TransferLocalRef, or only
		/// refers to it, as with DoNotTransfer.
		/// </summary>
		protected H264Decoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Maps this constructor to the Java constructor whose JNI signature takes a SurgeVideoView
		/// and a DiagnosticsTracker and returns V (void). The base call passes IntPtr.Zero, so no
		/// Java object exists until the body runs.
		/// </summary>
		[Register (".ctor", "(Lco/garrotec/surge/client/SurgeVideoView;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)V", "")]
		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.garrotec.surge.decoders.h264']/class[@name='H264Decoder']/constructor[@name='H264Decoder' and count(parameter)=2 and parameter[1][@type='co.garrotec.surge.client.SurgeVideoView'] and parameter[2][@type='co.garrotec.surge.diagnostics.DiagnosticsTracker']]"
		protected unsafe H264Decoder (global::CO.Garrotec.Surge.Client.SurgeVideoView p0, global::CO.Garrotec.Surge.Diagnostics.DiagnosticsTracker p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when this managed object is being attached to a Java object
			// that was created first. Creating another Java object would leave two, so the body is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One slot for each Java parameter. The slots are on the stack and live only for
				// this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument becomes IntPtr.Zero, which Java receives as null. A non-null
				// argument passes the handle it already holds, without making a new reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// This class is abstract, so GetType() is always a subclass type. Passing it lets
				// the construction use that subclass's Java class, not only the one named in
				// _members.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lco/garrotec/surge/client/SurgeVideoView;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)V", GetType (), __args);
				// This peer takes over the local reference returned by StartCreateInstance. __r
				// must not be deleted or used after this.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the Java construction with the same signature and arguments once this
				// instance is bound to the handle. Keep the order Start, SetHandle, Finish.
				_members.InstanceMethods.FinishCreateInstance ("(Lco/garrotec/surge/client/SurgeVideoView;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)V", this, __args);
			} finally {
				// Keeps each argument reachable until the JNI calls have finished. Otherwise the
				// GC could collect it once its Handle was copied into __args, and the handle could
				// go stale mid-call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Same construction sequence as the two-argument constructor, with a MediaCodecFactory and
		/// a NaluParser passed in between. The signature lists four L...; object types followed by
		/// V, for four handle slots and no return value.
		/// </summary>
		[Register (".ctor", "(Lco/garrotec/surge/client/SurgeVideoView;Lco/garrotec/surge/decoders/MediaCodecFactory;Lco/garrotec/surge/decoders/h264/nalu/NaluParser;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)V", "")]
		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.garrotec.surge.decoders.h264']/class[@name='H264Decoder']/constructor[@name='H264Decoder' and count(parameter)=4 and parameter[1][@type='co.garrotec.surge.client.SurgeVideoView'] and parameter[2][@type='co.garrotec.surge.decoders.MediaCodecFactory'] and parameter[3][@type='co.garrotec.surge.decoders.h264.nalu.NaluParser'] and parameter[4][@type='co.garrotec.surge.diagnostics.DiagnosticsTracker']]"
		protected unsafe H264Decoder (global::CO.Garrotec.Surge.Client.SurgeVideoView p0, global::CO.Garrotec.Surge.Decoders.MediaCodecFactory p1, global::CO.Garrotec.Surge.Decoders.H264.Nalu.NaluParser p2, global::CO.Garrotec.Surge.Diagnostics.DiagnosticsTracker p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skipped for the same reason as in the other constructor: the Java object already
			// exists and only the managed peer is being attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Four slots, in the same order as the JNI signature. Swapping two slots would
				// pass objects of the wrong Java type to the constructor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				// As in the two-argument constructor, passing GetType() lets the subclass's Java
				// class be the one built.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lco/garrotec/surge/client/SurgeVideoView;Lco/garrotec/surge/decoders/MediaCodecFactory;Lco/garrotec/surge/decoders/h264/nalu/NaluParser;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lco/garrotec/surge/client/SurgeVideoView;Lco/garrotec/surge/decoders/MediaCodecFactory;Lco/garrotec/surge/decoders/h264/nalu/NaluParser;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)V", this, __args);
			} finally {
				// All four object arguments stay reachable until both create calls have returned.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Cached delegate for the hasCachedParameterSets handler. It is null until first requested
		/// and then reused for every later request.
		/// </summary>
		static Delegate cb_hasCachedParameterSets;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on HasCachedParameterSets names this method. It creates the
		/// wrapper on the first request only. _JniMarshal_PP_Z reads as two pointers (env and this)
		/// returning Z (boolean), which matches n_HasCachedParameterSets.
		/// </summary>
		static Delegate GetHasCachedParameterSetsHandler ()
		{
			if (cb_hasCachedParameterSets == null)
				cb_hasCachedParameterSets = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasCachedParameterSets);
			return cb_hasCachedParameterSets;
		}

		/// <summary>
		/// Runs when Java calls hasCachedParameterSets on an object whose managed subclass
		/// overrides it. native__this belongs to the JNI caller, so GetObject uses DoNotTransfer.
		/// Reading the virtual property lets the override's value go back to Java.
		/// </summary>
		static bool n_HasCachedParameterSets (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Decoders.H264.H264Decoder __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H264.H264Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.HasCachedParameterSets;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only: only a getter is mapped, to Java's hasCachedParameterSets()Z.
		/// </summary>
		protected virtual unsafe bool HasCachedParameterSets {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.h264']/class[@name='H264Decoder']/method[@name='hasCachedParameterSets' and count(parameter)=0]"
			[Register ("hasCachedParameterSets", "()Z", "GetHasCachedParameterSetsHandler")]
			get {
				// No parameters, so the argument pointer is null. The "hasCachedParameterSets.()Z"
				// key is the Java name, a dot, and the JNI signature.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod ("hasCachedParameterSets.()Z", this, null);
			}
		}

		/// <summary>
		/// Cached delegate for the getMediaCodec handler. It follows the same create-once pattern
		/// as cb_hasCachedParameterSets.
		/// </summary>
		static Delegate cb_getMediaCodec;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PP_L returns L, an object handle, to match n_GetMediaCodec's IntPtr result.
		/// </summary>
		static Delegate GetGetMediaCodecHandler ()
		{
			if (cb_getMediaCodec == null)
				cb_getMediaCodec = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMediaCodec);
			return cb_getMediaCodec;
		}

		/// <summary>
		/// Returns the override's MediaCodec to Java as a new local reference. A null result
		/// becomes a zero handle, which Java sees as null.
		/// </summary>
		static IntPtr n_GetMediaCodec (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Decoders.H264.H264Decoder __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H264.H264Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MediaCodec);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setMediaCodec, kept separately from the getter's, so each accessor
		/// is registered on its own.
		/// </summary>
		static Delegate cb_setMediaCodec_Landroid_media_MediaCodec_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPL_V adds one L object argument after env and this and returns V (void).
		/// </summary>
		static Delegate GetSetMediaCodec_Landroid_media_MediaCodec_Handler ()
		{
			if (cb_setMediaCodec_Landroid_media_MediaCodec_ == null)
				cb_setMediaCodec_Landroid_media_MediaCodec_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMediaCodec_Landroid_media_MediaCodec_);
			return cb_setMediaCodec_Landroid_media_MediaCodec_;
		}

		/// <summary>
		/// The incoming MediaCodec handle is wrapped with DoNotTransfer because its reference
		/// belongs to the Java caller. A zero handle gives null, which is then passed to the
		/// override.
		/// </summary>
		static void n_SetMediaCodec_Landroid_media_MediaCodec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Garrotec.Surge.Decoders.H264.H264Decoder __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H264.H264Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Media.MediaCodec p0 = global::Java.Lang.Object.GetObject<global::Android.Media.MediaCodec> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MediaCodec = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both accessors call Java's getMediaCodec and setMediaCodec. Each Register attribute
		/// names its own handler, so a subclass's getter and setter are bound to Java separately.
		/// </summary>
		protected virtual unsafe global::Android.Media.MediaCodec MediaCodec {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.h264']/class[@name='H264Decoder']/method[@name='getMediaCodec' and count(parameter)=0]"
			[Register ("getMediaCodec", "()Landroid/media/MediaCodec;", "GetGetMediaCodecHandler")]
			get {
				// The returned wrapper takes over the local reference with TransferLocalRef and
				// releases it later. A Java null comes back as null.
				return global::Java.Lang.Object.GetObject<global::Android.Media.MediaCodec> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMediaCodec.()Landroid/media/MediaCodec;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMediaCodec", "(Landroid/media/MediaCodec;)V", "GetSetMediaCodec_Landroid_media_MediaCodec_Handler")]
			set {
				// The key is the Java name, a dot, and the JNI signature. It must match the Java
				// method exactly or the method lookup fails.
				const string __id = "setMediaCodec.(Landroid/media/MediaCodec;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is passed to Java as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value alive until the Java setter has returned, so the handle copied
					// into __args stays valid.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for getMediaFormat. It is filled on the first request and then reused.
		/// </summary>
		static Delegate cb_getMediaFormat;
#pragma warning disable 0169
		static Delegate GetGetMediaFormatHandler ()
		{
			if (cb_getMediaFormat == null)
				cb_getMediaFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMediaFormat);
			return cb_getMediaFormat;
		}

		/// <summary>
		/// Hands the override's MediaFormat to Java as a fresh local reference, or a zero handle
		/// for null.
		/// </summary>
		static IntPtr n_GetMediaFormat (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Decoders.H264.H264Decoder __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H264.H264Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.MediaFormat);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setMediaFormat.
		/// </summary>
		static Delegate cb_setMediaFormat_Landroid_media_MediaFormat_;
#pragma warning disable 0169
		static Delegate GetSetMediaFormat_Landroid_media_MediaFormat_Handler ()
		{
			if (cb_setMediaFormat_Landroid_media_MediaFormat_ == null)
				cb_setMediaFormat_Landroid_media_MediaFormat_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetMediaFormat_Landroid_media_MediaFormat_);
			return cb_setMediaFormat_Landroid_media_MediaFormat_;
		}

		/// <summary>
		/// Wraps the borrowed MediaFormat handle without taking ownership and stores it through the
		/// virtual setter.
		/// </summary>
		static void n_SetMediaFormat_Landroid_media_MediaFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Garrotec.Surge.Decoders.H264.H264Decoder __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H264.H264Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Media.MediaFormat p0 = global::Java.Lang.Object.GetObject<global::Android.Media.MediaFormat> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MediaFormat = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to Java's getMediaFormat and setMediaFormat. It uses the same get and set pattern
		/// as MediaCodec, with android.media.MediaFormat in place of android.media.MediaCodec in
		/// both signatures.
		/// </summary>
		protected virtual unsafe global::Android.Media.MediaFormat MediaFormat {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.h264']/class[@name='H264Decoder']/method[@name='getMediaFormat' and count(parameter)=0]"
			[Register ("getMediaFormat", "()Landroid/media/MediaFormat;", "GetGetMediaFormatHandler")]
			get {
				// TransferLocalRef hands the call's local reference to the returned wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Media.MediaFormat> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getMediaFormat.()Landroid/media/MediaFormat;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMediaFormat", "(Landroid/media/MediaFormat;)V", "GetSetMediaFormat_Landroid_media_MediaFormat_Handler")]
			set {
				// Lookup key for the MediaFormat setter.
				const string __id = "setMediaFormat.(Landroid/media/MediaFormat;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value alive until the Java call returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for getPictureParameterSet.
		/// </summary>
		static Delegate cb_getPictureParameterSet;
#pragma warning disable 0169
		static Delegate GetGetPictureParameterSetHandler ()
		{
			if (cb_getPictureParameterSet == null)
				cb_getPictureParameterSet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPictureParameterSet);
			return cb_getPictureParameterSet;
		}

		/// <summary>
		/// Returns the override's NaluSegment to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetPictureParameterSet (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Decoders.H264.H264Decoder __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H264.H264Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.PictureParameterSet);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setPictureParameterSet. Its long name is the Java name plus the
		/// mangled parameter type.
		/// </summary>
		static Delegate cb_setPictureParameterSet_Lco_garrotec_surge_decoders_h264_nalu_NaluSegment_;
#pragma warning disable 0169
		static Delegate GetSetPictureParameterSet_Lco_garrotec_surge_decoders_h264_nalu_NaluSegment_Handler ()
		{
			if (cb_setPictureParameterSet_Lco_garrotec_surge_decoders_h264_nalu_NaluSegment_ == null)
				cb_setPictureParameterSet_Lco_garrotec_surge_decoders_h264_nalu_NaluSegment_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPictureParameterSet_Lco_garrotec_surge_decoders_h264_nalu_NaluSegment_);
			return cb_setPictureParameterSet_Lco_garrotec_surge_decoders_h264_nalu_NaluSegment_;
		}

		/// <summary>
		/// Wraps the borrowed NaluSegment handle without taking ownership and passes it to the
		/// virtual setter.
		/// </summary>
		static void n_SetPictureParameterSet_Lco_garrotec_surge_decoders_h264_nalu_NaluSegment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Garrotec.Surge.Decoders.H264.H264Decoder __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H264.H264Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Garrotec.Surge.Decoders.H264.Nalu.NaluSegment p0 = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H264.Nalu.NaluSegment> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.PictureParameterSet = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to Java's getPictureParameterSet and setPictureParameterSet, both typed with
		/// co.garrotec.surge.decoders.h264.nalu.NaluSegment. The value is kept on the Java side and
		/// is not stored in a C# field.
		/// </summary>
		protected virtual unsafe global::CO.Garrotec.Surge.Decoders.H264.Nalu.NaluSegment PictureParameterSet {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.h264']/class[@name='H264Decoder']/method[@name='getPictureParameterSet' and count(parameter)=0]"
			[Register ("getPictureParameterSet", "()Lco/garrotec/surge/decoders/h264/nalu/NaluSegment;", "GetGetPictureParameterSetHandler")]
			get {
				// The wrapper takes over the returned local reference. Null comes back for a Java
				// null.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H264.Nalu.NaluSegment> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPictureParameterSet.()Lco/garrotec/surge/decoders/h264/nalu/NaluSegment;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPictureParameterSet", "(Lco/garrotec/surge/decoders/h264/nalu/NaluSegment;)V", "GetSetPictureParameterSet_Lco_garrotec_surge_decoders_h264_nalu_NaluSegment_Handler")]
			set {
				// Lookup key for setPictureParameterSet. The parameter type in the key must stay
				// NaluSegment.
				const string __id = "setPictureParameterSet.(Lco/garrotec/surge/decoders/h264/nalu/NaluSegment;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value alive until the Java call returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for getSequenceParameterSet.
		/// </summary>
		static Delegate cb_getSequenceParameterSet;
#pragma warning disable 0169
		static Delegate GetGetSequenceParameterSetHandler ()
		{
			if (cb_getSequenceParameterSet == null)
				cb_getSequenceParameterSet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSequenceParameterSet);
			return cb_getSequenceParameterSet;
		}

		/// <summary>
		/// Returns the override's sequence parameter set to Java as a fresh local reference.
		/// </summary>
		static IntPtr n_GetSequenceParameterSet (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Decoders.H264.H264Decoder __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H264.H264Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SequenceParameterSet);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setSequenceParameterSet.
		/// </summary>
		static Delegate cb_setSequenceParameterSet_Lco_garrotec_surge_decoders_h264_nalu_NaluSegment_;
#pragma warning disable 0169
		static Delegate GetSetSequenceParameterSet_Lco_garrotec_surge_decoders_h264_nalu_NaluSegment_Handler ()
		{
			if (cb_setSequenceParameterSet_Lco_garrotec_surge_decoders_h264_nalu_NaluSegment_ == null)
				cb_setSequenceParameterSet_Lco_garrotec_surge_decoders_h264_nalu_NaluSegment_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSequenceParameterSet_Lco_garrotec_surge_decoders_h264_nalu_NaluSegment_);
			return cb_setSequenceParameterSet_Lco_garrotec_surge_decoders_h264_nalu_NaluSegment_;
		}

		/// <summary>
		/// Passes the borrowed NaluSegment to the virtual setter. The reference still belongs to
		/// the JNI caller.
		/// </summary>
		static void n_SetSequenceParameterSet_Lco_garrotec_surge_decoders_h264_nalu_NaluSegment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Garrotec.Surge.Decoders.H264.H264Decoder __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H264.H264Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Garrotec.Surge.Decoders.H264.Nalu.NaluSegment p0 = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H264.Nalu.NaluSegment> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SequenceParameterSet = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Works like PictureParameterSet and uses the same NaluSegment type, but calls the
		/// separate Java accessors getSequenceParameterSet and setSequenceParameterSet.
		/// </summary>
		protected virtual unsafe global::CO.Garrotec.Surge.Decoders.H264.Nalu.NaluSegment SequenceParameterSet {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.h264']/class[@name='H264Decoder']/method[@name='getSequenceParameterSet' and count(parameter)=0]"
			[Register ("getSequenceParameterSet", "()Lco/garrotec/surge/decoders/h264/nalu/NaluSegment;", "GetGetSequenceParameterSetHandler")]
			get {
				// The wrapper takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H264.Nalu.NaluSegment> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSequenceParameterSet.()Lco/garrotec/surge/decoders/h264/nalu/NaluSegment;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSequenceParameterSet", "(Lco/garrotec/surge/decoders/h264/nalu/NaluSegment;)V", "GetSetSequenceParameterSet_Lco_garrotec_surge_decoders_h264_nalu_NaluSegment_Handler")]
			set {
				// Lookup key for setSequenceParameterSet.
				const string __id = "setSequenceParameterSet.(Lco/garrotec/surge/decoders/h264/nalu/NaluSegment;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value alive until the Java call returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for getVideoView.
		/// </summary>
		static Delegate cb_getVideoView;
#pragma warning disable 0169
		static Delegate GetGetVideoViewHandler ()
		{
			if (cb_getVideoView == null)
				cb_getVideoView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVideoView);
			return cb_getVideoView;
		}

		/// <summary>
		/// Returns the override's SurgeVideoView to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetVideoView (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Decoders.H264.H264Decoder __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H264.H264Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.VideoView);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setVideoView.
		/// </summary>
		static Delegate cb_setVideoView_Lco_garrotec_surge_client_SurgeVideoView_;
#pragma warning disable 0169
		static Delegate GetSetVideoView_Lco_garrotec_surge_client_SurgeVideoView_Handler ()
		{
			if (cb_setVideoView_Lco_garrotec_surge_client_SurgeVideoView_ == null)
				cb_setVideoView_Lco_garrotec_surge_client_SurgeVideoView_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetVideoView_Lco_garrotec_surge_client_SurgeVideoView_);
			return cb_setVideoView_Lco_garrotec_surge_client_SurgeVideoView_;
		}

		/// <summary>
		/// Wraps the borrowed SurgeVideoView handle and passes it to the virtual setter.
		/// </summary>
		static void n_SetVideoView_Lco_garrotec_surge_client_SurgeVideoView_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Garrotec.Surge.Decoders.H264.H264Decoder __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H264.H264Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Garrotec.Surge.Client.SurgeVideoView p0 = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.SurgeVideoView> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.VideoView = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to Java's getVideoView and setVideoView. The type is the same SurgeVideoView that
		/// both constructors take as their first argument.
		/// </summary>
		protected virtual unsafe global::CO.Garrotec.Surge.Client.SurgeVideoView VideoView {
			// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.h264']/class[@name='H264Decoder']/method[@name='getVideoView' and count(parameter)=0]"
			[Register ("getVideoView", "()Lco/garrotec/surge/client/SurgeVideoView;", "GetGetVideoViewHandler")]
			get {
				// The wrapper takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.SurgeVideoView> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getVideoView.()Lco/garrotec/surge/client/SurgeVideoView;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setVideoView", "(Lco/garrotec/surge/client/SurgeVideoView;)V", "GetSetVideoView_Lco_garrotec_surge_client_SurgeVideoView_Handler")]
			set {
				// Lookup key for setVideoView.
				const string __id = "setVideoView.(Lco/garrotec/surge/client/SurgeVideoView;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value alive until the Java call returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for close.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PP_V takes only env and this and returns void, matching the parameterless
		/// close()V.
		/// </summary>
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Close);
			return cb_close;
		}

		/// <summary>
		/// Runs a managed override of Close when Java calls close on a subclass instance.
		/// </summary>
		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Decoders.H264.H264Decoder __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H264.H264Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.h264']/class[@name='H264Decoder']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		public virtual unsafe void Close ()
		{
			// Calls Java's close()V with no arguments. The method is public and virtual, so a
			// subclass can extend it.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("close.()V", this, null);
		}

		/// <summary>
		/// Cached delegate for containsParameterSets.
		/// </summary>
		static Delegate cb_containsParameterSets_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPL_Z takes one object argument (the list) and returns Z (boolean).
		/// </summary>
		static Delegate GetContainsParameterSets_Ljava_util_List_Handler ()
		{
			if (cb_containsParameterSets_Ljava_util_List_ == null)
				cb_containsParameterSets_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ContainsParameterSets_Ljava_util_List_);
			return cb_containsParameterSets_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the incoming java.util.List as an IList without taking its reference, then returns
		/// the override's answer to Java as a boolean.
		/// </summary>
		static bool n_ContainsParameterSets_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Garrotec.Surge.Decoders.H264.H264Decoder __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H264.H264Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.IList p0 = global::Android.Runtime.JavaList.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.ContainsParameterSets (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.h264']/class[@name='H264Decoder']/method[@name='containsParameterSets' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("containsParameterSets", "(Ljava/util/List;)Z", "GetContainsParameterSets_Ljava_util_List_Handler")]
		protected virtual unsafe bool ContainsParameterSets (global::System.Collections.IList p0)
		{
			// Lookup key with parameter type java.util.List and return type Z.
			const string __id = "containsParameterSets.(Ljava/util/List;)Z";
			// Unlike the other object arguments, the list is turned into a new local reference
			// that this method owns.
			IntPtr native_p0 = global::Android.Runtime.JavaList.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			} finally {
				// Deletes that local reference after the Java call, whether the call returns or
				// throws. Removing this would leak one local reference per call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for decodeFrameBuffer.
		/// </summary>
		static Delegate cb_decodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_IIII;
#pragma warning disable 0169
		/// <summary>
		/// The marshal name _JniMarshal_PPLLIIII_V reads as follows: PP for env and this, LL for
		/// the SessionDescription and ByteBuffer handles, IIII for four ints, and V for the void
		/// return. This matches n_DecodeFrameBuffer's parameter list.
		/// </summary>
		static Delegate GetDecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_IIIIHandler ()
		{
			if (cb_decodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_IIII == null)
				cb_decodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIIII_V) n_DecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_IIII);
			return cb_decodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_IIII;
		}

		/// <summary>
		/// Wraps both borrowed object handles and passes the four ints through unchanged to the
		/// virtual DecodeFrameBuffer.
		/// </summary>
		static void n_DecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_IIII (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, int p3, int p4, int p5)
		{
			global::CO.Garrotec.Surge.Decoders.H264.H264Decoder __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H264.H264Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Garrotec.Surge.Client.SessionDescription p0 = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.SessionDescription> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.ByteBuffer p1 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.DecodeFrameBuffer (p0, p1, p2, p3, p4, p5);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.h264']/class[@name='H264Decoder']/method[@name='decodeFrameBuffer' and count(parameter)=6 and parameter[1][@type='co.garrotec.surge.client.SessionDescription'] and parameter[2][@type='java.nio.ByteBuffer'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[Register ("decodeFrameBuffer", "(Lco/garrotec/surge/client/SessionDescription;Ljava/nio/ByteBuffer;IIII)V", "GetDecodeFrameBuffer_Lco_garrotec_surge_client_SessionDescription_Ljava_nio_ByteBuffer_IIIIHandler")]
		public virtual unsafe void DecodeFrameBuffer (global::CO.Garrotec.Surge.Client.SessionDescription p0, global::Java.Nio.ByteBuffer p1, int p2, int p3, int p4, int p5)
		{
			// The signature
			// (Lco/garrotec/surge/client/SessionDescription;Ljava/nio/ByteBuffer;IIII)V fixes the
			// order of the six slots filled below.
			const string __id = "decodeFrameBuffer.(Lco/garrotec/surge/client/SessionDescription;Ljava/nio/ByteBuffer;IIII)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The four ints are copied into the argument slots by value. They need no handle
				// and no KeepAlive.
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Only the two object arguments need to stay reachable while the Java method runs.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for decoderFlagsForPacket.
		/// </summary>
		static Delegate cb_decoderFlagsForPacket_Lco_garrotec_surge_decoders_h264_H264Packet_;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPL_I takes one object (the H264Packet) and returns I (int).
		/// </summary>
		static Delegate GetDecoderFlagsForPacket_Lco_garrotec_surge_decoders_h264_H264Packet_Handler ()
		{
			if (cb_decoderFlagsForPacket_Lco_garrotec_surge_decoders_h264_H264Packet_ == null)
				cb_decoderFlagsForPacket_Lco_garrotec_surge_decoders_h264_H264Packet_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_DecoderFlagsForPacket_Lco_garrotec_surge_decoders_h264_H264Packet_);
			return cb_decoderFlagsForPacket_Lco_garrotec_surge_decoders_h264_H264Packet_;
		}

		/// <summary>
		/// Returns the override's int result directly to Java. No reference conversion is needed.
		/// </summary>
		static int n_DecoderFlagsForPacket_Lco_garrotec_surge_decoders_h264_H264Packet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Garrotec.Surge.Decoders.H264.H264Decoder __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H264.H264Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Garrotec.Surge.Decoders.H264.H264Packet p0 = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H264.H264Packet> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.DecoderFlagsForPacket (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.h264']/class[@name='H264Decoder']/method[@name='decoderFlagsForPacket' and count(parameter)=1 and parameter[1][@type='co.garrotec.surge.decoders.h264.H264Packet']]"
		[Register ("decoderFlagsForPacket", "(Lco/garrotec/surge/decoders/h264/H264Packet;)I", "GetDecoderFlagsForPacket_Lco_garrotec_surge_decoders_h264_H264Packet_Handler")]
		protected virtual unsafe int DecoderFlagsForPacket (global::CO.Garrotec.Surge.Decoders.H264.H264Packet p0)
		{
			// Lookup key with parameter type H264Packet and return type I.
			const string __id = "decoderFlagsForPacket.(Lco/garrotec/surge/decoders/h264/H264Packet;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The Java int result is returned unchanged.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for onCreatedMediaCodec.
		/// </summary>
		static Delegate cb_onCreatedMediaCodec_Landroid_media_MediaCodec_;
#pragma warning disable 0169
		static Delegate GetOnCreatedMediaCodec_Landroid_media_MediaCodec_Handler ()
		{
			if (cb_onCreatedMediaCodec_Landroid_media_MediaCodec_ == null)
				cb_onCreatedMediaCodec_Landroid_media_MediaCodec_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCreatedMediaCodec_Landroid_media_MediaCodec_);
			return cb_onCreatedMediaCodec_Landroid_media_MediaCodec_;
		}

		/// <summary>
		/// The only path from Java into a subclass's OnCreatedMediaCodec. It wraps the borrowed
		/// MediaCodec handle and calls the abstract method.
		/// </summary>
		static void n_OnCreatedMediaCodec_Landroid_media_MediaCodec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Garrotec.Surge.Decoders.H264.H264Decoder __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H264.H264Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Media.MediaCodec p0 = global::Java.Lang.Object.GetObject<global::Android.Media.MediaCodec> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCreatedMediaCodec (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Public and abstract: a subclass must implement it, and the registered handler routes
		/// Java's onCreatedMediaCodec call to that implementation.
		/// </summary>
		[Register ("onCreatedMediaCodec", "(Landroid/media/MediaCodec;)V", "GetOnCreatedMediaCodec_Landroid_media_MediaCodec_Handler")]
		public abstract void OnCreatedMediaCodec (global::Android.Media.MediaCodec p0);

		/// <summary>
		/// Cached delegate for onReceiveH264Packet.
		/// </summary>
		static Delegate cb_onReceiveH264Packet_Lco_garrotec_surge_decoders_h264_H264Packet_;
#pragma warning disable 0169
		static Delegate GetOnReceiveH264Packet_Lco_garrotec_surge_decoders_h264_H264Packet_Handler ()
		{
			if (cb_onReceiveH264Packet_Lco_garrotec_surge_decoders_h264_H264Packet_ == null)
				cb_onReceiveH264Packet_Lco_garrotec_surge_decoders_h264_H264Packet_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnReceiveH264Packet_Lco_garrotec_surge_decoders_h264_H264Packet_);
			return cb_onReceiveH264Packet_Lco_garrotec_surge_decoders_h264_H264Packet_;
		}

		/// <summary>
		/// Passes the borrowed H264Packet to the subclass's OnReceiveH264Packet.
		/// </summary>
		static void n_OnReceiveH264Packet_Lco_garrotec_surge_decoders_h264_H264Packet_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Garrotec.Surge.Decoders.H264.H264Decoder __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H264.H264Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Garrotec.Surge.Decoders.H264.H264Packet p0 = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H264.H264Packet> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnReceiveH264Packet (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected and abstract: a subclass must implement it, and Java reaches it only through
		/// n_OnReceiveH264Packet.
		/// </summary>
		[Register ("onReceiveH264Packet", "(Lco/garrotec/surge/decoders/h264/H264Packet;)V", "GetOnReceiveH264Packet_Lco_garrotec_surge_decoders_h264_H264Packet_Handler")]
		protected abstract void OnReceiveH264Packet (global::CO.Garrotec.Surge.Decoders.H264.H264Packet p0);

		/// <summary>
		/// Cached delegate for onStartedCodec.
		/// </summary>
		static Delegate cb_onStartedCodec_Landroid_media_MediaCodec_;
#pragma warning disable 0169
		static Delegate GetOnStartedCodec_Landroid_media_MediaCodec_Handler ()
		{
			if (cb_onStartedCodec_Landroid_media_MediaCodec_ == null)
				cb_onStartedCodec_Landroid_media_MediaCodec_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnStartedCodec_Landroid_media_MediaCodec_);
			return cb_onStartedCodec_Landroid_media_MediaCodec_;
		}

		/// <summary>
		/// Passes the borrowed MediaCodec to the subclass's OnStartedCodec.
		/// </summary>
		static void n_OnStartedCodec_Landroid_media_MediaCodec_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Garrotec.Surge.Decoders.H264.H264Decoder __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H264.H264Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Media.MediaCodec p0 = global::Java.Lang.Object.GetObject<global::Android.Media.MediaCodec> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnStartedCodec (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected and abstract: a subclass must implement it, and Java reaches it only through
		/// n_OnStartedCodec.
		/// </summary>
		[Register ("onStartedCodec", "(Landroid/media/MediaCodec;)V", "GetOnStartedCodec_Landroid_media_MediaCodec_Handler")]
		protected abstract void OnStartedCodec (global::Android.Media.MediaCodec p0);

		/// <summary>
		/// Cached delegate for writePacketToInputBuffer.
		/// </summary>
		static Delegate cb_writePacketToInputBuffer_Lco_garrotec_surge_decoders_h264_H264Packet_I;
#pragma warning disable 0169
		/// <summary>
		/// _JniMarshal_PPLI_V takes one object (the packet) and one int, and returns void.
		/// </summary>
		static Delegate GetWritePacketToInputBuffer_Lco_garrotec_surge_decoders_h264_H264Packet_IHandler ()
		{
			if (cb_writePacketToInputBuffer_Lco_garrotec_surge_decoders_h264_H264Packet_I == null)
				cb_writePacketToInputBuffer_Lco_garrotec_surge_decoders_h264_H264Packet_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_WritePacketToInputBuffer_Lco_garrotec_surge_decoders_h264_H264Packet_I);
			return cb_writePacketToInputBuffer_Lco_garrotec_surge_decoders_h264_H264Packet_I;
		}

		/// <summary>
		/// Wraps the borrowed packet handle and passes the int through to the virtual
		/// WritePacketToInputBuffer.
		/// </summary>
		static void n_WritePacketToInputBuffer_Lco_garrotec_surge_decoders_h264_H264Packet_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::CO.Garrotec.Surge.Decoders.H264.H264Decoder __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H264.H264Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::CO.Garrotec.Surge.Decoders.H264.H264Packet p0 = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H264.H264Packet> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WritePacketToInputBuffer (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.h264']/class[@name='H264Decoder']/method[@name='writePacketToInputBuffer' and count(parameter)=2 and parameter[1][@type='co.garrotec.surge.decoders.h264.H264Packet'] and parameter[2][@type='int']]"
		[Register ("writePacketToInputBuffer", "(Lco/garrotec/surge/decoders/h264/H264Packet;I)V", "GetWritePacketToInputBuffer_Lco_garrotec_surge_decoders_h264_H264Packet_IHandler")]
		protected virtual unsafe void WritePacketToInputBuffer (global::CO.Garrotec.Surge.Decoders.H264.H264Packet p0, int p1)
		{
			// Lookup key for writePacketToInputBuffer, with parameters H264Packet and int.
			const string __id = "writePacketToInputBuffer.(Lco/garrotec/surge/decoders/h264/H264Packet;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The int argument is copied by value, so only p0 is kept alive below.
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The single static member table shared by every instance. It holds the JNI class name and
		/// the managed type. class_ref, JniPeerMembers, ThresholdClass, ThresholdType and every
		/// Invoke and create call in this class go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/decoders/h264/H264Decoder", typeof (global::CO.Garrotec.Surge.Decoders.H264.H264Decoder));
	}
}
#pragma warning restore 0169
