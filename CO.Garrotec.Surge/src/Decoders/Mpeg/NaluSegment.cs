/*
 * Binds the Java NaluSegment class, which holds a NALU's type and raw bytes, so managed code can
 * read and write them and managed subclasses can supply IsParameterSet. Calls go both ways.
 * Managed reads of Payload, GetPayload, PayloadLength and MagicHeaderLength call into Java. Java
 * calls to isParameterSet() and getType() on a managed subclass come back through the static n_
 * callbacks, whose delegates are built once and cached. NaluSegmentInvoker is a concrete subclass
 * that forwards IsParameterSet to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Decoders.Mpeg {

	/// <summary>A portion of the stream that makes up a single NALU is represented
	///  by the <code>NaluSegment</code> class.</summary>
	/// <remarks> <para>This class holds the type of the NALU, the
	///  header length and the payload of the segment. The header length is the number of
	///  bytes in the NALU header. The payload is the raw data of the NALU.</para></remarks>
	[global::Android.Runtime.Register ("co/garrotec/surge/decoders/mpeg/NaluSegment", DoNotGenerateAcw=true)]
	public abstract partial class NaluSegment : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg']/class[@name='NaluSegment']/field[@name='payload']"
		[Register ("payload")]
		public global::System.Collections.Generic.IList<byte> Payload {
			// Reads the Java field payload directly through JNI field access, not through
			// getPayload().
			get {
				const string __id = "payload.[B";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Wraps the returned Java byte array as an IList<byte>, taking over the local
				// reference. A null field gives null.
				return global::Android.Runtime.JavaArray<byte>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "payload.[B";

				// Turns the managed list into a Java byte array local reference, which SetValue
				// stores in the field. The temporary reference is freed afterwards, while the
				// field keeps the array.
				IntPtr native_value = global::Android.Runtime.JavaArray<byte>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Peer table keyed on the Java NaluSegment class. The fields and methods below are looked
		/// up through it by name and signature, for example payload.[B for the byte-array field.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/decoders/mpeg/NaluSegment", typeof (NaluSegment));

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
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java segment. Being protected, it can be called only from subclasses
		/// such as NaluSegmentInvoker.
		/// </summary>
		protected NaluSegment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches the delegate that Java's isParameterSet() calls land on. It is built on first
		/// request.
		/// </summary>
		static Delegate? cb_isParameterSet_IsParameterSet_Z;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on IsParameterSet names this method, and the runtime looks it up
		/// by that name when it registers native methods for a managed subclass.
		/// </summary>
		static Delegate GetIsParameterSetHandler ()
		{
			// Creates the wrapper delegate once. CreateDelegate adds the runtime's exception
			// marshalling around n_IsParameterSet.
			if (cb_isParameterSet_IsParameterSet_Z == null)
				cb_isParameterSet_IsParameterSet_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsParameterSet);
			return cb_isParameterSet_IsParameterSet_Z;
		}

		/// <summary>
		/// Entry point from Java: finds the managed peer for the Java this reference and returns
		/// its IsParameterSet.
		/// </summary>
		static bool n_IsParameterSet (IntPtr jnienv, IntPtr native__this)
		{
			// Uses DoNotTransfer because the this reference belongs to the calling JNI frame and
			// must not be released here.
			global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsParameterSet;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg']/class[@name='NaluSegment']/method[@name='isParameterSet' and count(parameter)=0]"
		protected abstract bool IsParameterSet {
			// Abstract here, so a managed subclass must supply it. Java reaches that
			// implementation through GetIsParameterSetHandler.
			[Register ("isParameterSet", "()Z", "GetIsParameterSetHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg']/class[@name='NaluSegment']/method[@name='getMagicHeaderLength' and count(parameter)=0]"
		protected unsafe int MagicHeaderLength {
			// Both accessors call Java nonvirtually, so they reach the methods declared on
			// NaluSegment's Java class.
			[Register ("getMagicHeaderLength", "()I", "")]
			get {
				const string __id = "getMagicHeaderLength.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setMagicHeaderLength", "(I)V", "")]
			set {
				const string __id = "setMagicHeaderLength.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg']/class[@name='NaluSegment']/method[@name='getPayloadLength' and count(parameter)=0]"
		public unsafe int PayloadLength {
			// Read-only, because Java exposes getPayloadLength() with no setter. The length comes
			// from the Java method, not from the managed Payload list.
			[Register ("getPayloadLength", "()I", "")]
			get {
				const string __id = "getPayloadLength.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Uses the same cached-delegate scheme for Java calls to getType().
		/// </summary>
		static Delegate? cb_getType_GetType_Lco_garrotec_surge_decoders_mpeg_NaluType_;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType_GetType_Lco_garrotec_surge_decoders_mpeg_NaluType_ == null)
				cb_getType_GetType_Lco_garrotec_surge_decoders_mpeg_NaluType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType_GetType_Lco_garrotec_surge_decoders_mpeg_NaluType_;
		}

		/// <summary>
		/// Java-side getType() calls on a managed subclass land here.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference to the type's Java object, which the JNI caller then
			// owns. A null Type becomes a null reference.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg']/class[@name='NaluSegment']/method[@name='getType' and count(parameter)=0]"
		public virtual unsafe global::CO.Garrotec.Surge.Decoders.Mpeg.INaluType Type {
			// The Register connector lets Java reach a managed override of Type, while the getter
			// below invokes Java virtually.
			[Register ("getType", "()Lco/garrotec/surge/decoders/mpeg/NaluType;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Lco/garrotec/surge/decoders/mpeg/NaluType;";
				// Dispatches on the Java object, unless this instance is a managed subclass. In
				// that case it calls NaluSegment's Java implementation directly, so a managed
				// override that calls base.Type does not loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.INaluType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg']/class[@name='NaluSegment']/method[@name='getPayload' and count(parameter)=0]"
		[Register ("getPayload", "()[B", "")]
		public unsafe byte[] GetPayload ()
		{
			// Calls the getter method, unlike the Payload property, which reads the field
			// directly.
			const string __id = "getPayload.()[B";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Copies the returned Java array into a new managed byte[] and releases the local
			// reference, so later changes to this array don't reach Java.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg']/class[@name='NaluSegment']/constructor[@name='NaluSegment' and count(parameter)=1 and parameter[1][@type='co.garrotec.surge.decoders.mpeg.NaluType']]"
		[Register (".ctor", "(Lco/garrotec/surge/decoders/mpeg/NaluType;)V", "")]
		public unsafe NaluSegment (global::CO.Garrotec.Surge.Decoders.Mpeg.INaluType? type) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached to this wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null type goes as a null Java reference.
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (type)).Handle);
				const string __id = "(Lco/garrotec/surge/decoders/mpeg/NaluType;)V";
				// Obtains the Java object, attaches it, then completes the constructor, in that
				// order.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (type);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg']/class[@name='NaluSegment']/method[@name='setPayload' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("setPayload", "([B)V", "")]
		public unsafe void SetPayload (byte[]? value)
		{
			// Writes through setPayload() rather than the field, so the Java setter's own code
			// runs.
			const string __id = "setPayload.([B)V";
			// Copies value into a new Java array. A null value yields a null reference and skips
			// the copy-back below.
			IntPtr native_value = JNIEnv.NewArray (value);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				if (value != null) {
					// After the call, copies the Java array back into value so it holds the bytes
					// Java left there, then frees the temporary reference.
					JNIEnv.CopyArray (native_value, value);
					JNIEnv.DeleteLocalRef (native_value);
				}
				global::System.GC.KeepAlive (value);
			}
		}

	}

	[global::Android.Runtime.Register ("co/garrotec/surge/decoders/mpeg/NaluSegment", DoNotGenerateAcw=true)]
	internal partial class NaluSegmentInvoker : global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment {

		/// <summary>
		/// Concrete wrapper the runtime can create for a Java NaluSegment, since the base type is
		/// abstract. It takes over or borrows the reference according to transfer.
		/// </summary>
		public NaluSegmentInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Its own peer table, so the abstract lookup below resolves against the Java NaluSegment
		/// class.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("co/garrotec/surge/decoders/mpeg/NaluSegment", typeof (NaluSegmentInvoker));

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

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg']/class[@name='NaluSegment']/method[@name='isParameterSet' and count(parameter)=0]"
		protected override unsafe bool IsParameterSet {
			[global::Android.Runtime.Register ("isParameterSet", "()Z", "GetIsParameterSetHandler")]
			get {
				const string __id = "isParameterSet.()Z";
				// Makes a virtual call to the Java isParameterSet(), so the Java object's class
				// gives the answer.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

	}
}
