/*
 * Exposes the Java enum co.garrotec.surge.decoders.h264.nalu.NaluType as a managed Java.Lang.Enum
 * subclass. Each constant property fetches its Java static field through GetField every time it is
 * accessed, so each read crosses JNI. GetTypeFromCode passes an integer to a Java static method
 * that chooses the constant. Description reads a string from the constant's own Java object.
 * ValueOf and Values use the enum's built-in static methods. Every call is resolved through the
 * shared _members table by a name-plus-signature key, and each local reference that comes back is
 * handed to the managed side with TransferLocalRef so that it is released once.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Decoders.H264.Nalu {
	[Register ("co/garrotec/surge/decoders/h264/nalu/NaluType", DoNotGenerateAcw = true)]
	public sealed class NaluType : Java.Lang.Enum {
		/// <summary>
		/// Appended to a constant name to form the field key that JniPeerMembers expects. For
		/// example, "SPS" becomes "SPS.Lco/garrotec/surge/decoders/h264/nalu/NaluType;".
		/// </summary>
		const string FieldSignature = ".Lco/garrotec/surge/decoders/h264/nalu/NaluType;";

		/// <summary>
		/// The single lookup table for this Java class. Static fields, static methods and the
		/// getDescription instance method are all resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/decoders/h264/nalu/NaluType", typeof (NaluType));

		/// <summary>
		/// Shared by every constant property below. It joins the name to FieldSignature and wraps
		/// the result, giving the wrapper ownership of the local reference.
		/// </summary>
		static NaluType GetField (string name)
		{
			return Java.Lang.Object.GetObject<NaluType> (_members.StaticFields.GetObjectValue (name + FieldSignature).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Each property passes its Java constant name exactly as written in its Register
		/// attribute; the string must match the Java field name, or the lookup fails.
		/// </summary>
		[Register ("ACC_DELIM")]
		public static NaluType AccDelim {
			get { return GetField ("ACC_DELIM"); }
		}

		[Register ("CODED_SILCE_NON_IDR")]
		public static NaluType CodedSilceNonIdr {
			get { return GetField ("CODED_SILCE_NON_IDR"); }
		}

		[Register ("CODED_SLICE_AUX")]
		public static NaluType CodedSliceAux {
			get { return GetField ("CODED_SLICE_AUX"); }
		}

		[Register ("CODED_SLICE_DATA_PART_A")]
		public static NaluType CodedSliceDataPartA {
			get { return GetField ("CODED_SLICE_DATA_PART_A"); }
		}

		[Register ("CODED_SLICE_DATA_PART_B")]
		public static NaluType CodedSliceDataPartB {
			get { return GetField ("CODED_SLICE_DATA_PART_B"); }
		}

		[Register ("CODED_SLICE_DATA_PART_C")]
		public static NaluType CodedSliceDataPartC {
			get { return GetField ("CODED_SLICE_DATA_PART_C"); }
		}

		[Register ("CODED_SLICE_EXT_20")]
		public static NaluType CodedSliceExt20 {
			get { return GetField ("CODED_SLICE_EXT_20"); }
		}

		[Register ("CODED_SLICE_EXT_21")]
		public static NaluType CodedSliceExt21 {
			get { return GetField ("CODED_SLICE_EXT_21"); }
		}

		[Register ("CODED_SLICE_IDR")]
		public static NaluType CodedSliceIdr {
			get { return GetField ("CODED_SLICE_IDR"); }
		}

		[Register ("END_SEQ")]
		public static NaluType EndSeq {
			get { return GetField ("END_SEQ"); }
		}

		[Register ("END_STREAM")]
		public static NaluType EndStream {
			get { return GetField ("END_STREAM"); }
		}

		[Register ("FILLER")]
		public static NaluType Filler {
			get { return GetField ("FILLER"); }
		}

		[Register ("FU_A")]
		public static NaluType FuA {
			get { return GetField ("FU_A"); }
		}

		[Register ("FU_B")]
		public static NaluType FuB {
			get { return GetField ("FU_B"); }
		}

		[Register ("MTAP16")]
		public static NaluType Mtap16 {
			get { return GetField ("MTAP16"); }
		}

		[Register ("MTAP24")]
		public static NaluType Mtap24 {
			get { return GetField ("MTAP24"); }
		}

		[Register ("PPS")]
		public static NaluType Pps {
			get { return GetField ("PPS"); }
		}

		[Register ("PREFIX")]
		public static NaluType Prefix {
			get { return GetField ("PREFIX"); }
		}

		[Register ("RESERVED_16")]
		public static NaluType Reserved16 {
			get { return GetField ("RESERVED_16"); }
		}

		[Register ("RESERVED_17")]
		public static NaluType Reserved17 {
			get { return GetField ("RESERVED_17"); }
		}

		[Register ("RESERVED_18")]
		public static NaluType Reserved18 {
			get { return GetField ("RESERVED_18"); }
		}

		[Register ("RESERVED_22")]
		public static NaluType Reserved22 {
			get { return GetField ("RESERVED_22"); }
		}

		[Register ("RESERVED_23")]
		public static NaluType Reserved23 {
			get { return GetField ("RESERVED_23"); }
		}

		[Register ("SPS")]
		public static NaluType Sps {
			get { return GetField ("SPS"); }
		}

		[Register ("SPS_EXT")]
		public static NaluType SpsExt {
			get { return GetField ("SPS_EXT"); }
		}

		[Register ("STAP_A")]
		public static NaluType StapA {
			get { return GetField ("STAP_A"); }
		}

		[Register ("STAP_B")]
		public static NaluType StapB {
			get { return GetField ("STAP_B"); }
		}

		[Register ("SUBSET_SPS")]
		public static NaluType SubsetSps {
			get { return GetField ("SUBSET_SPS"); }
		}

		[Register ("SUPP_ENHANCEMENT")]
		public static NaluType SuppEnhancement {
			get { return GetField ("SUPP_ENHANCEMENT"); }
		}

		[Register ("UNSPECIFIED")]
		public static NaluType Unspecified {
			get { return GetField ("UNSPECIFIED"); }
		}

		[Register ("UNSPECIFIED_30")]
		public static NaluType Unspecified30 {
			get { return GetField ("UNSPECIFIED_30"); }
		}

		[Register ("UNSPECIFIED_31")]
		public static NaluType Unspecified31 {
			get { return GetField ("UNSPECIFIED_31"); }
		}

		/// <summary>
		/// Handle of the Java class itself, open to other code in this assembly without needing an
		/// instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike the interface invoker, this returns the class handle from _members, because every
		/// constant shares one known Java class.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when wrapping an existing Java NaluType; transfer tells the base
		/// class whether the wrapper owns the reference.
		/// </summary>
		internal NaluType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public unsafe string Description {
			[Register ("getDescription", "()Ljava/lang/String;", "")]
			get {
				// InvokeAbstractObjectMethod makes a virtual call on this constant's Java object,
				// so a constant whose Java body overrides getDescription returns its own text.
				var result = _members.InstanceMethods.InvokeAbstractObjectMethod ("getDescription.()Ljava/lang/String;", this, null);
				// GetString converts the Java string and frees its local reference because of
				// TransferLocalRef.
				return JNIEnv.GetString (result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Which constant a code maps to is decided entirely by the Java method. If Java returns
		/// null, GetObject on a zero handle yields null here.
		/// </summary>
		[Register ("getTypeFromCode", "(I)Lco/garrotec/surge/decoders/h264/nalu/NaluType;", "")]
		public static unsafe NaluType GetTypeFromCode (int code)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue [1];
			// The code is passed as a JNI int, so it keeps its full 32-bit value with no narrowing
			// on the way to Java.
			args [0] = new JniArgumentValue (code);
			var result = _members.StaticMethods.InvokeObjectMethod ("getTypeFromCode.(I)Lco/garrotec/surge/decoders/h264/nalu/NaluType;", args);
			return Java.Lang.Object.GetObject<NaluType> (result.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("valueOf", "(Ljava/lang/String;)Lco/garrotec/surge/decoders/h264/nalu/NaluType;", "")]
		public static unsafe NaluType ValueOf (string name)
		{
			// The Java copy of the name is a local reference owned by this method; the finally
			// block frees it even when Java throws for a name that matches no constant.
			IntPtr nativeName = JNIEnv.NewString (name);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue [1];
				args [0] = new JniArgumentValue (nativeName);
				var result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lco/garrotec/surge/decoders/h264/nalu/NaluType;", args);
				return Java.Lang.Object.GetObject<NaluType> (result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (nativeName);
			}
		}

		[Register ("values", "()[Lco/garrotec/surge/decoders/h264/nalu/NaluType;", "")]
		public static unsafe NaluType[] Values ()
		{
			var result = _members.StaticMethods.InvokeObjectMethod ("values.()[Lco/garrotec/surge/decoders/h264/nalu/NaluType;", null);
			// GetArray builds a managed NaluType array from the Java array and, because of
			// TransferLocalRef, takes over and frees its local reference.
			return (NaluType[]) JNIEnv.GetArray (result.Handle, JniHandleOwnership.TransferLocalRef, typeof (NaluType));
		}
	}
}
