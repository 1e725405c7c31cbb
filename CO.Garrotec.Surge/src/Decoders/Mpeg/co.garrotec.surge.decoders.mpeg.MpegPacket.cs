/*
 * Mirrors the abstract Java MpegPacket in managed code. Flags, PresentationTime and Segment call
 * the Java getters. IsKeyFrame and IsParameterSet are abstract: a managed subclass supplies them,
 * or, for plain Java instances, MpegPacketInvoker. The n_ static methods are what Java calls when
 * a managed subclass overrides a getter. The Get...Handler method named in each Register attribute
 * builds and caches the delegate for that entry point. The public constructor creates the matching
 * Java object in two steps around SetHandle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Decoders.Mpeg {

  [global::Android.Runtime.Register ("co/garrotec/surge/decoders/mpeg/MpegPacket", DoNotGenerateAcw=true)]
  public abstract class MpegPacket : global::Java.Lang.Object {
    /// <summary>
    /// This table is keyed to MpegPacket; MpegPacketInvoker keeps its own table for the abstract
    /// getters.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/decoders/mpeg/MpegPacket", typeof (MpegPacket));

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

    /// <summary>
    /// Used when wrapping an existing Java packet; no Java constructor runs.
    /// </summary>
    protected MpegPacket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    {
    }

    /// <summary>
    /// Takes a segment, a long presentation time and int flags, matching the "(…;JI)V" signature.
    /// </summary>
    [Register (".ctor", "(Lco/garrotec/surge/decoders/mpeg/NaluSegment;JI)V", "")]
    public unsafe MpegPacket (global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment? segment, long presentationTime, int flags) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      const string __id = "(Lco/garrotec/surge/decoders/mpeg/NaluSegment;JI)V";
      // A handle that is already set means the Java object exists, for example when Java created
      // it and is activating its managed peer. Running the Java constructor again would make a
      // second object.
      if (Handle != IntPtr.Zero)
        return;

      try {
        JniArgumentValue* __args = stackalloc JniArgumentValue [3];
        // A null segment is passed to Java as a null reference.
        __args [0] = new JniArgumentValue ((segment == null) ? IntPtr.Zero : segment.Handle);
        __args [1] = new JniArgumentValue (presentationTime);
        __args [2] = new JniArgumentValue (flags);
        // Passing this.GetType() lets a managed subclass get its own matching Java class instead
        // of the plain MpegPacket.
        var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
        // The handle must be set before FinishCreateInstance, which calls the Java constructor on
        // this object's reference.
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
      } finally {
        // Keeps the segment wrapper alive until Java has stored or read the reference passed in
        // __args.
        global::System.GC.KeepAlive (segment);
      }
    }

    /// <summary>
    /// Virtual, so a managed subclass may override it. n_GetFlags then routes Java's getFlags calls
    /// to that override.
    /// </summary>
    public virtual unsafe int Flags {
      [Register ("getFlags", "()I", "GetGetFlagsHandler")]
      get {
        return _members.InstanceMethods.InvokeVirtualInt32Method ("getFlags.()I", this, null);
      }
    }

    public abstract bool IsKeyFrame {
      [Register ("isKeyFrame", "()Z", "GetIsKeyFrameHandler")]
      get;
    }

    public abstract bool IsParameterSet {
      [Register ("isParameterSet", "()Z", "GetIsParameterSetHandler")]
      get;
    }

    public virtual unsafe long PresentationTime {
      [Register ("getPresentationTime", "()J", "GetGetPresentationTimeHandler")]
      get {
        return _members.InstanceMethods.InvokeVirtualInt64Method ("getPresentationTime.()J", this, null);
      }
    }

    public virtual unsafe global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment? Segment {
      [Register ("getSegment", "()Lco/garrotec/surge/decoders/mpeg/NaluSegment;", "GetGetSegmentHandler")]
      get {
        return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.NaluSegment> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSegment.()Lco/garrotec/surge/decoders/mpeg/NaluSegment;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Holds the delegate for getFlags once it is made, so later handler lookups reuse it instead
    /// of wrapping n_GetFlags again.
    /// </summary>
    static Delegate? cb_getFlags_GetFlags_I;

    static Delegate GetGetFlagsHandler ()
    {
      // The delegate is made lazily, on the first lookup.
      if (cb_getFlags_GetFlags_I == null)
        cb_getFlags_GetFlags_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFlags);

      return cb_getFlags_GetFlags_I;
    }

    /// <summary>
    /// Entry point for Java's getFlags. DoNotTransfer is used because native__this belongs to the
    /// caller's JNI frame, and the result comes from the managed Flags getter.
    /// </summary>
    static int n_GetFlags (IntPtr jnienv, IntPtr native__this)
    {
      var del = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.MpegPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return del.Flags;
    }

    static Delegate? cb_isKeyFrame_IsKeyFrame_Z;

    static Delegate GetIsKeyFrameHandler ()
    {
      if (cb_isKeyFrame_IsKeyFrame_Z == null)
        cb_isKeyFrame_IsKeyFrame_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsKeyFrame);

      return cb_isKeyFrame_IsKeyFrame_Z;
    }

    /// <summary>
    /// Same pattern as n_GetFlags, but the result is the managed IsKeyFrame override, returned to
    /// Java as a boolean.
    /// </summary>
    static bool n_IsKeyFrame (IntPtr jnienv, IntPtr native__this)
    {
      var del = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.MpegPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return del.IsKeyFrame;
    }

    static Delegate? cb_isParameterSet_IsParameterSet_Z;

    static Delegate GetIsParameterSetHandler ()
    {
      if (cb_isParameterSet_IsParameterSet_Z == null)
        cb_isParameterSet_IsParameterSet_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsParameterSet);

      return cb_isParameterSet_IsParameterSet_Z;
    }

    /// <summary>
    /// Answers Java's isParameterSet from the managed override of IsParameterSet.
    /// </summary>
    static bool n_IsParameterSet (IntPtr jnienv, IntPtr native__this)
    {
      var del = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.MpegPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return del.IsParameterSet;
    }

    static Delegate? cb_getPresentationTime_GetPresentationTime_J;

    static Delegate GetGetPresentationTimeHandler ()
    {
      if (cb_getPresentationTime_GetPresentationTime_J == null)
        cb_getPresentationTime_GetPresentationTime_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetPresentationTime);

      return cb_getPresentationTime_GetPresentationTime_J;
    }

    /// <summary>
    /// Returns the managed PresentationTime as a Java long.
    /// </summary>
    static long n_GetPresentationTime (IntPtr jnienv, IntPtr native__this)
    {
      var del = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.MpegPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      return del.PresentationTime;
    }

    static Delegate? cb_getSegment_GetSegment_Lco_garrotec_surge_decoders_mpeg_NaluSegment_;

    static Delegate GetGetSegmentHandler ()
    {
      if (cb_getSegment_GetSegment_Lco_garrotec_surge_decoders_mpeg_NaluSegment_ == null)
        cb_getSegment_GetSegment_Lco_garrotec_surge_decoders_mpeg_NaluSegment_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSegment);

      return cb_getSegment_GetSegment_Lco_garrotec_surge_decoders_mpeg_NaluSegment_;
    }

    /// <summary>
    /// Objects cannot be returned to Java directly: the segment is turned into a new local
    /// reference, which the Java caller receives.
    /// </summary>
    static IntPtr n_GetSegment (IntPtr jnienv, IntPtr native__this)
    {
      var del = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Decoders.Mpeg.MpegPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
      // If Segment is not overridden, this calls back into Java's getSegment through the virtual
      // getter.
      return JNIEnv.ToLocalJniHandle (del.Segment);
    }

  }

  /// <summary>
  /// Used when a Java MpegPacket with no managed subclass must be wrapped. It fills in the two
  /// abstract getters by calling Java.
  /// </summary>
  [global::Android.Runtime.Register ("co/garrotec/surge/decoders/mpeg/MpegPacket", DoNotGenerateAcw=true)]
  internal class MpegPacketInvoker : MpegPacket {

    public MpegPacketInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
    {
    }

    /// <summary>
    /// This table is keyed to MpegPacketInvoker, so the abstract calls below dispatch on the Java
    /// object's real class.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/decoders/mpeg/MpegPacket", typeof (MpegPacketInvoker));

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override Type ThresholdType => _members.ManagedPeerType;

    public override unsafe bool IsKeyFrame {
      [Register ("isKeyFrame", "()Z", "GetIsKeyFrameHandler")]
      get {
        // Asks the Java object through JNI and returns its isKeyFrame answer unchanged.
        return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isKeyFrame.()Z", this, null);
      }
    }

    public override unsafe bool IsParameterSet {
      [Register ("isParameterSet", "()Z", "GetIsParameterSetHandler")]
      get {
        return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isParameterSet.()Z", this, null);
      }
    }

  }
}
