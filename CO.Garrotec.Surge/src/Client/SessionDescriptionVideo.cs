/*
 * Wraps the Java video session description, which adds a video session type and stream figures to
 * the base description. The added figures are bitrate, frame rate, fps fraction, width and height.
 * The constructor passes twelve arguments through the same create-then-construct JNI sequence as
 * the base class. Each getter here reads its value from the Java object on every access, and clock
 * rate and the other shared fields come from the inherited getters.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace CO.Garrotec.Surge.Client;

/// <summary>
/// <para>Surge SessionDescription class specific to Video.</para>
/// 
/// </summary>
/// <java-name>co/garrotec/surge/client/SessionDescriptionVideo</java-name>
[global::Android.Runtime.RegisterAttribute ("co/garrotec/surge/client/SessionDescriptionVideo", DoNotGenerateAcw=true)]
public sealed partial class SessionDescriptionVideo : global::CO.Garrotec.Surge.Client.SessionDescription {
	/// <summary>
	/// Member table for the video Java class, used by the constructor and the getters declared in
	/// this class.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/client/SessionDescriptionVideo", typeof (SessionDescriptionVideo));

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
	/// Wraps an existing Java video description, with transfer deciding who owns the passed
	/// reference.
	/// </summary>
	internal SessionDescriptionVideo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// <para>Surge SessionDescription class specific to Video.</para>
	/// </summary>
	[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IZLco/garrotec/surge/client/VideoSessionType;IIIIII)V", "")]
	public unsafe SessionDescriptionVideo (string? controlUrl, string? rtpMap, string? fmtp, int payloadType, bool isNative, global::CO.Garrotec.Surge.Client.VideoSessionType? videoType, int bitrate, int framerate, int fpsFraction, int width, int height, int clockRate) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Returns early when a Java object is already attached, so no second Java instance is
		// created.
		if (Handle != IntPtr.Zero)
			return;

		// The three local string references made here are freed in the finally block whatever
		// happens.
		IntPtr native_controlUrl = global::Android.Runtime.JNIEnv.NewString (controlUrl);
		IntPtr native_rtpMap = global::Android.Runtime.JNIEnv.NewString (rtpMap);
		IntPtr native_fmtp = global::Android.Runtime.JNIEnv.NewString (fmtp);
		try {
			// Twelve slots follow the signature's order after the three strings. payloadType is at
			// 3, isNative at 4 and videoType at 5. Then come bitrate, framerate, fpsFraction,
			// width and height at 6 through 10, with clockRate last at 11. With six int slots in a
			// row, a reordering still compiles and runs. Swapping width and height, for example,
			// would describe a 1920x1080 stream as 1080x1920.
			var __args = stackalloc JniArgumentValue [12];
			__args [0] = new JniArgumentValue (native_controlUrl);
			__args [1] = new JniArgumentValue (native_rtpMap);
			__args [2] = new JniArgumentValue (native_fmtp);
			__args [3] = new JniArgumentValue (payloadType);
			__args [4] = new JniArgumentValue (isNative);
			// A null videoType goes to Java as a zero handle, that is, as null.
			__args [5] = new JniArgumentValue ((videoType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) videoType).Handle);
			__args [6] = new JniArgumentValue (bitrate);
			__args [7] = new JniArgumentValue (framerate);
			__args [8] = new JniArgumentValue (fpsFraction);
			__args [9] = new JniArgumentValue (width);
			__args [10] = new JniArgumentValue (height);
			__args [11] = new JniArgumentValue (clockRate);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IZLco/garrotec/surge/client/VideoSessionType;IIIIII)V", this.GetType (), __args);
			// The handle is attached before FinishCreateInstance runs the Java constructor, so
			// this wrapper is the object's peer from the start.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IZLco/garrotec/surge/client/VideoSessionType;IIIIII)V", this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_controlUrl);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_rtpMap);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fmtp);
			// Holds the videoType wrapper alive until the JNI call is over, so its Java reference
			// cannot be released while in use.
			GC.KeepAlive (videoType);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='SessionDescriptionVideo']/method[@name='getBitrate' and count(parameter)=0]"
	public unsafe int Bitrate {
		[Register ("getBitrate", "()I", "")]
		get {
			const string __id = "getBitrate.()I";
			// Int getters call the Java method non-virtually by its name.signature key and return
			// the value unchanged; no managed copy is kept.
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='SessionDescriptionVideo']/method[@name='getFpsFraction' and count(parameter)=0]"
	public unsafe int FpsFraction {
		[Register ("getFpsFraction", "()I", "")]
		get {
			const string __id = "getFpsFraction.()I";
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='SessionDescriptionVideo']/method[@name='getFramerate' and count(parameter)=0]"
	public unsafe int Framerate {
		[Register ("getFramerate", "()I", "")]
		get {
			const string __id = "getFramerate.()I";
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='SessionDescriptionVideo']/method[@name='getHeight' and count(parameter)=0]"
	public unsafe int Height {
		[Register ("getHeight", "()I", "")]
		get {
			const string __id = "getHeight.()I";
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='SessionDescriptionVideo']/method[@name='getVideoType' and count(parameter)=0]"
	public unsafe global::CO.Garrotec.Surge.Client.VideoSessionType VideoType {
		[Register ("getVideoType", "()Lco/garrotec/surge/client/VideoSessionType;", "")]
		get {
			const string __id = "getVideoType.()Lco/garrotec/surge/client/VideoSessionType;";
			// Maps the returned Java enum object to its managed wrapper and frees the local
			// reference.
			return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.VideoSessionType> (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='SessionDescriptionVideo']/method[@name='getWidth' and count(parameter)=0]"
	public unsafe int Width {
		[Register ("getWidth", "()I", "")]
		get {
			const string __id = "getWidth.()I";
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}
	}
}
