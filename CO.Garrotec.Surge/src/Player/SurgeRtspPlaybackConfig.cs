/*
 * Gives managed code read access to a playback configuration held on the Java side, normally
 * obtained through the nested Builder. Each property calls the matching Java getter on every read
 * and converts the result: strings become managed strings, dates stay wrapped Java Date objects
 * and the audio flag becomes a bool. Instances are only wrapped from Java references, never
 * created here, and there are no setters.
 */
using Java.Interop;

namespace CO.Garrotec.Surge.Player;

[global::Android.Runtime.RegisterAttribute("co/garrotec/surge/player/SurgeRtspPlaybackConfig", DoNotGenerateAcw=true)]
public sealed partial class SurgeRtspPlaybackConfig : global::Java.Lang.Object {
	/// <summary>
	/// Bound to the Java class by its JNI name; every getter below resolves through it.
	/// </summary>
	static readonly JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("co/garrotec/surge/player/SurgeRtspPlaybackConfig", typeof (SurgeRtspPlaybackConfig));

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
	/// Only constructor: it wraps a reference Java returned, as Build does, so a config cannot be
	/// created directly from managed code.
	/// </summary>
	internal SurgeRtspPlaybackConfig (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/class[@name='SurgeRtspPlaybackConfig']/method[@name='getEndTime' and count(parameter)=0]"
	public unsafe global::Java.Util.Date? EndTime {
		[global::Android.Runtime.RegisterAttribute ("getEndTime", "()Ljava/util/Date;", "")]
		get {
			// Returns a wrapper over the Java Date, not a DateTime; the property is typed
			// nullable, so check for null before use.
			return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getEndTime.()Ljava/util/Date;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/class[@name='SurgeRtspPlaybackConfig']/method[@name='isWithAudio' and count(parameter)=0]"
	public unsafe bool IsWithAudio {
		[global::Android.Runtime.RegisterAttribute ("isWithAudio", "()Z", "")]
		get {
			// JNI boolean (Z) result converted to bool, read from Java each time.
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isWithAudio.()Z", this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/class[@name='SurgeRtspPlaybackConfig']/method[@name='getPassword' and count(parameter)=0]"
	public unsafe string? Password {
		[global::Android.Runtime.RegisterAttribute ("getPassword", "()Ljava/lang/String;", "")]
		get {
			// GetString turns the returned Java string into a managed string and takes over the
			// local reference through TransferLocalRef; the password comes back as plain text.
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getPassword.()Ljava/lang/String;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/class[@name='SurgeRtspPlaybackConfig']/method[@name='getStartTime' and count(parameter)=0]"
	public unsafe global::Java.Util.Date? StartTime {
		[global::Android.Runtime.RegisterAttribute ("getStartTime", "()Ljava/util/Date;", "")]
		get {
			return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getStartTime.()Ljava/util/Date;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/class[@name='SurgeRtspPlaybackConfig']/method[@name='getUrl' and count(parameter)=0]"
	public unsafe string? Url {
		[global::Android.Runtime.RegisterAttribute ("getUrl", "()Ljava/lang/String;", "")]
		get {
			// Same conversion as Password; the URL is returned as Java holds it.
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getUrl.()Ljava/lang/String;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/class[@name='SurgeRtspPlaybackConfig']/method[@name='getUsername' and count(parameter)=0]"
	public unsafe string? Username {
		[global::Android.Runtime.RegisterAttribute ("getUsername", "()Ljava/lang/String;", "")]
		get {
			// Same conversion again for the user name, fetched afresh on every read.
			return global::Android.Runtime.JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getUsername.()Ljava/lang/String;", this, null).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}
	}
}
