/*
 * Wraps the Java audio session description, which adds an audio session type to the fields of the
 * base description. Its constructor uses the same two-step JNI creation as the base class and
 * passes one extra object argument. AudioType reads that type back from Java on every access.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace CO.Garrotec.Surge.Client;

/// <summary>
/// <para>Surge SessionDescription class specific to Audio.</para>
/// 
/// </summary>
/// <java-name>co/garrotec/surge/client/SessionDescriptionAudio</java-name>
[global::Android.Runtime.RegisterAttribute ("co/garrotec/surge/client/SessionDescriptionAudio", DoNotGenerateAcw=true)]
public sealed partial class SessionDescriptionAudio : global::CO.Garrotec.Surge.Client.SessionDescription {
	/// <summary>
	/// Member table for the audio class, separate from the base class's table. Base getters
	/// therefore still resolve against the base Java class.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/client/SessionDescriptionAudio", typeof (SessionDescriptionAudio));

	internal static new IntPtr class_ref {
		get => _members.JniPeerType.PeerReference.Handle;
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
	/// Wraps an existing Java audio description, with transfer deciding who owns the passed
	/// reference.
	/// </summary>
	internal SessionDescriptionAudio (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// <para>Surge SessionDescription class specific to Audio.</para>
	/// </summary>
	[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IZLco/garrotec/surge/client/AudioSessionType;I)V", "")]
	public unsafe SessionDescriptionAudio (string? controlUrl, string? rtpMap, string? fmtp, int payloadType, bool isNative, global::CO.Garrotec.Surge.Client.AudioSessionType? audioType, int clockRate) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Skips Java construction when a Java object is already attached to this wrapper.
		if (Handle != IntPtr.Zero)
			return;

		IntPtr native_controlUrl = global::Android.Runtime.JNIEnv.NewString (controlUrl);
		IntPtr native_rtpMap = global::Android.Runtime.JNIEnv.NewString (rtpMap);
		IntPtr native_fmtp = global::Android.Runtime.JNIEnv.NewString (fmtp);
		try {
			// Seven slots in signature order: three strings, I, Z, the AudioSessionType object,
			// then I. Here clockRate sits at index 6, after audioType. In the base constructor it
			// sits at index 5, straight after isNative.
			var __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue (native_controlUrl);
			__args [1] = new JniArgumentValue (native_rtpMap);
			__args [2] = new JniArgumentValue (native_fmtp);
			__args [3] = new JniArgumentValue (payloadType);
			__args [4] = new JniArgumentValue (isNative);
			// A null audioType is sent as a zero handle, which Java receives as null.
			__args [5] = new JniArgumentValue ((audioType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) audioType).Handle);
			__args [6] = new JniArgumentValue (clockRate);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IZLco/garrotec/surge/client/AudioSessionType;I)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IZLco/garrotec/surge/client/AudioSessionType;I)V", this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_controlUrl);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_rtpMap);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fmtp);
			// Keeps the audioType wrapper alive until the JNI call has finished with its Handle.
			// Otherwise the collector could reclaim the wrapper and release its Java reference
			// while the call is still using it.
			GC.KeepAlive (audioType);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='SessionDescriptionAudio']/method[@name='getAudioType' and count(parameter)=0]"
	public unsafe global::CO.Garrotec.Surge.Client.AudioSessionType AudioType {
		[Register ("getAudioType", "()Lco/garrotec/surge/client/AudioSessionType;", "")]
		get {
			const string __id = "getAudioType.()Lco/garrotec/surge/client/AudioSessionType;";
			// GetObject maps the returned Java enum object to its managed wrapper and releases the
			// local reference.
			return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.AudioSessionType> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}
}
