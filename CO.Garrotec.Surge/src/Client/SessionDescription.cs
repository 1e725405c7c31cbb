/*
 * Wraps a Java session description object so managed code can create one and read back its RTSP
 * control URL, RTP map, format parameters, payload type, native flag, clock rate and decoder
 * config. The managed side holds no state of its own besides the Java handle. The constructor
 * builds the Java object through JNI, and every property getter calls the matching Java getter on
 * each read. The audio and video session description classes derive from this one and add their
 * own members.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace CO.Garrotec.Surge.Client;

/// <summary>
/// <para>Surge SessionDescription that contains RTSP server details as well es Codec Config (SPD/PPS).</para>
/// 
/// </summary>
/// <java-name>co/garrotec/surge/client/SessionDescription</java-name>
[global::Android.Runtime.RegisterAttribute ("co/garrotec/surge/client/SessionDescription", DoNotGenerateAcw=true)]
public partial class SessionDescription : global::Java.Lang.Object {
	/// <summary>
	/// Binds the Java class name to this managed type. Every JNI lookup below finds its method
	/// through this object by a "name.signature" key, so the class path must match the Java class
	/// exactly.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/client/SessionDescription", typeof (SessionDescription));

	/// <summary>
	/// Handle of the Java class reference. The new modifier hides the base member of the same name,
	/// so each binding type reports its own Java class.
	/// </summary>
	internal static new IntPtr class_ref {
		get => _members.JniPeerType.PeerReference.Handle;
	}

	/// <summary>
	/// Gives the runtime this class's member table, so inherited Java.Lang.Object helpers resolve
	/// calls against this Java class rather than the base one.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
	/// binding stands for. The runtime uses them to tell an instance of exactly this type from a
	/// managed subclass.
	/// </summary>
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
	/// Wraps a Java object that already exists. The transfer argument says whether this wrapper
	/// takes over the passed reference or leaves it with the caller.
	/// </summary>
	protected SessionDescription (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// <para>Surge SessionDescription that contains RTSP server details as well es Codec Config (SPD/PPS).</para>
	/// </summary>
	/// <java-name>SessionDescription</java-name>
	[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IZI)V", "")]
	public unsafe SessionDescription (string? controlUrl, string? rtpMap, string? formatParameters, int payloadType, bool isNative, int clockRate) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Handle is already set when this managed object is being built for an existing Java
		// instance. In that case construction stops here, so no second Java object is made.
		if (Handle != IntPtr.Zero)
			return;

		// Each string becomes a JNI local reference. The finally block frees all three, even if
		// construction throws.
		IntPtr native_controlUrl = global::Android.Runtime.JNIEnv.NewString (controlUrl);
		IntPtr native_rtpMap = global::Android.Runtime.JNIEnv.NewString (rtpMap);
		IntPtr native_formatParameters = global::Android.Runtime.JNIEnv.NewString (formatParameters);
		try {
			// Slots must follow the constructor signature: three strings, then I, Z and I. That
			// puts payloadType at index 3, isNative at 4 and clockRate at 5. Swapping two int
			// slots would still compile and would pass the wrong values silently.
			var __args = stackalloc JniArgumentValue [6];
			__args [0] = new JniArgumentValue (native_controlUrl);
			__args [1] = new JniArgumentValue (native_rtpMap);
			__args [2] = new JniArgumentValue (native_formatParameters);
			__args [3] = new JniArgumentValue (payloadType);
			__args [4] = new JniArgumentValue (isNative);
			__args [5] = new JniArgumentValue (clockRate);
			// Creation has two steps. StartCreateInstance allocates the Java object and SetHandle
			// attaches it to this wrapper. Only then does FinishCreateInstance run the Java
			// constructor with the arguments, so this wrapper is already the object's peer while
			// that constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IZI)V", this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;IZI)V", this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_controlUrl);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_rtpMap);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_formatParameters);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='SessionDescription']/method[@name='getClockRate' and count(parameter)=0]"
	public unsafe int ClockRate {
		[Register ("getClockRate", "()I", "")]
		get {
			// Calls the Java method non-virtually, using a key built from its name and JNI
			// signature. The value is read fresh on every access, and nothing is cached on the
			// managed side.
			const string __id = "getClockRate.()I";
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='SessionDescription']/method[@name='getControlUrl' and count(parameter)=0]"
	public unsafe string? ControlUrl {
		[Register ("getControlUrl", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getControlUrl.()Ljava/lang/String;";
			// GetString turns the returned Java string into a .NET string. With TransferLocalRef
			// it also releases the local reference the call produced.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='SessionDescription']/method[@name='getDecoderConfig' and count(parameter)=0]"
	public unsafe string? DecoderConfig {
		[Register ("getDecoderConfig", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getDecoderConfig.()Ljava/lang/String;";
			// No constructor parameter feeds this value; it is whatever the Java getDecoderConfig
			// returns.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='SessionDescription']/method[@name='getFormatParameters' and count(parameter)=0]"
	public unsafe string? FormatParameters {
		[Register ("getFormatParameters", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getFormatParameters.()Ljava/lang/String;";
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='SessionDescription']/method[@name='isNative' and count(parameter)=0]"
	public unsafe bool IsNative {
		[Register ("isNative", "()Z", "")]
		get {
			const string __id = "isNative.()Z";
			return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='SessionDescription']/method[@name='getPayloadType' and count(parameter)=0]"
	public unsafe int PayloadType {
		[Register ("getPayloadType", "()I", "")]
		get {
			const string __id = "getPayloadType.()I";
			return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='SessionDescription']/method[@name='getRtpMap' and count(parameter)=0]"
	public unsafe string? RtpMap {
		[Register ("getRtpMap", "()Ljava/lang/String;", "")]
		get {
			const string __id = "getRtpMap.()Ljava/lang/String;";
			return JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
