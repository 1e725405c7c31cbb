/*
 * Wraps the Java parser that turns raw bytes into typed NAL unit segments. Two hooks do the work:
 * GetNaluType reads a type from a byte stream and a magic-byte header, and NaluSegment pairs a
 * type with a payload. Each byte array is copied into a new Java array for the call and copied
 * back after it, so any change the Java side makes shows up in the caller's array. Both hooks are
 * call-only, with no callback path.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Decoders.Mpeg.H264.Nalu {
	// Metadata.xml XPath class reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h264.nalu']/class[@name='H264NaluParser']"
	[global::Android.Runtime.Register ("co/garrotec/surge/decoders/mpeg/h264/nalu/H264NaluParser", DoNotGenerateAcw=true)]
	public sealed partial class H264NaluParser : global::CO.Garrotec.Surge.Decoders.Mpeg.NaluParser {
		/// <summary>
		/// Member table for the Java parser class, used by the constructor and both parsing calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/decoders/mpeg/h264/nalu/H264NaluParser", typeof (H264NaluParser));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
#pragma warning disable 1591

		internal H264NaluParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe H264NaluParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The no-argument Java constructor takes no argument buffer, so null is passed for
			// both the start and the finish steps.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("getNaluType", "([BLco/garrotec/surge/decoders/mpeg/NaluParser$NaluMagicByteHeader;)Lco/garrotec/surge/decoders/mpeg/NaluType;", "")]
		protected unsafe override global::CO.Garrotec.Surge.Decoders.Mpeg.INaluType GetNaluType (byte[] stream, global::CO.Garrotec.Surge.Decoders.Mpeg.NaluParser.NaluMagicByteHeader? header)
		{
			const string __id = "getNaluType.([BLco/garrotec/surge/decoders/mpeg/NaluParser$NaluMagicByteHeader;)Lco/garrotec/surge/decoders/mpeg/NaluType;";
			// Copies the managed stream into a new Java byte array that this method owns until the
			// finally block.
			IntPtr native_stream = JNIEnv.NewArray (stream);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_stream);
				__args [1] = new JniArgumentValue ((header == null) ? IntPtr.Zero : ((global::Java.Lang.Object) header).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Java returns the NaluType interface, which surfaces as INaluType; the wrapper
				// takes ownership of the returned local reference.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.INaluType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// The copy-back and delete run only for a non-null array, since otherwise there is
				// no managed array to refresh. The copy-back comes before the delete because it
				// reads from the Java array.
				if (stream != null) {
					JNIEnv.CopyArray (native_stream, stream);
					JNIEnv.DeleteLocalRef (native_stream);
				}
				global::System.GC.KeepAlive (stream);
				global::System.GC.KeepAlive (header);
			}
		}

		[Register ("naluSegment", "(Lco/garrotec/surge/decoders/mpeg/NaluType;[B)Lco/garrotec/surge/decoders/mpeg/NaluSegment;", "")]
		protected unsafe override global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment NaluSegment (global::CO.Garrotec.Surge.Decoders.Mpeg.INaluType? naluType, byte[] payload)
		{
			const string __id = "naluSegment.(Lco/garrotec/surge/decoders/mpeg/NaluType;[B)Lco/garrotec/surge/decoders/mpeg/NaluSegment;";
			IntPtr native_payload = JNIEnv.NewArray (payload);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The cast to object makes the null check test the interface reference itself,
				// before it is cast to a Java object to read its handle.
				__args [0] = new JniArgumentValue ((((object) naluType) == null) ? IntPtr.Zero : ((global::Java.Lang.Object) naluType).Handle);
				__args [1] = new JniArgumentValue (native_payload);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The segment Java returns is wrapped as the base NaluSegment type, and the
				// wrapper owns the local reference.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				if (payload != null) {
					// Writes any bytes Java changed back into the caller's payload, then frees the
					// temporary Java array.
					JNIEnv.CopyArray (native_payload, payload);
					JNIEnv.DeleteLocalRef (native_payload);
				}
				global::System.GC.KeepAlive (naluType);
				global::System.GC.KeepAlive (payload);
			}
		}

	}
}
