/*
 * Wraps a Java packet that pairs a NaluSegment with a long, exposing three boolean checks as
 * virtual properties and three Java fields as read-write properties. The boolean getters call Java
 * methods, and each one has a static handler so that Java calls can reach a managed override. The
 * field properties read and write Java fields directly by name and JNI type, with no Java method
 * in between. Object-valued fields pass through local JNI references that are either taken over by
 * the returned wrapper or deleted after the write.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Decoders.H264
{
	[global::Android.Runtime.Register ("co/garrotec/surge/decoders/h264/H264Packet", DoNotGenerateAcw=true)]
	public class H264Packet : global::Java.Lang.Object
	{
		/// <summary>
		/// All method and field lookups for this Java class are resolved through this table;
		/// class_ref exposes the Java class handle it holds.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("co/garrotec/surge/decoders/h264/H264Packet", typeof (H264Packet));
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

		/// <summary>
		/// Wraps a Java packet that already exists, without running a Java constructor.
		/// </summary>
		protected H264Packet (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) 
		{
		}

		/// <summary>
		/// Holds the delegate that lets Java invoke a managed override of IsKeyFrame; it is built
		/// on first request.
		/// </summary>
		static Delegate cb_isKeyFrame;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate only while the cache field is null, so later requests return the
		/// same cached delegate.
		/// </summary>
		static Delegate GetIsKeyFrameHandler ()
		{
			if (cb_isKeyFrame == null)
				cb_isKeyFrame = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsKeyFrame);
			return cb_isKeyFrame;
		}

		/// <summary>
		/// Java-side entry point: finds the managed peer for the Java this without taking ownership
		/// of its reference (DoNotTransfer), then returns that peer's IsKeyFrame.
		/// </summary>
		static bool n_IsKeyFrame (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Decoders.H264.H264Packet __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H264.H264Packet> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsKeyFrame;
		}
#pragma warning restore 0169

		public virtual bool IsKeyFrame {
			[global::Android.Runtime.Register ("isKeyFrame", "()Z", "GetIsKeyFrameHandler")]
			get {
				const string __id = "isKeyFrame.()Z";
				try {
					// Calls Java isKeyFrame, signature ()Z, with no arguments (null argument
					// pointer) and returns the boolean it produces.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_isPictureParameterSet;
#pragma warning disable 0169
		static Delegate GetIsPictureParameterSetHandler ()
		{
			if (cb_isPictureParameterSet == null)
				cb_isPictureParameterSet = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPictureParameterSet);
			return cb_isPictureParameterSet;
		}

		/// <summary>
		/// Same route as n_IsKeyFrame, but reads IsPictureParameterSet.
		/// </summary>
		static bool n_IsPictureParameterSet (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Decoders.H264.H264Packet __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H264.H264Packet> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsPictureParameterSet;
		}
#pragma warning restore 0169

		public virtual bool IsPictureParameterSet {
			[global::Android.Runtime.Register ("isPictureParameterSet", "()Z", "GetIsPictureParameterSetHandler")]
			get {
				const string __id = "isPictureParameterSet.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_isSequenceParameterSet;
#pragma warning disable 0169
		static Delegate GetIsSequenceParameterSetHandler ()
		{
			if (cb_isSequenceParameterSet == null)
				cb_isSequenceParameterSet = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSequenceParameterSet);
			return cb_isSequenceParameterSet;
		}

		static bool n_IsSequenceParameterSet (IntPtr jnienv, IntPtr native__this)
		{
			// Same peer lookup as the other handlers, this time for isSequenceParameterSet.
			global::CO.Garrotec.Surge.Decoders.H264.H264Packet __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H264.H264Packet> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.IsSequenceParameterSet;
		}
#pragma warning restore 0169

		public virtual bool IsSequenceParameterSet {
			[global::Android.Runtime.Register ("isSequenceParameterSet", "()Z", "GetIsSequenceParameterSetHandler")]
			get {
				const string __id = "isSequenceParameterSet.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register (".ctor", "(Lco/garrotec/surge/decoders/h264/nalu/NaluSegment;J)V", "")]
		public unsafe H264Packet (global::CO.Garrotec.Surge.Decoders.H264.Nalu.NaluSegment p0, long p1) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already attached, and running creation
			// again would make a second one, so the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null segment becomes a null Java reference; p1 is passed as a JNI long (J).
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				// Creation is split into two steps with SetHandle between them, so this managed
				// object is bound to the new Java instance before FinishCreateInstance runs the
				// Java constructor with the same two arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lco/garrotec/surge/decoders/h264/nalu/NaluSegment;J)V", ((object) this).GetType (), __args);
				// TransferLocalRef hands the local reference from the first step to this object,
				// which then owns it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lco/garrotec/surge/decoders/h264/nalu/NaluSegment;J)V", this, __args);
			} finally {
				// Keeps the segment reachable until the Java constructor has used its handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("presentationTime")]
		public long PresentationTime {
			get {
				// The field id is the Java field name plus J, the JNI code for long; both the
				// getter and the setter touch the field directly.
				const string __id = "presentationTime.J";
				try {
					return _members.InstanceFields.GetInt64Value (__id, this);
				} finally {
				}
			}
			set {
				const string __id = "presentationTime.J";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("segment")]
		public global::CO.Garrotec.Surge.Decoders.H264.Nalu.NaluSegment Segment {
			get {
				const string __id = "segment.Lco/garrotec/surge/decoders/h264/nalu/NaluSegment;";
				try {
					// GetObjectValue returns a local reference that GetObject takes over via
					// TransferLocalRef; a null field gives a null Segment.
					return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H264.Nalu.NaluSegment> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "segment.Lco/garrotec/surge/decoders/h264/nalu/NaluSegment;";
				// The value is turned into a new local reference (null stays a null reference),
				// which is deleted in finally after the write, even if SetValue throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("timestamp")]
		public global::Java.Util.Date Timestamp {
			get {
				const string __id = "timestamp.Ljava/util/Date;";
				try {
					// Reads the java.util.Date field the same way Segment is read, taking over the
					// returned local reference.
					return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			set {
				const string __id = "timestamp.Ljava/util/Date;";
				// Uses the same local-reference pattern as the Segment setter: create, store, then
				// always delete.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
