/*
 * Gives managed code a type for the Java nested class H264Decoder$WhenMappings, declared inside
 * the partial H264Decoder. It carries only the peer plumbing and an internal handle-wrapping
 * constructor, so managed code cannot create one and only gets instances the runtime wraps from
 * existing Java references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Decoders.Mpeg.H264 {
	public partial class H264Decoder {
		// Metadata.xml XPath class reference: path="/api/package[@name='co.garrotec.surge.decoders.mpeg.h264']/class[@name='H264Decoder.WhenMappings']"
		[global::Android.Runtime.Register ("co/garrotec/surge/decoders/mpeg/h264/H264Decoder$WhenMappings", DoNotGenerateAcw=true)]
		public sealed partial class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// Member table for the nested Java class, keyed by the $-separated binary name that
			/// JNI uses for nested classes.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/decoders/mpeg/h264/H264Decoder$WhenMappings", typeof (WhenMappings));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so only this assembly's runtime wrapping can build a peer around an
			/// existing reference.
			/// </summary>
			internal WhenMappings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
