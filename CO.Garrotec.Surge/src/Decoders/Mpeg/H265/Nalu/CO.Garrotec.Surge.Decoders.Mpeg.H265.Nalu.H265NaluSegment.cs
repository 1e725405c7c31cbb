/*
 * Wraps a Java segment object built from a type and a byte array. The public constructor copies
 * the bytes into a Java array and passes it, with the type's handle, to the Java constructor. It
 * then binds the new object to this wrapper, copies the array back and frees it. IsParameterSet
 * asks the Java object on every read and keeps nothing on the managed side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu;

[global::Android.Runtime.Register ("co/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluSegment", DoNotGenerateAcw=true)]
public sealed class H265NaluSegment : global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment {

	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java object; transfer says whether this wrapper takes over the given
	/// reference.
	/// </summary>
	internal H265NaluSegment (global::System.IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	static readonly JniPeerMembers _members =  new XAPeerMembers ("co/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluSegment", typeof (H265NaluSegment));

	// Metadata.xml XPath constructor reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluSegment']/constructor[@name='H265NaluSegment' and count(parameter)=2 and parameter[1][@type='co.garrotec.surge.decoders.mpeg.h265.nalu.H265NaluType'] and parameter[2][@type='byte[]']]"
	[global::Android.Runtime.Register (".ctor", "(Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;[B)V", "")]
	public unsafe H265NaluSegment (CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType type, byte[] bytes)
		: base (
			global::System.IntPtr.Zero, 
			global::Android.Runtime.JniHandleOwnership.DoNotTransfer
		)
	{
		// When a Java object is already bound, bytes is not copied and no Java constructor runs.
		if (Handle != global::System.IntPtr.Zero)
			return;
		// The Java constructor receives a copy of bytes, not the managed array itself.
		global::System.IntPtr native_bytes = global::Android.Runtime.JNIEnv.NewArray (bytes);
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			// A null type is passed on to the Java constructor as a Java null.
			__args [0] = new global::Java.Interop.JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object)type).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (native_bytes);
			// Both the start and finish steps get the same arguments, and the handle is set
			// between them so the finish step sees a bound wrapper.
			global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("(Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;[B)V", this.GetType (), __args);
			SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;[B)V", this, __args);
		} finally {
			if (bytes != null) {
				// Copies back any change the Java constructor made to its array, then frees the
				// local reference, even if construction threw.
				global::Android.Runtime.JNIEnv.CopyArray (native_bytes, bytes);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_bytes);
			}
			// Keeps type and bytes alive until the Java constructor has returned.
			global::System.GC.KeepAlive (type);
			global::System.GC.KeepAlive (bytes);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluSegment']/method[@name='isParameterSet' and count(parameter)=0]"
	protected override unsafe bool IsParameterSet {
		[global::Android.Runtime.Register ("isParameterSet", "()Z", "")]
		get {
			// Calls the Java isParameterSet on every read, so the result always comes from the
			// current Java object.
			return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isParameterSet.()Z", this, null);
		}
	}

}
