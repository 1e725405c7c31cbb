/*
 * Wraps a Java NaluParser object in a concrete managed type, so that calls to GetNaluType and
 * NaluSegment reach the Java implementations. Each method copies the managed byte array into a new
 * Java array and calls Java. It then copies the array back and frees it, so any changes Java makes
 * to the bytes are visible to the caller.
 */
namespace CO.Garrotec.Surge.Decoders.Mpeg
{
	/// <summary>Representation of a Java class that can be used to parse the payload of a packet (often called
	///  a "NALU" or "Network Abstraction Layer Unit") into segments.</summary>
	[global::Android.Runtime.Register ("co/garrotec/surge/decoders/mpeg/NaluParser", DoNotGenerateAcw=true)]
	internal partial class NaluParserInvoker : global::CO.Garrotec.Surge.Decoders.Mpeg.NaluParser {
		/// <summary>
		/// Takes over or borrows an existing Java parser reference, according to transfer.
		/// </summary>
		public NaluParserInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// This type's own peer table, keyed on the NaluParser Java class, so the abstract-method
		/// lookups resolve against that class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("co/garrotec/surge/decoders/mpeg/NaluParser", typeof (NaluParserInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg']/class[@name='NaluParser']/method[@name='getNaluType' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='co.garrotec.surge.decoders.mpeg.NaluParser.NaluMagicByteHeader']]"
		[global::Android.Runtime.Register ("getNaluType", "([BLco/garrotec/surge/decoders/mpeg/NaluParser$NaluMagicByteHeader;)Lco/garrotec/surge/decoders/mpeg/NaluType;", "GetGetNaluType_arrayBLco_garrotec_surge_decoders_mpeg_NaluParser_NaluMagicByteHeader_Handler")]
		protected override unsafe global::CO.Garrotec.Surge.Decoders.Mpeg.INaluType GetNaluType (byte[] stream, global::CO.Garrotec.Surge.Decoders.Mpeg.NaluParser.NaluMagicByteHeader? header)
		{
			global::System.IntPtr native_stream;
			// Copies the managed bytes into a new Java byte array. A null stream gives a null Java
			// reference.
			native_stream = global::Android.Runtime.JNIEnv.NewArray (stream);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_stream);
				// A null header is passed as a null Java reference.
				__args [1] = new global::Java.Interop.JniArgumentValue ((header == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) (header)).Handle);
			// Makes a virtual call on the Java parser, which returns a Java NaluType object.
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getNaluType.([BLco/garrotec/surge/decoders/mpeg/NaluParser$NaluMagicByteHeader;)Lco/garrotec/surge/decoders/mpeg/NaluType;", this, __args);
				// Wraps the returned reference as an INaluType peer, taking ownership of the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.INaluType> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// A Java array exists only when stream was non-null, so only then is there
				// something to copy back and delete.
				if (stream != null) {
					// Copies the Java array back over the managed one, so in-place edits Java made
					// to the bytes reach the caller.
					global::Android.Runtime.JNIEnv.CopyArray (native_stream, stream);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_stream);
				}
				// Keeps both managed arguments alive until the Java call is finished with their
				// handles.
				global::System.GC.KeepAlive (stream);
				global::System.GC.KeepAlive (header);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg']/class[@name='NaluParser']/method[@name='naluSegment' and count(parameter)=2 and parameter[1][@type='co.garrotec.surge.decoders.mpeg.NaluType'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("naluSegment", "(Lco/garrotec/surge/decoders/mpeg/NaluType;[B)Lco/garrotec/surge/decoders/mpeg/NaluSegment;", "GetNaluSegment_Lco_garrotec_surge_decoders_mpeg_NaluType_arrayBHandler")]
		protected override unsafe global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment NaluSegment (global::CO.Garrotec.Surge.Decoders.Mpeg.INaluType naluType, byte[] payload)
		{
			global::System.IntPtr native_payload;
			// The payload is copied into a Java array before the call and back afterwards, as in
			// GetNaluType.
			native_payload = global::Android.Runtime.JNIEnv.NewArray (payload);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// The type goes as its Java handle, or as a null reference when naluType is null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((naluType == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) (naluType)).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_payload);
			global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeAbstractObjectMethod ("naluSegment.(Lco/garrotec/surge/decoders/mpeg/NaluType;[B)Lco/garrotec/surge/decoders/mpeg/NaluSegment;", this, __args);
				// Wraps the returned Java segment as a managed NaluSegment. Because NaluSegment is
				// abstract, the runtime can supply NaluSegmentInvoker as the concrete wrapper.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// A Java array exists only when payload was non-null, so only then is it copied
				// back and freed.
				if (payload != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_payload, payload);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_payload);
				}
				global::System.GC.KeepAlive (naluType);
				global::System.GC.KeepAlive (payload);
			}
		}

	}
}
