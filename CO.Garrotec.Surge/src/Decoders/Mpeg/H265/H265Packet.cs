/*
 * Wraps a Java H.265 packet that pairs one NALU segment with a presentation time, and optionally
 * flags, so .NET code can create one and query it. The constructors pass the segment handle and a
 * 64-bit time to the Java constructor. The IsKeyFrame and IsParameterSet getters then ask the Java
 * object for the answer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Decoders.Mpeg.H265 {

	/// <summary> <para>This is a serialization of an H.265 packet - it contains a single
	/// NALU + presentation time (PTS). </para></summary>
	[global::Android.Runtime.Register ("co/garrotec/surge/decoders/mpeg/h265/H265Packet", DoNotGenerateAcw=true)]
	public sealed partial class H265Packet : global::CO.Garrotec.Surge.Decoders.Mpeg.MpegPacket {
		/// <summary>
		/// Peer table that binds this type to the Java packet class. The constructor and getter
		/// signatures below are resolved through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/decoders/mpeg/h265/H265Packet", typeof (H265Packet));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java packet reference, such as one returned from a Java call, and
		/// transfer decides who releases it.
		/// </summary>
		internal H265Packet (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265']/class[@name='H265Packet']/constructor[@name='H265Packet' and count(parameter)=2 and parameter[1][@type='co.garrotec.surge.decoders.mpeg.h265.nalu.H265NaluSegment'] and parameter[2][@type='long']]"
		[Register (".ctor", "(Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluSegment;J)V", "")]
		public unsafe H265Packet (global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluSegment naluSegment, long presentationTime) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [2];
				// A null segment is sent as a null Java reference, and the Java constructor
				// decides whether that is accepted.
				__args [0] = new JniArgumentValue ((naluSegment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (naluSegment)).Handle);
				// presentationTime goes as a Java long (signature J), so the full 64-bit range
				// reaches Java.
				__args [1] = new JniArgumentValue (presentationTime);
				var __id = "(Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluSegment;J)V";
				// StartCreateInstance, SetHandle and FinishCreateInstance must run in this order:
				// obtain the Java object, attach it to this wrapper, then complete the constructor
				// call.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the segment wrapper alive until Java has finished using its handle.
				global::System.GC.KeepAlive (naluSegment);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265']/class[@name='H265Packet']/constructor[@name='H265Packet' and count(parameter)=3 and parameter[1][@type='co.garrotec.surge.decoders.mpeg.h265.nalu.H265NaluSegment'] and parameter[2][@type='long'] and parameter[3][@type='int']]"
		[Register (".ctor", "(Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluSegment;JI)V", "")]
		public unsafe H265Packet (global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluSegment segment, long presentationTime, int flags) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((segment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (segment)).Handle);
				__args [1] = new JniArgumentValue (presentationTime);
				// flags is passed unchanged as a Java int (signature I), matching the third
				// parameter in the signature string below.
				__args [2] = new JniArgumentValue (flags);
				var __id = "(Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluSegment;JI)V";
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the segment wrapper alive until Java has finished using its handle.
				global::System.GC.KeepAlive (segment);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265']/class[@name='H265Packet']/method[@name='isKeyFrame' and count(parameter)=0]"
		public override unsafe bool IsKeyFrame {
			// Registered on the getter because Java exposes it as isKeyFrame(). The call
			// dispatches virtually, so the Java object gives the answer.
			[Register ("isKeyFrame", "()Z", "")]
			get {
				const string __id = "isKeyFrame.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265']/class[@name='H265Packet']/method[@name='isParameterSet' and count(parameter)=0]"
		public override unsafe bool IsParameterSet {
			// Follows the same pattern for isParameterSet(). Nothing is cached on the managed
			// side, so each read is a fresh JNI call.
			[Register ("isParameterSet", "()Z", "")]
			get {
				const string __id = "isParameterSet.()Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

	}
}
