/*
 * Binds the Java enum that selects how video is scaled when rendered. Its two constants are
 * exposed as static properties, alongside the standard enum lookups valueOf and values. Every
 * member goes to Java on each call: the constants are read as static fields and the lookups run
 * Java static methods. All results come back wrapped as managed SurgeVideoScale objects.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;

namespace CO.Garrotec.Surge.Client;

/// <summary>
/// <para>Scaling modes for video rendering. The native library should be told how to scale the video displayed in the <see cref="T:CO.Garrotec.Surge.Client.SurgeVideoView" />.</para>
/// 
/// </summary>
/// <java-name>co/garrotec/surge/client/SurgeVideoScale</java-name>
[global::Android.Runtime.RegisterAttribute ("co/garrotec/surge/client/SurgeVideoScale", DoNotGenerateAcw=true)]
public sealed partial class SurgeVideoScale : global::Java.Lang.Enum {

	// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='SurgeVideoScale']/field[@name='MATCH_ASPECT_RATIO']"
	[Register ("MATCH_ASPECT_RATIO")]
	public static global::CO.Garrotec.Surge.Client.SurgeVideoScale? MatchAspectRatio {
		// Reads the Java static field on every access, maps it to its managed wrapper and releases
		// the local reference.
		get {
			const string __id = "MATCH_ASPECT_RATIO.Lco/garrotec/surge/client/SurgeVideoScale;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.SurgeVideoScale> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='SurgeVideoScale']/field[@name='STRETCH']"
	[Register ("STRETCH")]
	public static global::CO.Garrotec.Surge.Client.SurgeVideoScale? Stretch {
		get {
			const string __id = "STRETCH.Lco/garrotec/surge/client/SurgeVideoScale;";
			var __v = _members.StaticFields.GetObjectValue (__id);
			return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.SurgeVideoScale> (__v.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Member table that resolves this enum's static fields and methods by name and JNI signature.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/client/SurgeVideoScale", typeof (SurgeVideoScale));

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
	/// The only constructor is internal and wraps an existing Java constant; no member here creates
	/// a new one.
	/// </summary>
	internal SurgeVideoScale (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lco/garrotec/surge/client/SurgeVideoScale;", "")]
	public static unsafe global::CO.Garrotec.Surge.Client.SurgeVideoScale? ValueOf (string? value)
	{
		// Java's valueOf matches the exact constant name, such as "STRETCH", and throws
		// IllegalArgumentException for any other name.
		IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
		try {
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_value);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lco/garrotec/surge/client/SurgeVideoScale;", __args);
			return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.SurgeVideoScale> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the local reference to the name string even when valueOf throws.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.client']/class[@name='SurgeVideoScale']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lco/garrotec/surge/client/SurgeVideoScale;", "")]
	public static unsafe global::CO.Garrotec.Surge.Client.SurgeVideoScale?[]? Values ()
	{
		const string __id = "values.()[Lco/garrotec/surge/client/SurgeVideoScale;";
		// values() takes no arguments, so null is passed in place of an argument block.
		var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
		// GetArray copies the returned Java array into a managed array of wrappers and releases
		// the local reference. Java's values() returns a new array on each call, so changing the
		// result leaves the enum untouched.
		return (global::CO.Garrotec.Surge.Client.SurgeVideoScale?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CO.Garrotec.Surge.Client.SurgeVideoScale));
	}
}
