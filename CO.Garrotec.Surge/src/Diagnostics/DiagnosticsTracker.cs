/*
 * Exposes a Java diagnostics tracker to C# by forwarding each property read and method call across
 * JNI to the Java class named in the Register attribute. A static JniPeerMembers instance finds
 * that Java class once and caches the method IDs behind the "name.signature" strings used below.
 * Each member fills a small stack-allocated argument array, invokes the Java method on this
 * object's handle, and, for object results, wraps the returned reference in a managed peer. The
 * managed class holds no state besides its Java handle and that shared cache. Whatever the Set,
 * Start/Stop and TrackNew calls change lives on the Java side and is read back through the
 * properties, so any rule about call order belongs to the Java class.
 */
using Android.Runtime;
using Java.Interop;
using CO.Garrotec.Surge.Client;
using System;
using Android.Util;

namespace CO.Garrotec.Surge.Diagnostics {
	/// <summary>
	/// Binds this type to the named Java class. DoNotGenerateAcw=true means no Java callable
	/// wrapper is produced for it, because the Java class already exists in the bound library.
	/// </summary>
	[Register ("co/garrotec/surge/diagnostics/DiagnosticsTracker", DoNotGenerateAcw=true)]
	public sealed class DiagnosticsTracker : global::Java.Lang.Object, global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnostics {
		/// <summary>
		/// Internal accessor for the JNI class handle of the bound Java class. It comes from the
		/// shared _members cache, so it always refers to the class named in the Register attribute.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the Java.Lang.Object base the same static member cache. Lookups made through
		/// JniPeerMembers, as in the constructor, and through _members, as in every other member,
		/// therefore share one set of cached IDs.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")] [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// managed type this binding stands for. Both read from _members, so they cannot drift
		/// apart from the registered JNI name.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")] [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, taken from the same cache; for this sealed class
		/// it is DiagnosticsTracker itself.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")] [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer value says
		/// whether this wrapper takes over the given reference or only copies it.
		/// </summary>
		internal DiagnosticsTracker (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Built once per type from the JNI class name and the managed type. Method IDs are
		/// resolved lazily from the "name.signature" keys passed at each call site, so a key that
		/// does not match the Java class fails only when that member is first invoked.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/diagnostics/DiagnosticsTracker", typeof (DiagnosticsTracker));
		/// <summary>
		/// Calls the Java getter through virtual dispatch (the Abstract invoke variant) and wraps
		/// the returned local reference. TransferLocalRef lets the wrapper take over and release
		/// that reference. The ! only silences nullability analysis; a null from Java comes back as
		/// null.
		/// </summary>
		public unsafe global::CO.Garrotec.Surge.Client.AudioSessionType AudioCodec {
			// Metadata.xml XPath method reference: path="/package[@name='co.garrotec.surge.diagnostics']/class[@name='DiagnosticsTracker']/method[@name='getAudioCodec' and count(parameter)=0]"
			[Register ("getAudioCodec", "()Lco/garrotec/surge/client/AudioSessionType;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.AudioSessionType> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getAudioCodec.()Lco/garrotec/surge/client/AudioSessionType;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Each read is a fresh JNI call returning the Java int as is; nothing is cached on the
		/// managed side.
		/// </summary>
		public unsafe int AudioSampleRate {
			// Metadata.xml XPath method reference: path="/package[@name='co.garrotec.surge.diagnostics']/class[@name='DiagnosticsTracker']/method[@name='getAudioSampleRate' and count(parameter)=0]"
			[Register ("getAudioSampleRate", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getAudioSampleRate.()I", this, null);
			}
		}

		/// <summary>
		/// Same pattern as AudioSampleRate: the current Java int, read anew on each access.
		/// </summary>
		public unsafe int Bitrate {
			// Metadata.xml XPath method reference: path="/package[@name='co.garrotec.surge.diagnostics']/class[@name='DiagnosticsTracker']/method[@name='getBitrate' and count(parameter)=0]"
			[Register ("getBitrate", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getBitrate.()I", this, null);
			}
		}

		/// <summary>
		/// Returns the Java int from getFramesPerSecond directly, with no rounding or conversion on
		/// this side.
		/// </summary>
		public unsafe int FramesPerSecond {
			// Metadata.xml XPath method reference: path="/package[@name='co.garrotec.surge.diagnostics']/class[@name='DiagnosticsTracker']/method[@name='getFramesPerSecond' and count(parameter)=0]"
			[Register ("getFramesPerSecond", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getFramesPerSecond.()I", this, null);
			}
		}

		/// <summary>
		/// The Java long (JNI type J) maps to a 64-bit C# long, so large packet counts are not
		/// narrowed.
		/// </summary>
		public unsafe long LostPackets {
			// Metadata.xml XPath method reference: path="/package[@name='co.garrotec.surge.diagnostics']/class[@name='DiagnosticsTracker']/method[@name='getLostPackets' and count(parameter)=0]"
			[Register ("getLostPackets", "()J", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt64Method ("getLostPackets.()J", this, null);
			}
		}

		/// <summary>
		/// Wraps the returned android.util.Size reference the same way as AudioCodec. A null from
		/// Java yields null despite the ! marker.
		/// </summary>
		public unsafe global::Android.Util.Size MediaDimensions {
			// Metadata.xml XPath method reference: path="/package[@name='co.garrotec.surge.diagnostics']/class[@name='DiagnosticsTracker']/method[@name='getMediaDimensions' and count(parameter)=0]"
			[Register ("getMediaDimensions", "()Landroid/util/Size;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Util.Size> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMediaDimensions.()Landroid/util/Size;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Returns a VideoSessionType wrapper built from the Java result, with ownership of the
		/// local reference passed to that wrapper.
		/// </summary>
		public unsafe global::CO.Garrotec.Surge.Client.VideoSessionType MediaFormat {
			// Metadata.xml XPath method reference: path="/package[@name='co.garrotec.surge.diagnostics']/class[@name='DiagnosticsTracker']/method[@name='getMediaFormat' and count(parameter)=0]"
			[Register ("getMediaFormat", "()Lco/garrotec/surge/client/VideoSessionType;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.VideoSessionType> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMediaFormat.()Lco/garrotec/surge/client/VideoSessionType;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// 64-bit count read from Java on each access, like LostPackets.
		/// </summary>
		public unsafe long OutOfOrderPacketsReceived {
			// Metadata.xml XPath method reference: path="/package[@name='co.garrotec.surge.diagnostics']/class[@name='DiagnosticsTracker']/method[@name='getOutOfOrderPacketsReceived' and count(parameter)=0]"
			[Register ("getOutOfOrderPacketsReceived", "()J", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt64Method ("getOutOfOrderPacketsReceived.()J", this, null);
			}
		}

		/// <summary>
		/// Another 64-bit counter read directly from the Java object; the three packet counters are
		/// separate JNI calls, so they are not read as one atomic snapshot.
		/// </summary>
		public unsafe long SuccessfulPacketsReceived {
			// Metadata.xml XPath method reference: path="/package[@name='co.garrotec.surge.diagnostics']/class[@name='DiagnosticsTracker']/method[@name='getSuccessfulPacketsReceived' and count(parameter)=0]"
			[Register ("getSuccessfulPacketsReceived", "()J", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt64Method ("getSuccessfulPacketsReceived.()J", this, null);
			}
		}

		// Metadata.xml XPath constructor reference: path="/package[@name='co.garrotec.surge.diagnostics']/class[@name='DiagnosticsTracker']/constructor[@name='DiagnosticsTracker' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1819:Properties should not return arrays", Justification = "Managed array represents Java array.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")] [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")]
		public unsafe DiagnosticsTracker () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this instance when the body runs, no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// StartCreateInstance produces the Java object for the runtime type. SetHandle then
			// binds it to this wrapper and takes over its local reference. FinishCreateInstance
			// completes construction with the same ()V signature through that bound peer, so the
			// three steps must stay in this order.
			var __h = JniPeerMembers.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__h.Handle, JniHandleOwnership.TransferLocalRef);
			JniPeerMembers.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/package[@name='co.garrotec.surge.diagnostics']/class[@name='DiagnosticsTracker']/method[@name='setDelegate' and count(parameter)=1 and parameter[1][@type='co.garrotec.surge.diagnostics.SurgeDiagnosticsDelegate']]"
		[Register ("setDelegate", "(Lco/garrotec/surge/diagnostics/SurgeDiagnosticsDelegate;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1819:Properties should not return arrays", Justification = "Managed array represents Java array.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")] [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")]
		public unsafe void SetDelegate (global::CO.Garrotec.Surge.Diagnostics.ISurgeDiagnosticsDelegate? @delegate)
		{
			// The try/finally exists so that KeepAlive runs whether or not the Java call throws.
			try {
				// One slot, matching the single parameter in the JNI signature; the stack memory
				// lasts only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface value is cast to Java.Lang.Object to reach its JNI handle, so an
				// implementation not derived from Java.Lang.Object throws InvalidCastException
				// here. A null delegate is sent as a Java null.
				__args [0] = new JniArgumentValue (@delegate == null ? IntPtr.Zero : ((global::Java.Lang.Object) @delegate).Handle);
				// Nonvirtual invocation calls DiagnosticsTracker's own setDelegate directly. The
				// managed class is sealed, so there is no managed override to dispatch to.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDelegate.(Lco/garrotec/surge/diagnostics/SurgeDiagnosticsDelegate;)V", this, __args);
			} finally {
				// Keeps the delegate's wrapper reachable until the Java call has returned, so its
				// handle cannot be collected and released while Java is still using it.
				global::System.GC.KeepAlive (@delegate);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='co.garrotec.surge.diagnostics']/class[@name='DiagnosticsTracker']/method[@name='setRtspClient' and count(parameter)=1 and parameter[1][@type='co.garrotec.surge.client.RtspClient']]"
		[Register ("setRtspClient", "(Lco/garrotec/surge/client/RtspClient;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1819:Properties should not return arrays", Justification = "Managed array represents Java array.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")] [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")]
		public unsafe void SetRtspClient (global::CO.Garrotec.Surge.Client.RtspClient? client)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// RtspClient exposes Handle directly, so no cast is needed; null again becomes a
				// Java null.
				__args [0] = new JniArgumentValue (client == null ? IntPtr.Zero : client.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setRtspClient.(Lco/garrotec/surge/client/RtspClient;)V", this, __args);
			} finally {
				// Holds the client wrapper alive across the JNI call, for the same reason as in
				// SetDelegate.
				global::System.GC.KeepAlive (client);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='co.garrotec.surge.diagnostics']/class[@name='DiagnosticsTracker']/method[@name='startTracking' and count(parameter)=0]"
		[Register ("startTracking", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1819:Properties should not return arrays", Justification = "Managed array represents Java array.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")] [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")]
		public unsafe void StartTracking ()
		{
			// No parameters, so null is passed instead of an argument array.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("startTracking.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/package[@name='co.garrotec.surge.diagnostics']/class[@name='DiagnosticsTracker']/method[@name='stopTracking' and count(parameter)=0]"
		[Register ("stopTracking", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1819:Properties should not return arrays", Justification = "Managed array represents Java array.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")] [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")]
		public unsafe void StopTracking ()
		{
			// Nothing on the managed side records whether tracking is running, so repeated or
			// unmatched Start and Stop calls are handled entirely by the Java method.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("stopTracking.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/package[@name='co.garrotec.surge.diagnostics']/class[@name='DiagnosticsTracker']/method[@name='trackNewAudioCodec' and count(parameter)=1 and parameter[1][@type='co.garrotec.surge.client.AudioSessionType']]"
		[Register ("trackNewAudioCodec", "(Lco/garrotec/surge/client/AudioSessionType;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1819:Properties should not return arrays", Justification = "Managed array represents Java array.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")] [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")]
		public unsafe void TrackNewAudioCodec (global::CO.Garrotec.Surge.Client.AudioSessionType? audioCodec)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sends the codec's handle, or a Java null when audioCodec is null.
				__args [0] = new JniArgumentValue (audioCodec == null ? IntPtr.Zero : ((global::Java.Lang.Object) audioCodec).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("trackNewAudioCodec.(Lco/garrotec/surge/client/AudioSessionType;)V", this, __args);
			} finally {
				// Keeps the codec wrapper reachable until trackNewAudioCodec returns.
				global::System.GC.KeepAlive (audioCodec);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='co.garrotec.surge.diagnostics']/class[@name='DiagnosticsTracker']/method[@name='trackNewAudioSampleRate' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("trackNewAudioSampleRate", "(I)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1819:Properties should not return arrays", Justification = "Managed array represents Java array.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")] [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")]
		public unsafe void TrackNewAudioSampleRate (int audioSampleRate)
		{
			// A primitive int travels by value in the JniArgumentValue. That is why there is no
			// try/finally here: there is no local reference to free and no managed object to keep
			// alive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (audioSampleRate);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("trackNewAudioSampleRate.(I)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/package[@name='co.garrotec.surge.diagnostics']/class[@name='DiagnosticsTracker']/method[@name='trackNewFrameDimensions' and count(parameter)=1 and parameter[1][@type='android.util.Size']]"
		[Register ("trackNewFrameDimensions", "(Landroid/util/Size;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1819:Properties should not return arrays", Justification = "Managed array represents Java array.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")] [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")]
		public unsafe void TrackNewFrameDimensions (global::Android.Util.Size? mediaDimensions)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// This overload matches the (Landroid/util/Size;)V signature; the (II)V overload
				// below takes width and height as two separate ints.
				__args [0] = new JniArgumentValue (mediaDimensions == null ? IntPtr.Zero : ((global::Java.Lang.Object) mediaDimensions).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("trackNewFrameDimensions.(Landroid/util/Size;)V", this, __args);
			} finally {
				// Keeps the Size wrapper alive until the Java call returns.
				global::System.GC.KeepAlive (mediaDimensions);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='co.garrotec.surge.diagnostics']/class[@name='DiagnosticsTracker']/method[@name='trackNewFrameDimensions' and count(parameter)=2 and (parameter[1][@type='int'] and parameter[2][@type='int'])]"
		[Register ("trackNewFrameDimensions", "(II)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1819:Properties should not return arrays", Justification = "Managed array represents Java array.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")] [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")]
		public unsafe void TrackNewFrameDimensions (int width, int height)
		{
			// Two slots, filled in the order of the (II)V signature. For example, (1920, 1080)
			// arrives in Java as width 1920 and height 1080; swapping the assignments would
			// exchange them.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("trackNewFrameDimensions.(II)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/package[@name='co.garrotec.surge.diagnostics']/class[@name='DiagnosticsTracker']/method[@name='trackNewFrameOfSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("trackNewFrameOfSize", "(I)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1819:Properties should not return arrays", Justification = "Managed array represents Java array.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")] [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")]
		public unsafe void TrackNewFrameOfSize (int bitrate)
		{
			// The single int is passed unchanged as the (I)V argument, with no range check on this
			// side.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (bitrate);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod ("trackNewFrameOfSize.(I)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/package[@name='co.garrotec.surge.diagnostics']/class[@name='DiagnosticsTracker']/method[@name='trackNewMediaFormat' and count(parameter)=1 and parameter[1][@type='co.garrotec.surge.client.VideoSessionType']]"
		[Register ("trackNewMediaFormat", "(Lco/garrotec/surge/client/VideoSessionType;)V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1819:Properties should not return arrays", Justification = "Managed array represents Java array.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")] [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")]
		public unsafe void TrackNewMediaFormat (global::CO.Garrotec.Surge.Client.VideoSessionType? mediaFormat)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the media format's handle, or a Java null for null, to
				// trackNewMediaFormat.
				__args [0] = new JniArgumentValue (mediaFormat == null ? IntPtr.Zero : ((global::Java.Lang.Object) mediaFormat).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("trackNewMediaFormat.(Lco/garrotec/surge/client/VideoSessionType;)V", this, __args);
			} finally {
				// Keeps mediaFormat reachable through the JNI call, as in the other object-taking
				// methods.
				global::System.GC.KeepAlive (mediaFormat);
			}
		}

	}
}
