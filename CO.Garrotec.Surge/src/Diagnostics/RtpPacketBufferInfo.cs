/*
 * Wraps a Java object holding three long packet counts: successful, missed and OooPacketsCount.
 * The public constructor creates the Java object from managed code, while the internal one wraps a
 * Java instance that already exists. Each getter, the Component1 to Component3 methods and Copy
 * call the Java methods non-virtually and return Java's own values, so no count is stored on the
 * managed side. Copy asks Java for a new instance built from the three given counts and wraps it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Diagnostics;

/// <summary>
/// Ties this managed type to the Java class, so references to that class map to this wrapper.
/// </summary>
[global::Android.Runtime.Register("co/garrotec/surge/diagnostics/RtpPacketBufferInfo", DoNotGenerateAcw = true)]
public sealed class RtpPacketBufferInfo : global::Java.Lang.Object
{
	internal static new nint class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Used when wrapping a Java RtpPacketBufferInfo that already exists, for example the result of
	/// Copy.
	/// </summary>
	internal RtpPacketBufferInfo (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	/// <summary>
	/// Starts from a zero handle; the JNI constructor signature (JJJ) takes the three counts as
	/// Java longs in successful, missed, Ooo order.
	/// </summary>
	[global::Android.Runtime.Register (".ctor", "(JJJ)V", "")]
	public unsafe RtpPacketBufferInfo (long successfulPacketsCount, long missedPacketsCount, long oooPacketsCount) : base (
		global::System.IntPtr.Zero,
		global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// If a handle is already set, the Java object already exists and only the managed peer is
		// being attached, so a second Java object must not be created.
		if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
			return;
		const string __id = "(JJJ)V";

		// The counts are passed as 64-bit longs, so any long value reaches Java unchanged.
		var __jniArgs = stackalloc global::Java.Interop.JniArgumentValue [3];
		__jniArgs [0] = new JniArgumentValue (successfulPacketsCount);
		__jniArgs [1] = new JniArgumentValue (missedPacketsCount);
		__jniArgs [2] = new JniArgumentValue (oooPacketsCount);
		// StartCreateInstance begins creating the Java object for this runtime type and returns
		// its local reference.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __jniArgs);
		// The handle must be bound to this peer before FinishCreateInstance runs, so that
		// Java-side construction finds the managed object already linked.
		SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		// Completes construction with the same constructor key and arguments that
		// StartCreateInstance received.
		_members.InstanceMethods.FinishCreateInstance (__id, this, __jniArgs);
	}

	/// <summary>
	/// Shared lookup table for every member call on this class.
	/// </summary>
	static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/diagnostics/RtpPacketBufferInfo", typeof (RtpPacketBufferInfo));

	// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/class[@name='RtpPacketBufferInfo']/field[@name='missedPacketsCount']"
	public unsafe long MissedPacketsCount {
		[global::Android.Runtime.Register ("getMissedPacketsCount", "()J", "")]
		get {
			const string __id = "getMissedPacketsCount.()J";
			// Each read makes a fresh JNI call, so the value reflects the Java object at the
			// moment of reading.
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/class[@name='RtpPacketBufferInfo']/field[@name='oooPacketsCount']"
	public unsafe long OooPacketsCount {
		[global::Android.Runtime.Register ("getOooPacketsCount", "()J", "")]
		get {
			const string __id = "getOooPacketsCount.()J";
			// Returns the Java OooPacketsCount value as a long.
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}
	}

	// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/class[@name='RtpPacketBufferInfo']/field[@name='successfulPacketsCount']"
	public unsafe long SuccessfulPacketsCount {
		[global::Android.Runtime.Register ("getSuccessfulPacketsCount", "()J", "")]
		get {
			const string __id = "getSuccessfulPacketsCount.()J";
			// Non-virtual invocation calls RtpPacketBufferInfo's own getter directly.
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/class[@name='RtpPacketBufferInfo']/method[@name='component1' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component1", "()J", "")]
	public unsafe long Component1 ()
	{
		// Returns a long from Java's component1; which of the three counts it is depends on the
		// Java implementation.
		const string __id = "component1.()J";
		return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/class[@name='RtpPacketBufferInfo']/method[@name='component2' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component2", "()J", "")]
	public unsafe long Component2 ()
	{
		// Same call pattern as Component1 but for Java's component2.
		const string __id = "component2.()J";
		return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/class[@name='RtpPacketBufferInfo']/method[@name='component3' and count(parameter)=0]"
	[global::Android.Runtime.Register ("component3", "()J", "")]
	public unsafe long Component3 ()
	{
		// Same call pattern as Component1 but for Java's component3.
		const string __id = "component3.()J";
		return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.diagnostics']/class[@name='RtpPacketBufferInfo']/method[@name='copy' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
	[global::Android.Runtime.Register ("copy", "(JJJ)Lco/garrotec/surge/diagnostics/RtpPacketBufferInfo;", "")]
	public unsafe global::CO.Garrotec.Surge.Diagnostics.RtpPacketBufferInfo Copy (long successfulPacketsCount, long missedPacketsCount, long oooPacketsCount)
	{
		const string __id = "copy.(JJJ)Lco/garrotec/surge/diagnostics/RtpPacketBufferInfo;";

		// The arguments follow the (JJJ) order: successful, missed, then Ooo.
		var __jniArgs = stackalloc global::Java.Interop.JniArgumentValue [3];
		__jniArgs [0] = new JniArgumentValue (successfulPacketsCount);
		__jniArgs [1] = new JniArgumentValue (missedPacketsCount);
		__jniArgs [2] = new JniArgumentValue (oooPacketsCount);
		// Java builds the result, and the current instance's counts are passed only as the
		// receiver, not merged into the arguments.
		var __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __jniArgs);
		// The returned local reference is handed to a wrapper, created through the internal
		// constructor if no peer exists yet.
		return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Diagnostics.RtpPacketBufferInfo> (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
	}
}
