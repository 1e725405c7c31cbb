/*
 * Wraps a Java parser whose single method takes a ByteBuffer and returns a java.util.List, which
 * managed code sees as an IList. The public constructor creates a new Java parser. A cached static
 * handler lets Java calls to parseNaluSegments reach a managed override, and it turns the managed
 * list back into a Java list reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Decoders.H264.Nalu {

	[global::Android.Runtime.Register ("co/garrotec/surge/decoders/h264/nalu/NaluParser", DoNotGenerateAcw=true)]
	public class NaluParser : global::Java.Lang.Object {


		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("co/garrotec/surge/decoders/h264/nalu/NaluParser", typeof (NaluParser));
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected NaluParser (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe NaluParser () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java parser is already attached, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// The no-argument constructor has signature ()V and takes a null argument pointer; the
			// handle is bound before FinishCreateInstance so the managed object is tied to the
			// Java parser while it is constructed.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate cb_parseNaluSegments_Ljava_nio_ByteBuffer_;
#pragma warning disable 0169
		static Delegate GetParseNaluSegments_Ljava_nio_ByteBuffer_Handler ()
		{
			if (cb_parseNaluSegments_Ljava_nio_ByteBuffer_ == null)
				cb_parseNaluSegments_Ljava_nio_ByteBuffer_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParseNaluSegments_Ljava_nio_ByteBuffer_);
			return cb_parseNaluSegments_Ljava_nio_ByteBuffer_;
		}

		/// <summary>
		/// Java-side entry point: resolves both this and the ByteBuffer as peers without taking
		/// their references, calls the managed method, then turns the returned IList into a new
		/// local JNI list reference for Java to receive.
		/// </summary>
		static IntPtr n_ParseNaluSegments_Ljava_nio_ByteBuffer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::CO.Garrotec.Surge.Decoders.H264.Nalu.NaluParser __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H264.Nalu.NaluParser> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Java.Nio.ByteBuffer p0 = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList.ToLocalJniHandle (__this.ParseNaluSegments (p0));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("parseNaluSegments", "(Ljava/nio/ByteBuffer;)Ljava/util/List;", "GetParseNaluSegments_Ljava_nio_ByteBuffer_Handler")]
		public virtual unsafe global::System.Collections.IList ParseNaluSegments (global::Java.Nio.ByteBuffer p0)
		{
			const string __id = "parseNaluSegments.(Ljava/nio/ByteBuffer;)Ljava/util/List;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null buffer reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned IList wraps the Java list and takes over the local reference from
				// the call.
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the buffer reachable until Java has finished with its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
