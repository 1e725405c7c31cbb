/*
 * Wraps the Java builder that assembles a SurgeRtspPlaybackConfig, letting managed code set a URL,
 * credentials, a start and end time and an audio flag before calling Build. The public constructor
 * creates a fresh Java builder; each With method passes one value across JNI and wraps the builder
 * reference Java returns, so calls can be chained. String arguments become temporary Java strings
 * that are deleted afterwards, while Date arguments are passed by their existing Java handle and
 * kept alive until the call ends. All calls go through the shared _members table.
 */
using Java.Interop;

namespace CO.Garrotec.Surge.Player;

public sealed partial class SurgeRtspPlaybackConfig {
	[global::Android.Runtime.RegisterAttribute("co/garrotec/surge/player/SurgeRtspPlaybackConfig$Builder", DoNotGenerateAcw=true)]
	public sealed class Builder : global::Java.Lang.Object {
		/// <summary>
		/// Lookup table for the nested Java class; the $ in the JNI name is how Java names a nested
		/// class, so the string must keep it.
		/// </summary>
		static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("co/garrotec/surge/player/SurgeRtspPlaybackConfig$Builder", typeof (global::CO.Garrotec.Surge.Player.SurgeRtspPlaybackConfig.Builder));

		/// <summary>
		/// Handle of the Java class reference for the builder; new hides the inherited class_ref.
		/// </summary>
		internal new static nint class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get => _members.ManagedPeerType;
		}

