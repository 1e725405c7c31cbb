/*
 * Exposes a Java enum of H.265 NAL unit types to managed code as a sealed Java.Lang.Enum subclass
 * whose constants are static properties. Every property getter, ValueOf and Values goes through
 * the single static _members table, which names the Java class and resolves static fields and
 * methods by JNI name and signature. Each call crosses into Java: a getter reads the Java static
 * field, receives a local reference and hands it to GetObject with TransferLocalRef, which wraps
 * it in a managed peer built by the internal handle constructor. The set of constants and their
 * order belong to the Java class; nothing about them is stored on the managed side.
 */
using Android.Runtime;
using System;
using Java.Interop;
namespace CO.Garrotec.Surge.Decoders.H265.Nalu
{
    /// <summary>
    /// DoNotGenerateAcw=true means no Java callable wrapper is generated for this type; Register
    /// binds it to the existing Java class at this path, so that class must be present at runtime.
    /// The class is sealed because a Java enum cannot be extended, and Java.Lang.Enum supplies the
    /// inherited Name() and Ordinal() calls.
    /// </summary>
    [global::Android.Runtime.Register ("co/garrotec/surge/decoders/h265/nalu/H265NaluType", DoNotGenerateAcw=true)]
    public sealed class H265NaluType : global::Java.Lang.Enum {

