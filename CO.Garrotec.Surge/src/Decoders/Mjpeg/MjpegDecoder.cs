/*
 * Wraps the Java MjpegDecoder class, which implements IDecoder. It is built from a SurgeVideoView
 * and a DiagnosticsTracker, takes frame buffers together with the SessionDescription they belong
 * to, and is closed when finished. The constructor runs the Java constructor through
 * StartCreateInstance, SetHandle and FinishCreateInstance, in that order. decodeFrameBuffer and
 * close are forwarded as virtual JNI calls resolved through the static _members table. The nested
 * Companion wrapper has only the same JNI plumbing, bound to the Java class
 * MjpegDecoder$Companion.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Decoders.Mjpeg
{
    // Metadata.xml XPath class reference: path="/api/package[@name='co.garrotec.surge.decoders.mjpeg']/class[@name='MjpegDecoder']"
    [global::Android.Runtime.Register("co/garrotec/surge/decoders/mjpeg/MjpegDecoder", DoNotGenerateAcw = true)]
    public sealed partial class MjpegDecoder : global::Java.Lang.Object, global::CO.Garrotec.Surge.Decoders.IDecoder
    {

		/// <summary>
		/// Wraps an existing Java MjpegDecoder without running its constructor.
		/// </summary>
		internal MjpegDecoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.garrotec.surge.decoders.mjpeg']/class[@name='MjpegDecoder']/constructor[@name='MjpegDecoder' and count(parameter)=2 and parameter[1][@type='co.garrotec.surge.client.SurgeVideoView'] and parameter[2][@type='co.garrotec.surge.diagnostics.DiagnosticsTracker']]"
		[global::Android.Runtime.Register (".ctor", "(Lco/garrotec/surge/client/SurgeVideoView;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)V", "")]
		public unsafe MjpegDecoder (global::CO.Garrotec.Surge.Client.SurgeVideoView videoView, global::CO.Garrotec.Surge.Diagnostics.DiagnosticsTracker diagnosticsTracker) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer was already attached during base construction,
			// so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null videoView or diagnosticsTracker is passed to Java as null; this code does
				// not reject it, despite the non-nullable parameter types.
				__args [0] = new JniArgumentValue ((videoView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) videoView).Handle);
				__args [1] = new JniArgumentValue ((diagnosticsTracker == null) ? IntPtr.Zero : ((global::Java.Lang.Object) diagnosticsTracker).Handle);
				// StartCreateInstance only allocates the Java object, and FinishCreateInstance
				// then runs the constructor with the same arguments and signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lco/garrotec/surge/client/SurgeVideoView;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)V", GetType (), __args);
				// The handle is attached before the Java constructor runs, so any callback made
				// during construction can already find this managed object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lco/garrotec/surge/client/SurgeVideoView;Lco/garrotec/surge/diagnostics/DiagnosticsTracker;)V", this, __args);
			} finally {
				// Keeps both arguments alive until the JNI calls have finished with their handles.
				global::System.GC.KeepAlive (videoView);
				global::System.GC.KeepAlive (diagnosticsTracker);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mjpeg']/class[@name='MjpegDecoder']/method[@name='close' and count(parameter)=0]"
		[global::Android.Runtime.Register ("close", "()V", "")]
		public unsafe void Close ()
		{
			const string __id = "close.()V";
			try {
				// Forwards close with no arguments. Nothing on the managed side marks the wrapper
				// as closed, so the Java object's own state decides what later calls do.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.decoders.mjpeg']/class[@name='MjpegDecoder']/method[@name='decodeFrameBuffer' and count(parameter)=6 and parameter[1][@type='co.garrotec.surge.client.SessionDescription'] and parameter[2][@type='java.nio.ByteBuffer'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
		[global::Android.Runtime.Register ("decodeFrameBuffer", "(Lco/garrotec/surge/client/SessionDescription;Ljava/nio/ByteBuffer;IIII)V", "")]
		public unsafe void DecodeFrameBuffer (global::CO.Garrotec.Surge.Client.SessionDescription sessionDescription, global::Java.Nio.ByteBuffer? frameBuffer, int width, int height, int presentationTime, int duration)
		{
			const string __id = "decodeFrameBuffer.(Lco/garrotec/surge/client/SessionDescription;Ljava/nio/ByteBuffer;IIII)V";
			try {
				// The six slots follow the Java signature: the SessionDescription and ByteBuffer
				// handles, then width, height, presentationTime and duration in that order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue ((sessionDescription == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sessionDescription).Handle);
				// A null frameBuffer goes to Java as null. The Java method receives the buffer's
				// handle, so no bytes are copied on the managed side.
				__args [1] = new JniArgumentValue ((frameBuffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frameBuffer).Handle);
				__args [2] = new JniArgumentValue (width);
				__args [3] = new JniArgumentValue (height);
				__args [4] = new JniArgumentValue (presentationTime);
				__args [5] = new JniArgumentValue (duration);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps both reference arguments alive until Java returns, because only their raw
				// handles were passed.
				global::System.GC.KeepAlive (sessionDescription);
				global::System.GC.KeepAlive (frameBuffer);
			}
		}

		/// <summary>
		/// Member table bound to the Java MjpegDecoder class by its JNI name; the constructor,
		/// close and decodeFrameBuffer ids resolve against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/decoders/mjpeg/MjpegDecoder", typeof (MjpegDecoder));
		/// <summary>
		/// Raw handle of the Java MjpegDecoder class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this wrapper is
		/// bound to, both taken from _members.
		/// </summary>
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


		// Metadata.xml XPath class reference: path="/api/package[@name='co.garrotec.surge.decoders.mjpeg']/class[@name='MjpegDecoder.Companion']"
		[global::Android.Runtime.Register ("co/garrotec/surge/decoders/mjpeg/MjpegDecoder$Companion", DoNotGenerateAcw=true)]
		public sealed partial class Companion : global::Java.Lang.Object
		{
			/// <summary>
			/// Member table for the nested Java class MjpegDecoder$Companion, kept separate from
			/// the outer table so its lookups resolve against that class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/decoders/mjpeg/MjpegDecoder$Companion", typeof (global::CO.Garrotec.Surge.Decoders.Mjpeg.MjpegDecoder.Companion));
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// As in the outer class, these report the bound Java class and managed type from this
			/// nested table.
			/// </summary>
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
			/// This is the only constructor and it is internal, so managed code outside this
			/// assembly cannot create a Companion and only gets wrappers around existing Java
			/// objects.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

		}
	}
}