		/// <summary>
		/// Wraps an existing Java builder reference, which is how the builders returned by the With
		/// methods become managed objects.
		/// </summary>
		internal Builder (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.garrotec.surge.player']/class[@name='SurgeRtspPlaybackConfig.Builder']/constructor[@name='SurgeRtspPlaybackConfig.Builder' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe Builder () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, creation is skipped so this wrapper is not
			// rebound to a second Java builder.
			if (this.Handle != global::System.IntPtr.Zero)
				return;

			// Creation runs in three steps and the order matters: StartCreateInstance produces the
			// new Java object for the no-argument constructor ()V, SetHandle binds its reference
			// to this peer and takes over the local reference, and only then FinishCreateInstance
			// runs with this as the bound instance.
			var __ret = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__ret.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/class[@name='SurgeRtspPlaybackConfig.Builder']/method[@name='build' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute ("build", "()Lco/garrotec/surge/player/SurgeRtspPlaybackConfig;", "")]
		public unsafe global::CO.Garrotec.Surge.Player.SurgeRtspPlaybackConfig Build ()
		{
			// Wraps the config Java returns; the trailing ! only tells the compiler the result is
			// non-null and adds no runtime check.
			return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.SurgeRtspPlaybackConfig> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("build.()Lco/garrotec/surge/player/SurgeRtspPlaybackConfig;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/class[@name='SurgeRtspPlaybackConfig.Builder']/method[@name='withAudio' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.RegisterAttribute ("withAudio", "(Z)Lco/garrotec/surge/player/SurgeRtspPlaybackConfig$Builder;", "")]
		public unsafe global::CO.Garrotec.Surge.Player.SurgeRtspPlaybackConfig.Builder WithAudio (bool withAudio)
		{
			// (Z) in the signature is a Java boolean; JniArgumentValue(bool) converts the managed
			// bool to that form.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (withAudio);
			// Wraps whichever builder reference Java returns, so chaining follows that reference
			// rather than this wrapper.
			return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.SurgeRtspPlaybackConfig.Builder> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("withAudio.(Z)Lco/garrotec/surge/player/SurgeRtspPlaybackConfig$Builder;", this, __args).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/class[@name='SurgeRtspPlaybackConfig.Builder']/method[@name='withEndTime' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[global::Android.Runtime.RegisterAttribute ("withEndTime", "(Ljava/util/Date;)Lco/garrotec/surge/player/SurgeRtspPlaybackConfig$Builder;", "")]
		public unsafe global::CO.Garrotec.Surge.Player.SurgeRtspPlaybackConfig.Builder? WithEndTime (global::Java.Util.Date? endTime)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null Date is sent as a zero handle, which Java sees as null; otherwise the
				// Date's own Java handle is passed, with no copy made here.
				__args [0] = new JniArgumentValue ((endTime == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) endTime).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("withEndTime.(Ljava/util/Date;)Lco/garrotec/surge/player/SurgeRtspPlaybackConfig$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.SurgeRtspPlaybackConfig.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed Date wrapper reachable until the Java call has returned, so it
				// cannot be collected and release its handle while Java is still using it.
				global::System.GC.KeepAlive (endTime);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/class[@name='SurgeRtspPlaybackConfig.Builder']/method[@name='withPassword' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("withPassword", "(Ljava/lang/String;)Lco/garrotec/surge/player/SurgeRtspPlaybackConfig$Builder;", "")]
		public unsafe global::CO.Garrotec.Surge.Player.SurgeRtspPlaybackConfig.Builder? WithPassword (string? password)
		{
			// Temporary Java string for the password, deleted in finally so the local reference
			// does not outlive the call even when an exception is thrown.
			var native_password = global::Android.Runtime.JNIEnv.NewString (password);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_password);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("withPassword.(Ljava/lang/String;)Lco/garrotec/surge/player/SurgeRtspPlaybackConfig$Builder;", this, __args);
				// Result is nullable here, unlike Build, because no non-null assertion is applied.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.SurgeRtspPlaybackConfig.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_password);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/class[@name='SurgeRtspPlaybackConfig.Builder']/method[@name='withStartTime' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[global::Android.Runtime.RegisterAttribute ("withStartTime", "(Ljava/util/Date;)Lco/garrotec/surge/player/SurgeRtspPlaybackConfig$Builder;", "")]
		public unsafe global::CO.Garrotec.Surge.Player.SurgeRtspPlaybackConfig.Builder? WithStartTime (global::Java.Util.Date? startTime)
		{
			// Same handling as WithEndTime; only the Java method called differs.
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((startTime == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) startTime).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("withStartTime.(Ljava/util/Date;)Lco/garrotec/surge/player/SurgeRtspPlaybackConfig$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.SurgeRtspPlaybackConfig.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (startTime);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/class[@name='SurgeRtspPlaybackConfig.Builder']/method[@name='withUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("withUrl", "(Ljava/lang/String;)Lco/garrotec/surge/player/SurgeRtspPlaybackConfig$Builder;", "")]
		public unsafe global::CO.Garrotec.Surge.Player.SurgeRtspPlaybackConfig.Builder? WithUrl (string? url)
		{
			// Same string handling as WithPassword; the URL text is passed unchanged, with no
			// parsing or checking on this side.
			var native_url = global::Android.Runtime.JNIEnv.NewString (url);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("withUrl.(Ljava/lang/String;)Lco/garrotec/surge/player/SurgeRtspPlaybackConfig$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.SurgeRtspPlaybackConfig.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_url);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/class[@name='SurgeRtspPlaybackConfig.Builder']/method[@name='withUsername' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.RegisterAttribute ("withUsername", "(Ljava/lang/String;)Lco/garrotec/surge/player/SurgeRtspPlaybackConfig$Builder;", "")]
		public unsafe global::CO.Garrotec.Surge.Player.SurgeRtspPlaybackConfig.Builder? WithUsername (string? username)
		{
			// Same pattern again for the user name; nothing on the managed side links it to
			// WithPassword, so setting both is up to the caller.
			var native_username = global::Android.Runtime.JNIEnv.NewString (username);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_username);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("withUsername.(Ljava/lang/String;)Lco/garrotec/surge/player/SurgeRtspPlaybackConfig$Builder;", this, __args);
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Player.SurgeRtspPlaybackConfig.Builder> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_username);
			}
		}
	}
}
