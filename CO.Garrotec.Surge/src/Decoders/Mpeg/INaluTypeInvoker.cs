/*
 * Wraps Java objects that implement the NaluType interface when they reach managed code as
 * INaluType, holding the reference and a JNI member cache for that interface. No constructor
 * creates a Java object; each instance comes from an existing handle, and transfer decides whether
 * the wrapper owns that reference.
 */
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;

namespace CO.Garrotec.Surge.Decoders.Mpeg;

/// <summary>
/// Invoker used to wrap Java objects that implement the NaluType interface.
/// </summary>
[Register("co/garrotec/surge/decoders/mpeg/NaluType", DoNotGenerateAcw = true)]
internal class INaluTypeInvoker : global::Java.Lang.Object, INaluType
{
    /// <summary>
    /// This member cache resolves against the Java interface type, not against any implementing
    /// class.
    /// </summary>
    static readonly global::Java.Interop.JniPeerMembers _members_co_garrotec_surge_decoders_mpeg_NaluType = new XAPeerMembers("co/garrotec/surge/decoders/mpeg/NaluType", typeof(INaluTypeInvoker));

    static nint java_class_ref => _members_co_garrotec_surge_decoders_mpeg_NaluType.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members_co_garrotec_surge_decoders_mpeg_NaluType;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override nint ThresholdClass => _members_co_garrotec_surge_decoders_mpeg_NaluType.JniPeerType.PeerReference.Handle;

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType => _members_co_garrotec_surge_decoders_mpeg_NaluType.ManagedPeerType;

    public INaluTypeInvoker(nint handle, JniHandleOwnership transfer) : base(handle, transfer)
    {
    }
}
