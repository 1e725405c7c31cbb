/*
 * Wraps a Java H.264 packet built from one H264NaluSegment and a 64-bit presentation time, and
 * reads back whether it is a key frame or a parameter set. The two queries carry an empty
 * connector in their Register attributes, so they only call into Java and offer no callback path.
 * The class is sealed, so no managed subclass can override them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Decoders.Mpeg.H264 {
	// Metadata.xml XPath class reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h264']/class[@name='H264Packet']"
	[global::Android.Runtime.Register ("co/garrotec/surge/decoders/mpeg/h264/H264Packet", DoNotGenerateAcw=true)]
	public sealed partial class H264Packet : global::CO.Garrotec.Surge.Decoders.Mpeg.MpegPacket {
		/// <summary>
		/// Member table for the Java packet class; every call below resolves its Java method
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/decoders/mpeg/h264/H264Packet", typeof (H264Packet));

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

		internal H264Packet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates the Java packet from a segment and a presentation time; a null segment is passed
		/// to Java as null.
		/// </summary>
		[Register (".ctor", "(Lco/garrotec/surge/decoders/mpeg/h264/nalu/H264NaluSegment;J)V", "")]
		public unsafe H264Packet (global::CO.Garrotec.Surge.Decoders.Mpeg.H264.Nalu.H264NaluSegment segment, long presentationTime) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((segment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) segment).Handle);
				// The presentation time is a 64-bit Java long here, matching the J in the
				// signature.
				__args [1] = new JniArgumentValue (presentationTime);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lco/garrotec/surge/decoders/mpeg/h264/nalu/H264NaluSegment;J)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lco/garrotec/surge/decoders/mpeg/h264/nalu/H264NaluSegment;J)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (segment);
			}
		}

		public override unsafe bool IsKeyFrame {
			[Register ("isKeyFrame", "()Z", "")]
			get {
				const string __id = "isKeyFrame.()Z";
			
				// An abstract-method invocation always dispatches virtually on the Java object,
				// which is enough here because the sealed class has no managed override to step
				// around.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public override unsafe bool IsParameterSet {
			[Register ("isParameterSet", "()Z", "")]
			get {
				const string __id = "isParameterSet.()Z";
			
				// Same call-only pattern as IsKeyFrame: no arguments, and Java's boolean is
				// returned as is.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

	}
}
