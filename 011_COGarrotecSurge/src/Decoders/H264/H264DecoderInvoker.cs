/*
 * Exposes a Java abstract decoder class to managed code as H264Decoder, with three callbacks that
 * each take either a MediaCodec or an H264Packet. Managed subclasses override these callbacks.
 * H264DecoderInvoker is the concrete peer used when a Java instance of the class reaches managed
 * code, and each of its overrides forwards the call into Java with the argument's JNI handle. Both
 * types register the same Java class name, and the abstract class's member table names the invoker
 * as its managed peer type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Decoders.H264
{
	[global::Android.Runtime.Register ("co/garrotec/surge/decoders/h264/H264Decoder", DoNotGenerateAcw=true)]
	public abstract class H264Decoder : global::Java.Lang.Object
	{
		/// <summary>
		/// Caches JNI method lookups for the Java class, keyed by class name; ThresholdType reports
		/// typeof(H264DecoderInvoker) from here as the managed peer type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("co/garrotec/surge/decoders/h264/H264Decoder", typeof (H264DecoderInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		protected H264Decoder () {}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this object takes ownership of
		/// that JNI reference.
		/// </summary>
		protected H264Decoder (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Register ties this member to the Java method name and its JNI signature (a MediaCodec
		/// in, void out); the third string names the handler that routes Java calls to a managed
		/// override.
		/// </summary>
		[global::Android.Runtime.Register ("onCreatedMediaCodec", "(Landroid/media/MediaCodec;)V", "GetOnCreatedMediaCodec_Landroid_media_MediaCodec_Handler")]
		public abstract void OnCreatedMediaCodec (global::Android.Media.MediaCodec p0);

		[global::Android.Runtime.Register ("onReceiveH264Packet", "(Lco/garrotec/surge/decoders/h264/H264Packet;)V", "GetOnReceiveH264Packet_Lco_garrotec_surge_decoders_h264_H264Packet_Handler")]
		protected abstract void OnReceiveH264Packet (global::CO.Garrotec.Surge.Decoders.H264.H264Packet p0);

		[global::Android.Runtime.Register ("onStartedCodec", "(Landroid/media/MediaCodec;)V", "GetOnStartedCodec_Landroid_media_MediaCodec_Handler")]
		protected abstract void OnStartedCodec (global::Android.Media.MediaCodec p0);
	}

	[global::Android.Runtime.Register ("co/garrotec/surge/decoders/h264/H264Decoder", DoNotGenerateAcw=true)]
	internal class H264DecoderInvoker : H264Decoder
	{

		/// <summary>
		/// Wraps a Java decoder that has no managed subclass, so the abstract callbacks must be
		/// answered by the Java implementation.
		/// </summary>
		public H264DecoderInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("co/garrotec/surge/decoders/h264/H264Decoder", typeof (H264DecoderInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		[global::Android.Runtime.Register ("onCreatedMediaCodec", "(Landroid/media/MediaCodec;)V", "GetOnCreatedMediaCodec_Landroid_media_MediaCodec_Handler")]
		public override unsafe void OnCreatedMediaCodec (global::Android.Media.MediaCodec p0)
		{
			// The id joins the Java method name with its JNI signature, which the member table
			// uses to find and cache the method.
			const string __id = "onCreatedMediaCodec.(Landroid/media/MediaCodec;)V";
			try {
				// One stack slot for the single argument; a null MediaCodec reaches Java as a null
				// reference (IntPtr.Zero).
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Dispatches to the Java method on this object's handle, because this type has no
				// behaviour of its own to run.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the JNI call returns, so its Java reference is not
				// released while Java still holds the raw handle.
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("onReceiveH264Packet", "(Lco/garrotec/surge/decoders/h264/H264Packet;)V", "GetOnReceiveH264Packet_Lco_garrotec_surge_decoders_h264_H264Packet_Handler")]
		protected override unsafe void OnReceiveH264Packet (global::CO.Garrotec.Surge.Decoders.H264.H264Packet p0)
		{
			const string __id = "onReceiveH264Packet.(Lco/garrotec/surge/decoders/h264/H264Packet;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// H264Packet already derives from Java.Lang.Object, so its Handle is read without
				// the cast used for MediaCodec.
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("onStartedCodec", "(Landroid/media/MediaCodec;)V", "GetOnStartedCodec_Landroid_media_MediaCodec_Handler")]
		protected override unsafe void OnStartedCodec (global::Android.Media.MediaCodec p0)
		{
			const string __id = "onStartedCodec.(Landroid/media/MediaCodec;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
