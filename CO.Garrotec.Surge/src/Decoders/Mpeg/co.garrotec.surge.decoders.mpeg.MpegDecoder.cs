/*
 * Wraps Java objects of the abstract MpegDecoder class whose runtime type has no managed subclass,
 * so managed callers can use them like any MpegDecoder. Each member forwards to the Java method of
 * the same name through JNI, found by its "name.signature" string. Methods that take segments
 * first turn the managed list into a Java list handed over as one JNI argument. They delete that
 * local reference in a finally block, so it is released even when the Java call throws. Objects
 * that Java returns are wrapped by GetObject, which takes over the returned local reference.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Decoders.Mpeg {

  [global::Android.Runtime.Register ("co/garrotec/surge/decoders/mpeg/MpegDecoder", DoNotGenerateAcw=true)]
  internal class MpegDecoderInvoker : MpegDecoder {

    /// <summary>
    /// The runtime calls this when it must wrap an existing Java instance; transfer tells whether
    /// this wrapper now owns the passed reference or must leave it alone.
    /// </summary>
    public MpegDecoderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
    {
    }

    /// <summary>
    /// Method lookups go through this table, keyed to the Java class name. Every "name.signature"
    /// string below must match a Java method exactly, or the call fails at run time.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/decoders/mpeg/MpegDecoder", typeof (MpegDecoderInvoker));

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override Type ThresholdType => _members.ManagedPeerType;
    protected override unsafe Boolean HasCachedParameterSets {
      [Register ("hasCachedParameterSets", "()Z", "GetHasCachedParameterSetsHandler")]
      get {
        // InvokeAbstract dispatches on the Java object itself, so the override in whatever Java
        // subclass backs this handle is the code that runs.
        return _members.InstanceMethods.InvokeAbstractBooleanMethod ("hasCachedParameterSets.()Z", this, null);
      }
    }

    public override unsafe global::CO.Garrotec.Surge.Logging.Logger Logger {
      [Register ("getLogger", "()Lco/garrotec/surge/logging/Logger;", "GetGetLoggerHandler")]
      get {
        // TransferLocalRef hands the local reference from the JNI call to the wrapper, so it is
        // not deleted separately here.
        return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Logging.Logger> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getLogger.()Lco/garrotec/surge/logging/Logger;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    [Register ("cacheParameterSets", "(Ljava/util/List;)V", "GetCacheParameterSets_Ljava_util_List_Handler")]
    protected override unsafe void CacheParameterSets (IList<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment>? segments)
    {
      // A new Java-side list handle is made on every call. It is a JNI local reference, and the
      // finally block below must release it.
      IntPtr native_segments = global::Android.Runtime.JavaList<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment>.ToLocalJniHandle (segments);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (native_segments);
        _members.InstanceMethods.InvokeAbstractVoidMethod ("cacheParameterSets.(Ljava/util/List;)V", this, __args);
      } finally {
        // Local references are limited per JNI frame. Decoding is called repeatedly, so skipping
        // this delete would pile up one reference per call.
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_segments);
        // Keeps the managed list reachable until the Java call has returned, so it cannot be
        // collected while Java still uses the converted list.
        global::System.GC.KeepAlive (segments);
      }
    }

    [Register ("containsParameterSets", "(Ljava/util/List;)Z", "GetContainsParameterSets_Ljava_util_List_Handler")]
    protected override unsafe Boolean ContainsParameterSets (IList<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment>? segments)
    {
      IntPtr native_segments = global::Android.Runtime.JavaList<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment>.ToLocalJniHandle (segments);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        __args [0] = new JniArgumentValue (native_segments);
        // The result is read inside try, so the local reference is still deleted after the boolean
        // comes back.
        return _members.InstanceMethods.InvokeAbstractBooleanMethod ("containsParameterSets.(Ljava/util/List;)Z", this, __args);
      } finally {
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_segments);
        global::System.GC.KeepAlive (segments);
      }
    }

    [Register ("createMediaCodec", "()Landroid/media/MediaCodec;", "GetCreateMediaCodecHandler")]
    protected override unsafe global::Android.Media.MediaCodec CreateMediaCodec ()
    {
      return global::Java.Lang.Object.GetObject<global::Android.Media.MediaCodec> (_members.InstanceMethods.InvokeAbstractObjectMethod ("createMediaCodec.()Landroid/media/MediaCodec;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
    }

    [Register ("decodeNaluSegments", "(Ljava/util/List;I)V", "GetDecodeNaluSegments_Ljava_util_List_IHandler")]
    public override unsafe void DecodeNaluSegments (IList<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment>? segments, int presentationTime)
    {
      IntPtr native_segments = global::Android.Runtime.JavaList<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment>.ToLocalJniHandle (segments);
      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        __args [0] = new JniArgumentValue (native_segments);
        // presentationTime travels as a Java int, matching the "I" in the signature, unlike the
        // long used by MpegPacket.
        __args [1] = new JniArgumentValue (presentationTime);
        _members.InstanceMethods.InvokeAbstractVoidMethod ("decodeNaluSegments.(Ljava/util/List;I)V", this, __args);
      } finally {
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_segments);
        global::System.GC.KeepAlive (segments);
      }
    }

    [Register ("trackDiagnostics", "()V", "GetTrackDiagnosticsHandler")]
    protected override unsafe void TrackDiagnostics ()
    {
      // There are no arguments, so a null argument pointer is passed.
      _members.InstanceMethods.InvokeAbstractVoidMethod ("trackDiagnostics.()V", this, null);
    }

  }
}
