/*
 * Exposes a Java parser object to managed code: each member forwards through JNI to the Java class
 * named in the Register attribute, and all of them find that class and its methods through the
 * shared _members table. The parameterless constructor creates the Java object; after that
 * GetNaluType and NaluSegment can be called on it. Both methods copy their byte array into a new
 * Java array and call the Java method on this object. They then wrap the returned reference in a
 * managed object, copy the Java array back into the caller's array and free the local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu;

[global::Android.Runtime.Register("co/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluParser", DoNotGenerateAcw=true)]
public sealed class H265NaluParser : global::CO.Garrotec.Surge.Decoders.Mpeg.NaluParser {

	/// <summary>
	/// Returns the JNI handle of the Java class, read from the same cached lookup that
	/// ThresholdClass uses.
	/// </summary>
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
	/// Wraps a Java object that already exists; transfer says whether this wrapper takes over the
	/// given reference or leaves it with the caller.
	/// </summary>
	internal H265NaluParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// One table per type, shared by every instance, holds the Java class reference and the method
	/// lookups used by the calls below.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("co/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluParser", typeof (H265NaluParser));

	// Metadata.xml XPath constructor reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluParser']/constructor[@name='H265NaluParser' and count(parameter)=0]"
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe H265NaluParser ()
		: base (
			global::System.IntPtr.Zero, 
			global::Android.Runtime.JniHandleOwnership.DoNotTransfer
		)
	{
		// A handle set by now means a Java object is already bound to this wrapper, so a second
		// one is not created.
		if (Handle != global::System.IntPtr.Zero)
			return;
		global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
		// The wrapper takes over the local reference, so it must not be freed separately.
		SetHandle (peerReference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		// Runs after SetHandle because it is passed this wrapper, which must already be bound to
		// its Java object.
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluParser']/method[@name='getNaluType' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='co.garrotec.surge.decoders.mpeg.NaluParser.NaluMagicByteHeader']]"
	[global::Android.Runtime.Register ("getNaluType", "([BLco/garrotec/surge/decoders/mpeg/NaluParser$NaluMagicByteHeader;)Lco/garrotec/surge/decoders/mpeg/NaluType;", "")]
	protected override unsafe global::CO.Garrotec.Surge.Decoders.Mpeg.INaluType GetNaluType (byte[] stream, global::CO.Garrotec.Surge.Decoders.Mpeg.NaluParser.NaluMagicByteHeader header)
	{
		// Java cannot read a managed array, so the bytes are copied into a fresh Java array whose
		// local reference is freed in the finally block.
		global::System.IntPtr native_stream = global::Android.Runtime.JNIEnv.NewArray (stream);
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (native_stream);
			__args [1] = new global::Java.Interop.JniArgumentValue ((header == null) ? IntPtr.Zero : ((global::Java.Lang.Object)header).Handle);
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getNaluType.([BLco/garrotec/surge/decoders/mpeg/NaluParser$NaluMagicByteHeader;)Lco/garrotec/surge/decoders/mpeg/NaluType;", this, __args);
			// The returned local reference is handed to the wrapper, which owns it from here.
			return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.INaluType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			if (stream != null) {
				// Copies any change the Java side made back to the caller's array, even when the
				// call throws: if Java sets element 0 to 9, stream[0] reads 9 afterwards.
				global::Android.Runtime.JNIEnv.CopyArray (native_stream, stream);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_stream);
			}
			// Keeps both managed objects, and so their Java handles, from being collected before
			// the JNI call returns.
			global::System.GC.KeepAlive (stream);
			global::System.GC.KeepAlive (header);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluParser']/method[@name='naluSegment' and count(parameter)=2 and parameter[1][@type='co.garrotec.surge.decoders.mpeg.NaluType'] and parameter[2][@type='byte[]']]"
	[global::Android.Runtime.Register ("naluSegment", "(Lco/garrotec/surge/decoders/mpeg/NaluType;[B)Lco/garrotec/surge/decoders/mpeg/NaluSegment;", "")]
	protected override unsafe global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment NaluSegment (global::CO.Garrotec.Surge.Decoders.Mpeg.INaluType naluType, byte[] payload)
	{
		// Same copy-in, call and copy-back steps as GetNaluType, but with the type first and the
		// payload second, the order the Java signature expects.
		global::System.IntPtr native_payload = global::Android.Runtime.JNIEnv.NewArray (payload);
		try {
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue ((naluType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) naluType).Handle);
			__args [1] = new global::Java.Interop.JniArgumentValue (native_payload);
			global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("naluSegment.(Lco/garrotec/surge/decoders/mpeg/NaluType;[B)Lco/garrotec/surge/decoders/mpeg/NaluSegment;", this, __args);
			return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			if (payload != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_payload, payload);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_payload);
			}
			global::System.GC.KeepAlive (naluType);
			global::System.GC.KeepAlive (payload);
		}
	}

}
