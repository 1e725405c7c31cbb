/*
 * Exposes a Java enum to C# through JNI. Each static property reads one static field of the Java
 * enum class and wraps the reference it gets back as a managed H265NaluType. ValueOf and Values
 * call the enum's static valueOf and values methods. Every lookup goes through the shared _members
 * table, which is tied to the Java class name and built once when the type initializes, and each
 * call passes a "name.signature" string that must match the Java side exactly. The only
 * constructor is internal and adopts an existing Java handle. No constant is kept in a managed
 * field, so every read crosses into the Java runtime.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu {
	// Metadata.xml XPath class reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']"
	[global::Android.Runtime.Register ("co/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType", DoNotGenerateAcw=true)]
	public sealed class H265NaluType : global::Java.Lang.Enum, global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.INaluType {
		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='ACCESS_UNIT_DELIMITER']"
		[Register ("ACCESS_UNIT_DELIMITER")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType AccessUnitDelimiter {
			// Each read makes a fresh JNI static-field read, because nothing is stored on the
			// managed side. Code that tests the same constant many times in a loop pays for that
			// crossing on every pass, and it can keep the result in a local instead.
			get {
				// GetObjectValue takes "FIELD.descriptor". The part before the dot is the Java
				// field name, and the L...; part is the JNI type signature of the enum class, so a
				// typo in either makes the runtime field lookup fail. TransferLocalRef hands the
				// returned local reference to GetObject, which wraps it and takes over releasing
				// it, which is why no DeleteLocalRef appears here.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("ACCESS_UNIT_DELIMITER.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='CODED_SLICE_BLA']"
		[Register ("CODED_SLICE_BLA")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType CodedSliceBla {
			get {
				// This is the same read as AccessUnitDelimiter with only the field name changed.
				// The string must carry the Java name CODED_SLICE_BLA, not the C# name
				// CodedSliceBla. The C# name is formed by dropping underscores and title-casing
				// each word.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("CODED_SLICE_BLA.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='CODED_SLICE_BLANT']"
		[Register ("CODED_SLICE_BLANT")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType CodedSliceBlant {
			get {
				// CODED_SLICE_BLANT and CODED_SLICE_BLA are separate Java fields even though one
				// name starts with the other. The lookup matches the whole name before the dot, so
				// neither field can resolve to the other.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("CODED_SLICE_BLANT.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='CODED_SLICE_BLA_N_LP']"
		[Register ("CODED_SLICE_BLA_N_LP")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType CodedSliceBlaNLp {
			get {
				// Name mapping worked through: CODED_SLICE_BLA_N_LP splits into CODED, SLICE, BLA,
				// N and LP, giving CodedSliceBlaNLp. The single-letter N word keeps its own
				// capital.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("CODED_SLICE_BLA_N_LP.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='CODED_SLICE_CRA']"
		[Register ("CODED_SLICE_CRA")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType CodedSliceCra {
			get {
				// The Java field CODED_SLICE_CRA maps to CodedSliceCra. Only the first letter of
				// the three-letter word stays upper case on the C# side, while the lookup string
				// keeps it fully upper case.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("CODED_SLICE_CRA.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='CODED_SLICE_DLP']"
		[Register ("CODED_SLICE_DLP")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType CodedSliceDlp {
			get {
				// CODED_SLICE_DLP is read the same way. If this field were renamed on the Java
				// side, this string would have to change with it, because the name is resolved
				// only at run time.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("CODED_SLICE_DLP.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='CODED_SLICE_IDR']"
		[Register ("CODED_SLICE_IDR")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType CodedSliceIdr {
			get {
				// CodedSliceIdr and CodedSliceIdrNLp read two distinct Java fields.
				// ValueOf("CODED_SLICE_IDR") returns the same Java constant that this property
				// reads.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("CODED_SLICE_IDR.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='CODED_SLICE_IDR_N_LP']"
		[Register ("CODED_SLICE_IDR_N_LP")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType CodedSliceIdrNLp {
			get {
				// CODED_SLICE_IDR_N_LP follows the same split as the BLA_N_LP field above, giving
				// CodedSliceIdrNLp.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("CODED_SLICE_IDR_N_LP.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='CODED_SLICE_RADL_N']"
		[Register ("CODED_SLICE_RADL_N")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType CodedSliceRadlN {
			get {
				// The _N suffix in CODED_SLICE_RADL_N becomes the trailing N of CodedSliceRadlN.
				// No value in the name is interpreted by this class.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("CODED_SLICE_RADL_N.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='CODED_SLICE_RASL_N']"
		[Register ("CODED_SLICE_RASL_N")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType CodedSliceRaslN {
			get {
				// CODED_SLICE_RASL_N is resolved through the same shared _members table. That
				// table caches the field ID after the first lookup, so only the first read pays
				// for the lookup itself.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("CODED_SLICE_RASL_N.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='CODED_SLICE_STSA_N']"
		[Register ("CODED_SLICE_STSA_N")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType CodedSliceStsaN {
			get {
				// CODED_SLICE_STSA_N and CODED_SLICE_STSA_R differ only in the last word, so take
				// care when copying this block to add a constant: the C# name and the field string
				// must change together.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("CODED_SLICE_STSA_N.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='CODED_SLICE_STSA_R']"
		[Register ("CODED_SLICE_STSA_R")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType CodedSliceStsaR {
			get {
				// This reads CODED_SLICE_STSA_R, the _R sibling of the field above. The two
				// properties return different Java constants.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("CODED_SLICE_STSA_R.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='CODED_SLICE_TFD']"
		[Register ("CODED_SLICE_TFD")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType CodedSliceTfd {
			get {
				// CODED_SLICE_TFD maps to CodedSliceTfd in the same way as the other three-letter
				// words.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("CODED_SLICE_TFD.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='CODED_SLICE_TLA']"
		[Register ("CODED_SLICE_TLA")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType CodedSliceTla {
			get {
				// CODED_SLICE_TLA is read through the same static-field path. A null handle for it
				// would only arise if the Java field held null, and a Java enum constant field
				// does not.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("CODED_SLICE_TLA.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='CODED_SLICE_TRAIL_N']"
		[Register ("CODED_SLICE_TRAIL_N")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType CodedSliceTrailN {
			get {
				// CODED_SLICE_TRAIL_N maps to CodedSliceTrailN. The four-letter word TRAIL becomes
				// Trail by the same title-casing rule.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("CODED_SLICE_TRAIL_N.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='CODED_SLICE_TRAIL_R']"
		[Register ("CODED_SLICE_TRAIL_R")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType CodedSliceTrailR {
			get {
				// The _R counterpart of the field above, read independently and returning a
				// different constant.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("CODED_SLICE_TRAIL_R.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='CODED_SLICE_TSA_N']"
		[Register ("CODED_SLICE_TSA_N")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType CodedSliceTsaN {
			get {
				// CODED_SLICE_TSA_N is a different field from CODED_SLICE_STSA_N. The names share
				// a suffix but not a prefix, and lookup is by the exact name.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("CODED_SLICE_TSA_N.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='EOB']"
		[Register ("EOB")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Eob {
			get {
				// EOB is a single-word Java name, so the C# form is just Eob. The descriptor after
				// the dot is identical for every constant because all of them have the enum's own
				// type.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("EOB.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='EOS']"
		[Register ("EOS")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Eos {
			get {
				// EOS maps to Eos. Apart from the field name, this string is the same as the one
				// for EOB.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("EOS.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='FILLER_DATA']"
		[Register ("FILLER_DATA")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType FillerData {
			get {
				// FILLER_DATA becomes FillerData, with two words title-cased and joined.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("FILLER_DATA.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='INVALID']"
		[Register ("INVALID")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Invalid {
			get {
				// INVALID is an ordinary constant read in the same way as the others. This class
				// gives it no special handling, and ValueOf("INVALID") returns it like any other
				// name.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("INVALID.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='PPS']"
		[Register ("PPS")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Pps {
			get {
				// PPS maps to Pps. Three-letter single-word names keep only their first capital in
				// C#.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("PPS.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='RESERVED_10']"
		[Register ("RESERVED_10")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Reserved10 {
			// The Reserved and Unspecified properties all follow this shape. The digits are part
			// of the Java field name, and nothing in this class reads, parses or computes them.
			get {
				// RESERVED_10 becomes Reserved10. The underscore before the digits is dropped, so
				// the digits join directly onto the word.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("RESERVED_10.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='RESERVED_11']"
		[Register ("RESERVED_11")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Reserved11 {
			get {
				// RESERVED_11 is read the same way. Each Reserved property is a separate Java
				// constant, not a computed offset.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("RESERVED_11.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='RESERVED_12']"
		[Register ("RESERVED_12")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Reserved12 {
			get {
				// The field name RESERVED_12 must match the Java declaration exactly, including
				// the digits.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("RESERVED_12.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='RESERVED_13']"
		[Register ("RESERVED_13")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Reserved13 {
			get {
				// RESERVED_13 maps to Reserved13 by the same rule as Reserved10.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("RESERVED_13.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='RESERVED_14']"
		[Register ("RESERVED_14")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Reserved14 {
			get {
				// RESERVED_14 is resolved through the shared _members static-field table.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("RESERVED_14.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='RESERVED_15']"
		[Register ("RESERVED_15")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Reserved15 {
			get {
				// RESERVED_15 is the last of the first run of Reserved properties here. The next
				// one shown is Reserved22, because only names the Java class declares appear as
				// properties.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("RESERVED_15.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='RESERVED_22']"
		[Register ("RESERVED_22")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Reserved22 {
			get {
				// RESERVED_22 starts the next run of Reserved properties. The jump in digits
				// simply follows the field names present on the Java side.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("RESERVED_22.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='RESERVED_23']"
		[Register ("RESERVED_23")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Reserved23 {
			get {
				// RESERVED_23 follows the same read-and-wrap pattern, and its local reference is
				// released inside GetObject.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("RESERVED_23.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='RESERVED_24']"
		[Register ("RESERVED_24")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Reserved24 {
			get {
				// RESERVED_24 maps to Reserved24.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("RESERVED_24.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='RESERVED_25']"
		[Register ("RESERVED_25")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Reserved25 {
			get {
				// RESERVED_25 is looked up by its exact name before the dot.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("RESERVED_25.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='RESERVED_26']"
		[Register ("RESERVED_26")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Reserved26 {
			get {
				// RESERVED_26 is read as a fresh JNI static-field access on each call.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("RESERVED_26.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='RESERVED_27']"
		[Register ("RESERVED_27")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Reserved27 {
			get {
				// RESERVED_27 shares the enum-class descriptor used by every constant here.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("RESERVED_27.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='RESERVED_28']"
		[Register ("RESERVED_28")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Reserved28 {
			get {
				// RESERVED_28 maps to Reserved28.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("RESERVED_28.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='RESERVED_29']"
		[Register ("RESERVED_29")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Reserved29 {
			get {
				// RESERVED_29 follows the same pattern, and a misspelled name would fail only when
				// this getter first runs.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("RESERVED_29.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='RESERVED_30']"
		[Register ("RESERVED_30")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Reserved30 {
			get {
				// RESERVED_30 is read and wrapped as a managed H265NaluType.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("RESERVED_30.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='RESERVED_31']"
		[Register ("RESERVED_31")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Reserved31 {
			get {
				// RESERVED_31 ends the middle run of Reserved properties. The next property shown
				// is Reserved41.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("RESERVED_31.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='RESERVED_41']"
		[Register ("RESERVED_41")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Reserved41 {
			get {
				// RESERVED_41 begins the last run of Reserved properties, which continues through
				// Reserved47.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("RESERVED_41.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='RESERVED_42']"
		[Register ("RESERVED_42")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Reserved42 {
			get {
				// RESERVED_42 maps to Reserved42.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("RESERVED_42.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='RESERVED_43']"
		[Register ("RESERVED_43")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Reserved43 {
			get {
				// RESERVED_43 is looked up through the cached field ID in _members.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("RESERVED_43.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='RESERVED_44']"
		[Register ("RESERVED_44")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Reserved44 {
			get {
				// RESERVED_44 follows the same read pattern.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("RESERVED_44.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='RESERVED_45']"
		[Register ("RESERVED_45")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Reserved45 {
			get {
				// RESERVED_45 maps to Reserved45.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("RESERVED_45.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='RESERVED_46']"
		[Register ("RESERVED_46")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Reserved46 {
			get {
				// RESERVED_46 is read the same way and returns its own distinct constant.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("RESERVED_46.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='RESERVED_47']"
		[Register ("RESERVED_47")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Reserved47 {
			get {
				// RESERVED_47 is the last Reserved property.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("RESERVED_47.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='SEI']"
		[Register ("SEI")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Sei {
			get {
				// SEI maps to Sei. This field and SEI_SUFFIX are separate constants.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("SEI.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='SEI_SUFFIX']"
		[Register ("SEI_SUFFIX")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType SeiSuffix {
			get {
				// SEI_SUFFIX becomes SeiSuffix. The lookup needs the full name, so dropping the
				// suffix would read the SEI field instead.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("SEI_SUFFIX.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='SPS']"
		[Register ("SPS")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Sps {
			get {
				// SPS maps to Sps, in the same form as Pps and Vps.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("SPS.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='UNSPECIFIED_48']"
		[Register ("UNSPECIFIED_48")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Unspecified48 {
			get {
				// UNSPECIFIED_48 becomes Unspecified48. As with the Reserved names, the digits are
				// only text inside the field name.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("UNSPECIFIED_48.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='UNSPECIFIED_49']"
		[Register ("UNSPECIFIED_49")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Unspecified49 {
			get {
				// UNSPECIFIED_49 is read through the same static-field path.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("UNSPECIFIED_49.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='UNSPECIFIED_50']"
		[Register ("UNSPECIFIED_50")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Unspecified50 {
			get {
				// UNSPECIFIED_50 maps to Unspecified50.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("UNSPECIFIED_50.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='UNSPECIFIED_51']"
		[Register ("UNSPECIFIED_51")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Unspecified51 {
			get {
				// UNSPECIFIED_51 is resolved by its exact Java name.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("UNSPECIFIED_51.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='UNSPECIFIED_52']"
		[Register ("UNSPECIFIED_52")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Unspecified52 {
			get {
				// UNSPECIFIED_52 is a separate Java constant, fetched anew on each read.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("UNSPECIFIED_52.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='UNSPECIFIED_53']"
		[Register ("UNSPECIFIED_53")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Unspecified53 {
			get {
				// UNSPECIFIED_53 follows the same pattern.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("UNSPECIFIED_53.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='UNSPECIFIED_54']"
		[Register ("UNSPECIFIED_54")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Unspecified54 {
			get {
				// UNSPECIFIED_54 maps to Unspecified54.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("UNSPECIFIED_54.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='UNSPECIFIED_55']"
		[Register ("UNSPECIFIED_55")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Unspecified55 {
			get {
				// UNSPECIFIED_55 uses the same enum-class descriptor as every other constant.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("UNSPECIFIED_55.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='UNSPECIFIED_56']"
		[Register ("UNSPECIFIED_56")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Unspecified56 {
			get {
				// UNSPECIFIED_56 is read and wrapped, with the local reference handed to
				// GetObject.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("UNSPECIFIED_56.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='UNSPECIFIED_57']"
		[Register ("UNSPECIFIED_57")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Unspecified57 {
			get {
				// UNSPECIFIED_57 maps to Unspecified57.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("UNSPECIFIED_57.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='UNSPECIFIED_58']"
		[Register ("UNSPECIFIED_58")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Unspecified58 {
			get {
				// UNSPECIFIED_58 follows the same read pattern.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("UNSPECIFIED_58.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='UNSPECIFIED_59']"
		[Register ("UNSPECIFIED_59")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Unspecified59 {
			get {
				// UNSPECIFIED_59 is looked up through _members.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("UNSPECIFIED_59.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='UNSPECIFIED_60']"
		[Register ("UNSPECIFIED_60")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Unspecified60 {
			get {
				// UNSPECIFIED_60 maps to Unspecified60.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("UNSPECIFIED_60.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='UNSPECIFIED_61']"
		[Register ("UNSPECIFIED_61")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Unspecified61 {
			get {
				// UNSPECIFIED_61 follows the same pattern.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("UNSPECIFIED_61.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='UNSPECIFIED_62']"
		[Register ("UNSPECIFIED_62")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Unspecified62 {
			get {
				// UNSPECIFIED_62 is read the same way.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("UNSPECIFIED_62.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='UNSPECIFIED_63']"
		[Register ("UNSPECIFIED_63")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Unspecified63 {
			get {
				// UNSPECIFIED_63 is the last of the Unspecified properties.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("UNSPECIFIED_63.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/field[@name='VPS']"
		[Register ("VPS")]
		public static global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType Vps {
			get {
				// VPS is the last property in alphabetical order by Java name. A Java constant
				// with no matching property here can still be reached from C# through ValueOf or
				// Values.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType>(_members.StaticFields.GetObjectValue ("VPS.Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The new modifier hides the inherited class_ref, so code that asks this type for its
		/// class reference gets this enum class rather than a base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// The handle belongs to the JniType held by _members. Callers use it as is and
				// must not delete it.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Ties this type to the Java class named by the slash-separated JNI path. Because it is
		/// static readonly, it is built once during type initialization, before any static property
		/// or method here can use it. Its field and method tables cache IDs keyed by the
		/// name.signature strings used throughout the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType", typeof (H265NaluType));
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the same static _members lets base Java.Lang.Object code reuse this
			// class's lookup tables for calls it makes on an instance.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Base-class invocation code uses this Java class handle together with ThresholdType,
			// and it comes from the same JniType as class_ref.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Base-class invocation code compares an object's runtime type against this value.
			// Because the class is sealed, the runtime type of every wrapper is H265NaluType
			// itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing JNI handle. transfer says whether the new object adopts that handle
		/// (TransferLocalRef or TransferGlobalRef) or leaves it with the caller (DoNotTransfer),
		/// and the base class does the work. No public constructor exists, so instances come from
		/// wrapping Java references, such as the ones returned by the getters above.
		/// </summary>
		internal H265NaluType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;", "")]
		public static unsafe global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType ValueOf (string? value)
		{
			// Converts the managed string into a new Java string local reference. That reference
			// is owned here and freed in the finally block, whether valueOf returns or throws.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// The single argument slot is allocated on the stack, which is why the method is
				// unsafe. Its size must equal the parameter count in the signature string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// valueOf looks a constant up by its Java name. ValueOf("CODED_SLICE_IDR") yields
				// the same constant as CodedSliceIdr, while ValueOf("CodedSliceIdr") matches no
				// Java name and the Java IllegalArgumentException reaches the managed caller. A
				// null value reaches Java as a null string, and the enum lookup throws
				// NullPointerException.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;", __args);
				// The null-forgiving operator reflects that valueOf either returns a constant or
				// throws. The local reference from the call passes to GetObject, which releases
				// it.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// This runs on both the success and exception paths, so the Java string created
				// for the argument is never left behind as a local reference.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h265.nalu']/class[@name='H265NaluType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;", "")]
		public static unsafe global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType?[]? Values ()
		{
			// Uses the same name.signature form as the other calls. The leading [ in the return
			// descriptor marks an array of the enum class.
			const string __id = "values.()[Lco/garrotec/surge/decoders/mpeg/h265/nalu/H265NaluType;";
			// Passing null means no arguments, which matches the empty () in the signature.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// Java values() returns a new array on each call, and GetArray copies its elements
			// into a managed array of wrappers, releasing the Java array's local reference. The
			// order is the enum's Java declaration order, which the alphabetical order of the
			// properties above does not show. Changing the returned managed array leaves the Java
			// enum untouched.
			return (global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CO.Garrotec.Surge.Decoders.Mpeg.H265.Nalu.H265NaluType));
		}
	}
}