        /// <summary>
        /// The Register name is the Java constant's name. The lookup string in the getter joins
        /// that name, a dot and the field's JNI type signature, so changing one side without the
        /// other is only caught when the property is first read, not at build time.
        /// </summary>
        [Register ("ACCESS_UNIT_DELIMITER")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType AccessUnitDelimiter {
            get {
                // GetObjectValue hands back a local reference. TransferLocalRef gives that
                // reference to GetObject, which keeps its own reference for the wrapper and frees
                // the local one, so the reference must not be deleted again here.
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("ACCESS_UNIT_DELIMITER.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Nothing is cached on the managed side: each read of this or any other constant makes a
        /// fresh JNI static field read. Code that tests many NAL units against one constant can
        /// read it once into a local.
        /// </summary>
        [Register ("CODED_SLICE_BLA")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType CodedSliceBla {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("CODED_SLICE_BLA.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Java holds a single instance of each enum constant, so repeated reads refer to the same
        /// Java object. Equals on Java.Lang.Object defers to Java equals, which for an enum
        /// compares that instance, so it works for matching a value against a constant.
        /// </summary>
        [Register ("CODED_SLICE_BLANT")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType CodedSliceBlant {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("CODED_SLICE_BLANT.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Managed names drop the underscores and Pascal-case each word, so CODED_SLICE_BLA_N_LP
        /// becomes CodedSliceBlaNLp. Only the Java form is understood by ValueOf.
        /// </summary>
        [Register ("CODED_SLICE_BLA_N_LP")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType CodedSliceBlaNLp {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("CODED_SLICE_BLA_N_LP.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("CODED_SLICE_CRA")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType CodedSliceCra {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("CODED_SLICE_CRA.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("CODED_SLICE_DLP")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType CodedSliceDlp {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("CODED_SLICE_DLP.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// All coded-slice getters share this shape and differ only in the field name. For this one
        /// the lookup string is CODED_SLICE_IDR, a dot, and
        /// Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;, the L…; form being JNI's signature
        /// for an object of that class.
        /// </summary>
        [Register ("CODED_SLICE_IDR")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType CodedSliceIdr {
            get {
                // If the Java class has no static field with exactly this name and type, the field
                // lookup fails and this getter throws instead of returning a value.
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("CODED_SLICE_IDR.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("CODED_SLICE_IDR_N_LP")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType CodedSliceIdrNLp {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("CODED_SLICE_IDR_N_LP.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("CODED_SLICE_RADL_N")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType CodedSliceRadlN {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("CODED_SLICE_RADL_N.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("CODED_SLICE_RASL_N")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType CodedSliceRaslN {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("CODED_SLICE_RASL_N.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("CODED_SLICE_STSA_N")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType CodedSliceStsaN {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("CODED_SLICE_STSA_N.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("CODED_SLICE_STSA_R")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType CodedSliceStsaR {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("CODED_SLICE_STSA_R.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("CODED_SLICE_TFD")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType CodedSliceTfd {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("CODED_SLICE_TFD.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("CODED_SLICE_TLA")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType CodedSliceTla {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("CODED_SLICE_TLA.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("CODED_SLICE_TRAIL_N")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType CodedSliceTrailN {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("CODED_SLICE_TRAIL_N.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("CODED_SLICE_TRAIL_R")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType CodedSliceTrailR {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("CODED_SLICE_TRAIL_R.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("CODED_SLICE_TSA_N")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType CodedSliceTsaN {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("CODED_SLICE_TSA_N.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The properties are in alphabetical order, not in the order Java declares the constants,
        /// so their position in this file says nothing about Ordinal() or about the index in
        /// Values().
        /// </summary>
        [Register ("EOB")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Eob {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("EOB.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("EOS")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Eos {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("EOS.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Like every getter here, this one makes a JNI call, so it has to run on a thread that can
        /// reach the Java runtime through the binding.
        /// </summary>
        [Register ("FILLER_DATA")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType FillerData {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("FILLER_DATA.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// INVALID is an ordinary constant of the same enum. A value coming from Java can be this
        /// constant, so a switch over the constants needs a branch for it as well as for the
        /// reserved and unspecified entries.
        /// </summary>
        [Register ("INVALID")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Invalid {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("INVALID.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Because of the alphabetical order the three parameter-set constants are spread out: PPS
        /// is here, and SPS and VPS come further down.
        /// </summary>
        [Register ("PPS")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Pps {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("PPS.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The numbers in the RESERVED_ and UNSPECIFIED_ names match the ranges H.265 assigns to
        /// nal_unit_type: reserved 10 to 15, 22 to 31 and 41 to 47, unspecified 48 to 63. This
        /// wrapper exposes no numeric field, though; Ordinal() gives only the declaration position,
        /// which need not equal the suffix.
        /// </summary>
        [Register ("RESERVED_10")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Reserved10 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("RESERVED_10.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("RESERVED_11")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Reserved11 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("RESERVED_11.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("RESERVED_12")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Reserved12 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("RESERVED_12.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("RESERVED_13")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Reserved13 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("RESERVED_13.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("RESERVED_14")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Reserved14 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("RESERVED_14.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("RESERVED_15")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Reserved15 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("RESERVED_15.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The reserved constants cover 10 to 15, then 22 to 31 in one run of ten, RESERVED_22
        /// through RESERVED_31, with no gaps inside each run.
        /// </summary>
        [Register ("RESERVED_22")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Reserved22 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("RESERVED_22.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("RESERVED_23")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Reserved23 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("RESERVED_23.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("RESERVED_24")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Reserved24 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("RESERVED_24.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("RESERVED_25")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Reserved25 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("RESERVED_25.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("RESERVED_26")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Reserved26 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("RESERVED_26.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("RESERVED_27")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Reserved27 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("RESERVED_27.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("RESERVED_28")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Reserved28 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("RESERVED_28.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("RESERVED_29")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Reserved29 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("RESERVED_29.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("RESERVED_30")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Reserved30 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("RESERVED_30.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("RESERVED_31")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Reserved31 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("RESERVED_31.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// In H.265 numbering, 32 to 40 are the parameter sets, access unit delimiter, end markers,
        /// filler data and the two SEI types. Those appear here as named constants, so the reserved
        /// run resumes at 41 and goes to 47.
        /// </summary>
        [Register ("RESERVED_41")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Reserved41 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("RESERVED_41.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("RESERVED_42")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Reserved42 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("RESERVED_42.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("RESERVED_43")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Reserved43 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("RESERVED_43.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("RESERVED_44")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Reserved44 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("RESERVED_44.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("RESERVED_45")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Reserved45 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("RESERVED_45.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("RESERVED_46")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Reserved46 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("RESERVED_46.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("RESERVED_47")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Reserved47 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("RESERVED_47.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Prefix SEI and SEI_SUFFIX are separate constants, so code that wants every SEI unit has
        /// to test for both.
        /// </summary>
        [Register ("SEI")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Sei {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("SEI.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("SEI_SUFFIX")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType SeiSuffix {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("SEI_SUFFIX.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// SPS is the Java name ValueOf expects for this constant; the managed name Sps is not
        /// accepted there.
        /// </summary>
        [Register ("SPS")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Sps {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("SPS.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The sixteen UNSPECIFIED_ constants run from 48 to 63 without gaps. Together with the
        /// others this file binds 65 constants; Values() returns whatever the Java class declares,
        /// so its length, not this count, is the figure to rely on.
        /// </summary>
        [Register ("UNSPECIFIED_48")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Unspecified48 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("UNSPECIFIED_48.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("UNSPECIFIED_49")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Unspecified49 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("UNSPECIFIED_49.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("UNSPECIFIED_50")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Unspecified50 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("UNSPECIFIED_50.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("UNSPECIFIED_51")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Unspecified51 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("UNSPECIFIED_51.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("UNSPECIFIED_52")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Unspecified52 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("UNSPECIFIED_52.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("UNSPECIFIED_53")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Unspecified53 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("UNSPECIFIED_53.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("UNSPECIFIED_54")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Unspecified54 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("UNSPECIFIED_54.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("UNSPECIFIED_55")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Unspecified55 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("UNSPECIFIED_55.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("UNSPECIFIED_56")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Unspecified56 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("UNSPECIFIED_56.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("UNSPECIFIED_57")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Unspecified57 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("UNSPECIFIED_57.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("UNSPECIFIED_58")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Unspecified58 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("UNSPECIFIED_58.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("UNSPECIFIED_59")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Unspecified59 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("UNSPECIFIED_59.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("UNSPECIFIED_60")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Unspecified60 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("UNSPECIFIED_60.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("UNSPECIFIED_61")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Unspecified61 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("UNSPECIFIED_61.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("UNSPECIFIED_62")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Unspecified62 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("UNSPECIFIED_62.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("UNSPECIFIED_63")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Unspecified63 {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("UNSPECIFIED_63.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// VPS is the last property only because of alphabetical order; the same getter pattern and
        /// ownership rules apply.
        /// </summary>
        [Register ("VPS")]
        public static global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType Vps {
            get {
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (_members.StaticFields.GetObjectValue ("VPS.Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// JNI handle of the Java class, taken from the peer type _members resolved. It is owned by
        /// _members and stays valid for the life of the type, so callers use it without deleting
        /// it.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// The inherited Java.Lang.Object and Java.Lang.Enum members route their JNI calls through
        /// this table. Returning the shared static instance means every constant uses the same
        /// resolved class and member IDs.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType both report this class, matching the Java class and
        /// managed type held in _members. The base binding compares them with an instance's runtime
        /// type when it chooses between virtual and non-virtual JNI calls for inherited methods.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Used by GetObject, not by user code, to wrap a reference Java already holds; transfer
        /// says whether the passed reference becomes the wrapper's to release. Java enum instances
        /// cannot be created from outside, so there is no public constructor.
        /// </summary>
        internal H265NaluType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Returns the constant whose Java name equals p0. For example, ValueOf("SPS") returns the
        /// same constant as Sps, while ValueOf("Sps") fails, because Java's enum valueOf matches
        /// names exactly and throws IllegalArgumentException for a name it does not declare.
        /// </summary>
        [Register ("valueOf", "(Ljava/lang/String;)Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;", "")]
        public static unsafe global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType ValueOf (string p0)
        {
            // NewString creates a Java string as a local reference that this method owns. It is
            // not passed on with a transfer flag, so the finally block has to delete it.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            try {
                // The single argument slot lives on the stack for the duration of the call, which
                // avoids a heap allocation and is why the method is marked unsafe.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_p0);
                // The method key joins the Java name valueOf, a dot and its JNI signature: one
                // String parameter and this enum as the return type. _members resolves it against
                // the class's static methods.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;", __args);
                // As with the property getters, the returned local reference is handed to
                // GetObject, which takes ownership of it.
                return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // This runs even when valueOf throws, so an unknown name does not leave the string
                // reference behind; repeated leaks in a loop would otherwise fill the thread's JNI
                // local reference table.
                JNIEnv.DeleteLocalRef (native_p0);
            }
        }

        /// <summary>
        /// Returns every constant the Java class declares, in its declaration order, as a new
        /// managed array. The first index is therefore Ordinal() 0, not the first property in this
        /// file.
        /// </summary>
        [Register ("values", "()[Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;", "")]
        public static unsafe global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType[] Values ()
        {
            // values() takes no arguments, hence the null argument pointer. GetArray consumes the
            // returned array reference because of TransferLocalRef and builds a managed array of
            // H265NaluType wrappers, so a loop over the result does not need further JNI calls to
            // get each element.
            return (global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lco/garrotec/surge/decoders/h265/nalu/H265NaluType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::CO.Garrotec.Surge.Decoders.H265.Nalu.H265NaluType));
        }

        /// <summary>
        /// Built once when the type is initialised, before any member above can run, from the JNI
        /// class name and the managed type. The class name must match the path in the Register
        /// attribute on the type; every lookup string in this file is resolved through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/decoders/h265/nalu/H265NaluType", typeof (H265NaluType));
    }
}
