/*
 * Mirrors the abstract Java NaluParser in managed code. ParseNaluSegments, the one concrete
 * operation, hands a ByteBuffer to Java's own parseNaluSegments and wraps the Java list it
 * returns. GetNaluType and NaluSegment are abstract and are reached from Java through the n_
 * callbacks. Those callbacks copy each Java byte array into a managed array, call the managed
 * override, then copy the array back so in-place edits reach Java. The nested NaluMagicByteHeader
 * carries a position and length and is built with its outer parser as the first constructor
 * argument.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Decoders.Mpeg {

  [global::Android.Runtime.Register ("co/garrotec/surge/decoders/mpeg/NaluParser", DoNotGenerateAcw=true)]
  public abstract class NaluParser : global::Java.Lang.Object {

    /// <summary>
    /// These constants are compiled into every assembly that uses them. Editing a value here
    /// changes only managed callers, not the Java class these registrations point at.
    /// </summary>
    [global::Android.Runtime.Register ("MAGIC_BYTE")]
    public const sbyte MagicByte = (sbyte) 1;

    /// <summary>
    /// Together with MinimumMagicHeaderLength, this limits a header to 3 or 4 bytes inclusive.
    /// </summary>
    [global::Android.Runtime.Register ("MAXIMUM_MAGIC_HEADER_LENGTH")]
    public const int MaximumMagicHeaderLength = (int) 4;

    [global::Android.Runtime.Register ("MINIMUM_MAGIC_HEADER_LENGTH")]
    public const int MinimumMagicHeaderLength = (int) 3;

    /// <summary>
    /// At 6, the minimum unit length is 2 more than the longest header (4).
    /// </summary>
    [global::Android.Runtime.Register ("MINIMUM_NAL_UNIT_LENGTH")]
    public const int MinimumNalUnitLength = (int) 6;

    [global::Android.Runtime.Register ("ZERO_BYTE")]
    public const sbyte ZeroByte = (sbyte) 0;

    static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/decoders/mpeg/NaluParser", typeof (NaluParser));

    internal static IntPtr class_ref {
      get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override Type ThresholdType => _members.ManagedPeerType;

    protected NaluParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    /// <summary>
    /// As in the other constructors, an already-set handle means the Java object exists and must
    /// not be constructed again.
    /// </summary>
    [Register (".ctor", "()V", "")]
    public unsafe NaluParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      const string __id = "()V";
      if (Handle != IntPtr.Zero)
        return;

      // This call takes no arguments, so null is passed for both StartCreateInstance and
      // FinishCreateInstance.
      var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
      SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
      _members.InstanceMethods.FinishCreateInstance (__id, this, null);
    }

    /// <summary>
    /// A managed subclass implements this; Java reaches it through the n_GetNaluType callback
    /// below.
    /// </summary>
    [Register ("getNaluType", "([BLco/garrotec/surge/decoders/mpeg/NaluParser$NaluMagicByteHeader;)Lco/garrotec/surge/decoders/mpeg/NaluType;", "GetGetNaluType_arrayBLco_garrotec_surge_decoders_mpeg_NaluParser_NaluMagicByteHeader_Handler")]
    protected abstract global::CO.Garrotec.Surge.Decoders.Mpeg.INaluType? GetNaluType (byte[]? stream, global::CO.Garrotec.Surge.Decoders.Mpeg.NaluParser.NaluMagicByteHeader? header);

    static Delegate? cb_getNaluType_GetNaluType_arrayBLco_garrotec_surge_decoders_mpeg_NaluParser_NaluMagicByteHeader__Lco_garrotec_surge_decoders_mpeg_NaluType_;

    static Delegate GetGetNaluType_arrayBLco_garrotec_surge_decoders_mpeg_NaluParser_NaluMagicByteHeader_Handler ()
    {
      if (cb_getNaluType_GetNaluType_arrayBLco_garrotec_surge_decoders_mpeg_NaluParser_NaluMagicByteHeader__Lco_garrotec_surge_decoders_mpeg_NaluType_ == null)
        cb_getNaluType_GetNaluType_arrayBLco_garrotec_surge_decoders_mpeg_NaluParser_NaluMagicByteHeader__Lco_garrotec_surge_decoders_mpeg_NaluType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetNaluType_arrayBLco_garrotec_surge_decoders_mpeg_NaluParser_NaluMagicByteHeader_);

      return cb_getNaluType_GetNaluType_arrayBLco_garrotec_surge_decoders_mpeg_NaluParser_NaluMagicByteHeader__Lco_garrotec_surge_decoders_mpeg_NaluType_;
    }

    static IntPtr n_GetNaluType_arrayBLco_garrotec_surge_decoders_mpeg_NaluParser_NaluMagicByteHeader_ (IntPtr jnienv, IntPtr native__this, IntPtr native_stream, IntPtr native_header)
    {
      var __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      // GetArray gives a managed copy of the Java byte array. Changes the override makes stay
      // local until the CopyArray call below.
      byte[]? stream = (byte[]?) JNIEnv.GetArray (native_stream, JniHandleOwnership.DoNotTransfer, typeof (byte));
      // The ! only quiets the nullability checker; a null Java header still arrives here as null.
      global::CO.Garrotec.Surge.Decoders.Mpeg.NaluParser.NaluMagicByteHeader? header = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluParser.NaluMagicByteHeader> (native_header, JniHandleOwnership.DoNotTransfer)!;
      // The result becomes a fresh local reference, which the Java caller receives.
      IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetNaluType (stream, header));
      // Writes the managed copy back to the Java array after the call. A null stream has nothing
      // to copy, so the step is skipped.
      if (stream != null)
        JNIEnv.CopyArray (stream, native_stream);
      return __ret;
    }

    [Register ("naluSegment", "(Lco/garrotec/surge/decoders/mpeg/NaluType;[B)Lco/garrotec/surge/decoders/mpeg/NaluSegment;", "GetNaluSegment_Lco_garrotec_surge_decoders_mpeg_NaluType_arrayBHandler")]
    protected abstract global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment? NaluSegment (global::CO.Garrotec.Surge.Decoders.Mpeg.INaluType? naluType, byte[]? payload);

    static Delegate? cb_naluSegment_NaluSegment_Lco_garrotec_surge_decoders_mpeg_NaluType_arrayB_Lco_garrotec_surge_decoders_mpeg_NaluSegment_;

    static Delegate GetNaluSegment_Lco_garrotec_surge_decoders_mpeg_NaluType_arrayBHandler ()
    {
      if (cb_naluSegment_NaluSegment_Lco_garrotec_surge_decoders_mpeg_NaluType_arrayB_Lco_garrotec_surge_decoders_mpeg_NaluSegment_ == null)
        cb_naluSegment_NaluSegment_Lco_garrotec_surge_decoders_mpeg_NaluType_arrayB_Lco_garrotec_surge_decoders_mpeg_NaluSegment_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_NaluSegment_Lco_garrotec_surge_decoders_mpeg_NaluType_arrayB);

      return cb_naluSegment_NaluSegment_Lco_garrotec_surge_decoders_mpeg_NaluType_arrayB_Lco_garrotec_surge_decoders_mpeg_NaluSegment_;
    }

    /// <summary>
    /// Same shape as the GetNaluType callback: the type and the payload bytes come in as handles
    /// and are turned into managed values.
    /// </summary>
    static IntPtr n_NaluSegment_Lco_garrotec_surge_decoders_mpeg_NaluType_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_naluType, IntPtr native_payload)
    {
      var __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      global::CO.Garrotec.Surge.Decoders.Mpeg.INaluType? naluType = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.INaluType> (native_naluType, JniHandleOwnership.DoNotTransfer)!;
      byte[]? payload = (byte[]?) JNIEnv.GetArray (native_payload, JniHandleOwnership.DoNotTransfer, typeof (byte));
      IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NaluSegment (naluType, payload));
      // Copies any in-place edits to payload back into the Java array before returning.
      if (payload != null)
        JNIEnv.CopyArray (payload, native_payload);
      return __ret;
    }

    /// <summary>
    /// The empty connector means Java cannot route this method to a managed override.
    /// </summary>
    [Register ("parseNaluSegments", "(Ljava/nio/ByteBuffer;)Ljava/util/List;", "")]
    public unsafe IList<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment> ParseNaluSegments (global::Java.Nio.ByteBuffer? byteBuffer)
    {
      const string __id = "parseNaluSegments.(Ljava/nio/ByteBuffer;)Ljava/util/List;";
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue ((byteBuffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) byteBuffer).Handle);
        // InvokeNonvirtual runs NaluParser's own Java parseNaluSegments even when this object is a
        // subclass.
        var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
        // The returned Java list is wrapped rather than copied, and the wrapper takes over the
        // local reference.
        return global::Android.Runtime.JavaList<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      } finally {
        // Keeps the buffer wrapper alive until Java has finished reading the reference passed in
        // __args.
        global::System.GC.KeepAlive (byteBuffer);
      }
    }

    /// <summary>
    /// Has only the wrapping constructor, so managed code can wrap an existing Java companion
    /// object but cannot create one.
    /// </summary>
    [global::Android.Runtime.Register ("co/garrotec/surge/decoders/mpeg/NaluParser$Companion", DoNotGenerateAcw=true)]
    public sealed class Companion : global::Java.Lang.Object {
      static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/decoders/mpeg/NaluParser$Companion", typeof (Companion));

      internal static IntPtr class_ref {
        get { return _members.JniPeerType.PeerReference.Handle; }
      }

      [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
      public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

      [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
      protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

      [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
      protected override Type ThresholdType => _members.ManagedPeerType;

      internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
      {
      }

    }

    /// <summary>
    /// Its Java constructor takes the outer NaluParser as its first argument, so this is a
    /// non-static inner class on the Java side.
    /// </summary>
    [global::Android.Runtime.Register ("co/garrotec/surge/decoders/mpeg/NaluParser$NaluMagicByteHeader", DoNotGenerateAcw=true)]
    protected internal sealed class NaluMagicByteHeader : global::Java.Lang.Object {
      static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/decoders/mpeg/NaluParser$NaluMagicByteHeader", typeof (NaluMagicByteHeader));

      internal static IntPtr class_ref {
        get { return _members.JniPeerType.PeerReference.Handle; }
      }

      [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
      public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

      [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
      protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

      [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
      [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
      protected override Type ThresholdType => _members.ManagedPeerType;

      internal NaluMagicByteHeader (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
      {
      }

      [Register (".ctor", "(Lco/garrotec/surge/decoders/mpeg/NaluParser;II)V", "")]
      public unsafe NaluMagicByteHeader (global::CO.Garrotec.Surge.Decoders.Mpeg.NaluParser? __self, int position, int length) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
      {
        // The signature is built at run time from the outer type's JNI name. Here it comes out as
        // "(Lco/garrotec/surge/decoders/mpeg/NaluParser;II)V": the parser reference followed by
        // two ints.
        string __id = "(L" + JNIEnv.GetJniName (this.GetType ().DeclaringType!) + ";II)V";
        if (Handle != IntPtr.Zero)
          return;

        try {
          JniArgumentValue* __args = stackalloc JniArgumentValue [3];
          // __self becomes the outer instance on the Java side; a null here passes a null
          // reference.
          __args [0] = new JniArgumentValue ((__self == null) ? IntPtr.Zero : ((global::Java.Lang.Object) __self).Handle);
          __args [1] = new JniArgumentValue (position);
          __args [2] = new JniArgumentValue (length);
          var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
          SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
          _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
        } finally {
          // Keeps the outer parser wrapper alive until the Java constructor has returned.
          global::System.GC.KeepAlive (__self);
        }
      }

      /// <summary>
      /// The class is sealed and the connector is empty, so the getter calls Java nonvirtually with
      /// no managed override path.
      /// </summary>
      public unsafe int Length {
        [Register ("getLength", "()I", "")]
        get {
          const string __id = "getLength.()I";
          return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
        }
      }

      public unsafe int Position {
        [Register ("getPosition", "()I", "")]
        get {
          const string __id = "getPosition.()I";
          // Returns the Java position value unchanged; this wrapper adds no range checks.
          return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
        }
      }
    }
  }
}
