/*
 * Adds the nested Companion wrapper to H264NaluType. Its one method maps a raw NAL unit type code
 * to an enum constant by calling the Java companion object.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Decoders.Mpeg.H264.Nalu;

public partial class H264NaluType
{
	[Register("co/garrotec/surge/decoders/mpeg/h264/nalu/H264NaluType$Companion", DoNotGenerateAcw = true)]
	public sealed class Companion : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers("co/garrotec/surge/decoders/mpeg/h264/nalu/H264NaluType$Companion", typeof(Companion));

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
		/// Lets the runtime wrap a Java companion instance obtained elsewhere; this class has no
		/// constructor that creates one.
		/// </summary>
		internal Companion(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Makes a nonvirtual call to this class's Java getTypeFromCode. The returned local
		/// reference goes to GetObject, which takes ownership of it and returns the matching
		/// H264NaluType wrapper.
		/// </summary>
		[Register("getTypeFromCode", "(I)Lco/garrotec/surge/decoders/mpeg/h264/nalu/H264NaluType;", "")]
		public unsafe H264NaluType GetTypeFromCode(int rawType)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(rawType);
			var result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getTypeFromCode.(I)Lco/garrotec/surge/decoders/mpeg/h264/nalu/H264NaluType;", this, args);
			return Java.Lang.Object.GetObject<H264NaluType>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
