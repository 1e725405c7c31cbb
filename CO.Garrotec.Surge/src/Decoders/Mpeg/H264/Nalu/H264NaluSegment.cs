/*
 * Wraps a Java NAL unit segment built from an H264NaluType and its bytes, and reads back whether
 * the segment is a parameter set. The constructor copies the managed bytes into a temporary Java
 * array and copies them back once Java returns, so the caller's array reflects any change Java
 * made during construction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Decoders.Mpeg.H264.Nalu {
	// Metadata.xml XPath class reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h264.nalu']/class[@name='H264NaluSegment']"
	[global::Android.Runtime.Register ("co/garrotec/surge/decoders/mpeg/h264/nalu/H264NaluSegment", DoNotGenerateAcw=true)]
	public sealed partial class H264NaluSegment : global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment {
		/// <summary>
		/// Member table for the Java segment class; both the constructor and IsParameterSet resolve
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/decoders/mpeg/h264/nalu/H264NaluSegment", typeof (H264NaluSegment));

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

		internal H264NaluSegment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates the Java segment; a null type is passed as a zero handle, which Java sees as
		/// null.
		/// </summary>
		[Register (".ctor", "(Lco/garrotec/surge/decoders/mpeg/h264/nalu/H264NaluType;[B)V", "")]
		public unsafe H264NaluSegment (global::CO.Garrotec.Surge.Decoders.Mpeg.H264.Nalu.H264NaluType type, byte[] bytes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Makes a temporary Java copy of the bytes that this constructor owns and deletes in
			// the finally block.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue (native_bytes);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lco/garrotec/surge/decoders/mpeg/h264/nalu/H264NaluType;[B)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lco/garrotec/surge/decoders/mpeg/h264/nalu/H264NaluType;[B)V", this, __args);
			} finally {
				if (bytes != null) {
					// Copies back before deleting, because the copy reads from the Java array;
					// both steps are skipped when bytes is null.
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (bytes);
			}
		}

		protected override unsafe bool IsParameterSet {
			[Register ("isParameterSet", "()Z", "")]
			get {
				const string __id = "isParameterSet.()Z";
			
				// Call-only query with an empty connector, dispatched virtually on the Java
				// object; its boolean result is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

	}
}
