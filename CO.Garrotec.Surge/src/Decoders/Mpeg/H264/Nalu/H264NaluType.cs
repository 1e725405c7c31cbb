/*
 * Presents the Java enum of H.264 NAL unit types to .NET as static properties and lookups. Each
 * constant property reads the matching static field of the Java class through GetConstant on every
 * access. The methods convert between constants, their names, integer codes and the full list by
 * calling Java static methods. Returned Java references become managed wrappers that take over
 * their local references.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Decoders.Mpeg.H264.Nalu;

[Register("co/garrotec/surge/decoders/mpeg/h264/nalu/H264NaluType", DoNotGenerateAcw = true)]
public sealed partial class H264NaluType : Java.Lang.Enum, INaluType
{
	/// <summary>
	/// Descriptor of the Java enum type. It is appended to field and method names to build the
	/// "name.descriptor" keys used for lookups.
	/// </summary>
	const string JniTypeSignature = "Lco/garrotec/surge/decoders/mpeg/h264/nalu/H264NaluType;";

	static readonly JniPeerMembers _members = new XAPeerMembers("co/garrotec/surge/decoders/mpeg/h264/nalu/H264NaluType", typeof(H264NaluType));

	/// <summary>
	/// Builds a key such as "SPS." plus the type descriptor and reads that static field. A name the
	/// Java class lacks makes the lookup fail at run time.
	/// </summary>
	static H264NaluType GetConstant(string fieldName)
	{
		var value = _members.StaticFields.GetObjectValue(fieldName + "." + JniTypeSignature);
		return Java.Lang.Object.GetObject<H264NaluType>(value.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Each registered name is used as the lookup key exactly as written, so it must match the Java
	/// field name character for character. Nothing is cached, so every property read is a new JNI
	/// call; store the result if it is used in a loop.
	/// </summary>
	[Register("ACC_DELIM")]
	public static H264NaluType AccDelim => GetConstant("ACC_DELIM");

	[Register("CODED_SILCE_NON_IDR")]
	public static H264NaluType CodedSilceNonIdr => GetConstant("CODED_SILCE_NON_IDR");

	[Register("CODED_SLICE_AUX")]
	public static H264NaluType CodedSliceAux => GetConstant("CODED_SLICE_AUX");

	[Register("CODED_SLICE_DATA_PART_A")]
	public static H264NaluType CodedSliceDataPartA => GetConstant("CODED_SLICE_DATA_PART_A");

	[Register("CODED_SLICE_DATA_PART_B")]
	public static H264NaluType CodedSliceDataPartB => GetConstant("CODED_SLICE_DATA_PART_B");

	[Register("CODED_SLICE_DATA_PART_C")]
	public static H264NaluType CodedSliceDataPartC => GetConstant("CODED_SLICE_DATA_PART_C");

	[Register("CODED_SLICE_EXT_20")]
	public static H264NaluType CodedSliceExt20 => GetConstant("CODED_SLICE_EXT_20");

	[Register("CODED_SLICE_EXT_21")]
	public static H264NaluType CodedSliceExt21 => GetConstant("CODED_SLICE_EXT_21");

	[Register("CODED_SLICE_IDR")]
	public static H264NaluType CodedSliceIdr => GetConstant("CODED_SLICE_IDR");

	[Register("END_SEQ")]
	public static H264NaluType EndSeq => GetConstant("END_SEQ");

	[Register("END_STREAM")]
	public static H264NaluType EndStream => GetConstant("END_STREAM");

	[Register("FILLER")]
	public static H264NaluType Filler => GetConstant("FILLER");

	[Register("FU_A")]
	public static H264NaluType FuA => GetConstant("FU_A");

	[Register("FU_B")]
	public static H264NaluType FuB => GetConstant("FU_B");

	[Register("MTAP16")]
	public static H264NaluType Mtap16 => GetConstant("MTAP16");

	[Register("MTAP24")]
	public static H264NaluType Mtap24 => GetConstant("MTAP24");

	[Register("PPS")]
	public static H264NaluType Pps => GetConstant("PPS");

	[Register("PREFIX")]
	public static H264NaluType Prefix => GetConstant("PREFIX");

	[Register("RESERVED_16")]
	public static H264NaluType Reserved16 => GetConstant("RESERVED_16");

	[Register("RESERVED_17")]
	public static H264NaluType Reserved17 => GetConstant("RESERVED_17");

	[Register("RESERVED_18")]
	public static H264NaluType Reserved18 => GetConstant("RESERVED_18");

	[Register("RESERVED_22")]
	public static H264NaluType Reserved22 => GetConstant("RESERVED_22");

	[Register("RESERVED_23")]
	public static H264NaluType Reserved23 => GetConstant("RESERVED_23");

	[Register("SPS")]
	public static H264NaluType Sps => GetConstant("SPS");

	[Register("SPS_EXT")]
	public static H264NaluType SpsExt => GetConstant("SPS_EXT");

	[Register("STAP_A")]
	public static H264NaluType StapA => GetConstant("STAP_A");

	[Register("STAP_B")]
	public static H264NaluType StapB => GetConstant("STAP_B");

	[Register("SUBSET_SPS")]
	public static H264NaluType SubsetSps => GetConstant("SUBSET_SPS");

	[Register("SUPP_ENHANCEMENT")]
	public static H264NaluType SuppEnhancement => GetConstant("SUPP_ENHANCEMENT");

	[Register("UNSPECIFIED")]
	public static H264NaluType Unspecified => GetConstant("UNSPECIFIED");

	[Register("UNSPECIFIED_30")]
	public static H264NaluType Unspecified30 => GetConstant("UNSPECIFIED_30");

	[Register("UNSPECIFIED_31")]
	public static H264NaluType Unspecified31 => GetConstant("UNSPECIFIED_31");

	internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public override JniPeerMembers JniPeerMembers => _members;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override Type ThresholdType => _members.ManagedPeerType;

	/// <summary>
	/// Used by the runtime to wrap enum constants returned from Java; managed code creates no new
	/// constants.
	/// </summary>
	internal H264NaluType(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
	{
	}

	/// <summary>
	/// Read through a nonvirtual call to getDescription. JNIEnv.GetString turns the returned Java
	/// string into a .NET string and releases its local reference.
	/// </summary>
	public unsafe string Description
	{
		[Register("getDescription", "()Ljava/lang/String;", "")]
		get
		{
			var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getDescription.()Ljava/lang/String;", this, null);
			return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register("getTypeFromCode", "(I)Lco/garrotec/surge/decoders/mpeg/h264/nalu/H264NaluType;", "")]
	public static unsafe H264NaluType GetTypeFromCode(int rawType)
	{
		JniArgumentValue* args = stackalloc JniArgumentValue[1];
		args[0] = new JniArgumentValue(rawType);
		// Static form of the Companion's lookup: "getTypeFromCode.(I)" plus the type descriptor
		// names a method that takes one int and returns this enum.
		var result = _members.StaticMethods.InvokeObjectMethod("getTypeFromCode.(I)" + JniTypeSignature, args);
		return Java.Lang.Object.GetObject<H264NaluType>(result.Handle, JniHandleOwnership.TransferLocalRef);
	}

	[Register("valueOf", "(Ljava/lang/String;)Lco/garrotec/surge/decoders/mpeg/h264/nalu/H264NaluType;", "")]
	public static unsafe H264NaluType ValueOf(string value)
	{
		// Creates a Java string from the name. Its local reference is deleted in finally, whether
		// the lookup returns or throws.
		IntPtr nativeValue = JNIEnv.NewString(value);
		try
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(nativeValue);
			// Java's valueOf matches the Java constant names, such as "SPS", not the .NET property
			// names, such as "Sps"; an unknown name raises Java's IllegalArgumentException.
			var result = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)" + JniTypeSignature, args);
			return Java.Lang.Object.GetObject<H264NaluType>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}
		finally
		{
			JNIEnv.DeleteLocalRef(nativeValue);
		}
	}

	[Register("values", "()[Lco/garrotec/surge/decoders/mpeg/h264/nalu/H264NaluType;", "")]
	public static unsafe H264NaluType[] Values()
	{
		// The "[" makes the descriptor's return type an array of this enum. GetArray copies it
		// into a managed array of wrappers and takes over the array's local reference.
		var result = _members.StaticMethods.InvokeObjectMethod("values.()[" + JniTypeSignature, null);
		return (H264NaluType[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(H264NaluType));
	}
}
