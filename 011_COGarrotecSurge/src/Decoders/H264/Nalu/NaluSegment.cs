/*
 * Wraps a Java object that pairs a NaluType with a byte payload, which is read back through
 * PayloadLength, Type and GetPayload. Each getter calls the matching Java method, and each has a
 * cached handler so that Java can call a managed override instead. The constructor hands the
 * managed byte array to Java as a new Java array. After the Java constructor has run, it copies
 * that array's contents back into the managed array and then deletes the Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Decoders.H264.Nalu {

	[global::Android.Runtime.Register ("co/garrotec/surge/decoders/h264/nalu/NaluSegment", DoNotGenerateAcw=true)]
	public class NaluSegment : global::Java.Lang.Object {


		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("co/garrotec/surge/decoders/h264/nalu/NaluSegment", typeof (NaluSegment));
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

		protected NaluSegment (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) 
		{
		}

		static Delegate cb_getPayloadLength;
#pragma warning disable 0169
		static Delegate GetGetPayloadLengthHandler ()
		{
			if (cb_getPayloadLength == null)
				cb_getPayloadLength = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPayloadLength);
			return cb_getPayloadLength;
		}

		/// <summary>
		/// Java-side entry point: finds the managed peer without taking its reference and returns
		/// its PayloadLength as a JNI int.
		/// </summary>
		static int n_GetPayloadLength (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Decoders.H264.Nalu.NaluSegment __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H264.Nalu.NaluSegment> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.PayloadLength;
		}
#pragma warning restore 0169

		public virtual int PayloadLength {
			[global::Android.Runtime.Register ("getPayloadLength", "()I", "GetGetPayloadLengthHandler")]
			get {
				const string __id = "getPayloadLength.()I";
				try {
					// Calls getPayloadLength, signature ()I; the value comes from Java and is not
					// checked here against the array that GetPayload returns.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Decoders.H264.Nalu.NaluSegment __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H264.Nalu.NaluSegment> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Gives Java a new local reference to the managed Type result; a null Type becomes a
			// null reference.
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		public virtual global::CO.Garrotec.Surge.Decoders.H264.Nalu.NaluType Type {
			[global::Android.Runtime.Register ("getType", "()Lco/garrotec/surge/decoders/h264/nalu/NaluType;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Lco/garrotec/surge/decoders/h264/nalu/NaluType;";
				try {
					// GetObject takes over the local reference returned by getType, and a null
					// result gives a null Type.
					return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H264.Nalu.NaluType> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Lco/garrotec/surge/decoders/h264/nalu/NaluType;[B)V", "")]
		public unsafe NaluSegment (global::CO.Garrotec.Surge.Decoders.H264.Nalu.NaluType p0, byte[] p1) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Builds a Java byte array from p1 before the call; this local reference has to be
			// deleted afterwards, which the finally block does.
			IntPtr native_p1 = JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lco/garrotec/surge/decoders/h264/nalu/NaluType;[B)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lco/garrotec/surge/decoders/h264/nalu/NaluType;[B)V", this, __args);
			} finally {
				// CopyArray writes the Java array's contents back into p1, so any change the Java
				// constructor made shows in the caller's array; with a null p1 both the copy and
				// the delete are skipped.
				if (p1 != null) {
					JNIEnv.CopyArray (native_p1, p1);
					JNIEnv.DeleteLocalRef (native_p1);
				}
				global::System.GC.KeepAlive (p0);
				// Both arguments stay reachable until the Java constructor and the copy-back have
				// finished.
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate cb_getPayload;
#pragma warning disable 0169
		static Delegate GetGetPayloadHandler ()
		{
			if (cb_getPayload == null)
				cb_getPayload = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPayload);
			return cb_getPayload;
		}

		static IntPtr n_GetPayload (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Decoders.H264.Nalu.NaluSegment __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H264.Nalu.NaluSegment> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Turns the managed payload into a new Java byte array reference that is returned to
			// Java.
			return JNIEnv.NewArray (__this.GetPayload ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("getPayload", "()[B", "GetGetPayloadHandler")]
		public virtual unsafe byte[] GetPayload ()
		{
			const string __id = "getPayload.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray converts the returned Java byte[] into a managed byte[] and takes over
				// its local reference; every call goes back to Java for the payload.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

	}
}
