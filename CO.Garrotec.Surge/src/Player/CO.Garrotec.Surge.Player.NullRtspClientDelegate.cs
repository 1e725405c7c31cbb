/*
 * Wraps a Java client-delegate class so that managed code can create one and call its five
 * methods. Construction makes a new Java object unless a handle is already attached. Each method
 * packs its arguments into a stack array and invokes the Java method with the matching name and
 * signature through the shared _members descriptor. Object arguments travel as raw handles, so
 * each method that takes a buffer keeps it alive for the length of the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Player {

	// Metadata.xml XPath class reference: path="/api/package[@name='co.garrotec.surge.player']/class[@name='NullRtspClientDelegate']"
	[Register ("co/garrotec/surge/player/NullRtspClientDelegate", DoNotGenerateAcw=true)]
	public sealed partial class NullRtspClientDelegate : global::Java.Lang.Object, global::CO.Garrotec.Surge.Client.IRtspClientDelegate {

		/// <summary>
		/// Raw JNI class handle, read from the shared _members descriptor.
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
		/// Wraps an existing Java reference, and transfer decides whether this wrapper owns it.
		/// </summary>
		internal NullRtspClientDelegate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One descriptor for the class, created at type initialisation, and used by the
		/// constructor and by every method call below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/player/NullRtspClientDelegate", typeof (NullRtspClientDelegate));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='co.garrotec.surge.player']/class[@name='NullRtspClientDelegate']/constructor[@name='NullRtspClientDelegate' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe NullRtspClientDelegate () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when one is already attached, for example during
			// activation started from Java.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Adopts the local reference from StartCreateInstance before FinishCreateInstance runs
			// the ()V constructor, which needs the handle already set.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/class[@name='NullRtspClientDelegate']/method[@name='clientDidTimeout' and count(parameter)=0]"
		[Register ("clientDidTimeout", "()V", "")]
		public unsafe void ClientDidTimeout ()
		{
			// A void signature with no arguments, so null stands in for the argument array.
			const string __id = "clientDidTimeout.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/class[@name='NullRtspClientDelegate']/method[@name='clientReceivedAudioFrame' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='int']]"
		[Register ("clientReceivedAudioFrame", "(Ljava/nio/ByteBuffer;I)V", "")]
		public unsafe void ClientReceivedAudioFrame (global::Java.Nio.ByteBuffer buffer, int length)
		{
			const string __id = "clientReceivedAudioFrame.(Ljava/nio/ByteBuffer;I)V";
			try {
				// Two slots, the buffer handle and then the length, in the order the Java
				// signature declares.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null buffer becomes a zero handle, which is a null Java reference. Length is
				// passed as given, with no check against the buffer here.
				__args [0] = new JniArgumentValue ((buffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
				__args [1] = new JniArgumentValue (length);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the buffer wrapper alive until the Java call returns, because only its raw
				// handle was placed in the argument array.
				GC.KeepAlive (buffer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/class[@name='NullRtspClientDelegate']/method[@name='clientReceivedExtendedHeader' and count(parameter)=2 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='int']]"
		[Register ("clientReceivedExtendedHeader", "(Ljava/nio/ByteBuffer;I)V", "")]
		public unsafe void ClientReceivedExtendedHeader (global::Java.Nio.ByteBuffer buffer, int length)
		{
			// The same shape as ClientReceivedAudioFrame, a buffer plus a length, but bound to the
			// Java method clientReceivedExtendedHeader.
			const string __id = "clientReceivedExtendedHeader.(Ljava/nio/ByteBuffer;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((buffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
				__args [1] = new JniArgumentValue (length);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// The same KeepAlive guard, so the extended-header buffer is not collected during
				// the call.
				GC.KeepAlive (buffer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/class[@name='NullRtspClientDelegate']/method[@name='clientReceivedFrame' and count(parameter)=5 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("clientReceivedFrame", "(Ljava/nio/ByteBuffer;IIII)V", "")]
		public unsafe void ClientReceivedFrame (global::Java.Nio.ByteBuffer frameBuffer, int width, int height, int presentationTime, int duration)
		{
			// The signature is a ByteBuffer followed by four ints and a void return. The ints must
			// be packed in the same order as the Java declaration.
			const string __id = "clientReceivedFrame.(Ljava/nio/ByteBuffer;IIII)V";
			try {
				// Five slots: the buffer handle, then width, height, presentationTime and
				// duration. Swapping any two ints would still compile but would pass wrong values
				// to Java.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((frameBuffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frameBuffer).Handle);
				__args [1] = new JniArgumentValue (width);
				__args [2] = new JniArgumentValue (height);
				__args [3] = new JniArgumentValue (presentationTime);
				__args [4] = new JniArgumentValue (duration);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Guards frameBuffer in the same way as the other buffer methods, until the Java
				// call has returned.
				GC.KeepAlive (frameBuffer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='co.garrotec.surge.player']/class[@name='NullRtspClientDelegate']/method[@name='clientUdpConnectionDidTimeout' and count(parameter)=0]"
		[Register ("clientUdpConnectionDidTimeout", "()V", "")]
		public unsafe void ClientUdpConnectionDidTimeout ()
		{
			// Dispatches clientUdpConnectionDidTimeout with no arguments through the shared
			// descriptor.
			const string __id = "clientUdpConnectionDidTimeout.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

	}
}
