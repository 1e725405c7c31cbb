/*
 * Binds a Java interface with one method, parseHeader(ByteBuffer, int), so calls can cross between
 * Java and .NET either way. The invoker class wraps a Java object that implements the interface,
 * and its ParseHeader sends .NET calls through JNI to the Java code. For the other direction, the
 * Register attribute on the interface method names GetParseHeader_Ljava_nio_ByteBuffer_IHandler,
 * which supplies a delegate to n_ParseHeader_Ljava_nio_ByteBuffer_I. That method finds the managed
 * object behind the Java reference and calls its ParseHeader. All JNI lookups go through the
 * static _members table, which is keyed on the Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Client {
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.garrotec.surge.client']/interface[@name='ExtendedHeader']"
	[global::Android.Runtime.Register ("co/garrotec/surge/client/ExtendedHeader", DoNotGenerateAcw=true)]
	internal partial class IExtendedHeaderInvoker : global::Java.Lang.Object, IExtendedHeader {

		/// <summary>
		/// Returns the same JNI class handle as ThresholdClass, read from the shared _members
		/// table.
		/// </summary>
		static IntPtr java_class_ref {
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
			// Tells the Java.Lang.Object base which Java class this binding maps to; ThresholdType
			// below gives the managed type that goes with it.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes over the JNI
		/// handle or leaves it with the caller.
		/// </summary>
		public IExtendedHeaderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_parseHeader_Ljava_nio_ByteBuffer_I_V;
#pragma warning disable 0169
		/// <summary>
		/// Builds the marshaling delegate on the first request only and returns the cached one on
		/// every later call.
		/// </summary>
		static Delegate GetParseHeader_Ljava_nio_ByteBuffer_IHandler ()
		{
			if (cb_parseHeader_Ljava_nio_ByteBuffer_I_V == null)
				cb_parseHeader_Ljava_nio_ByteBuffer_I_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_ParseHeader_Ljava_nio_ByteBuffer_I);
			return cb_parseHeader_Ljava_nio_ByteBuffer_I_V;
		}

		/// <summary>
		/// Forwards Java's parseHeader to the .NET implementation. The ByteBuffer wrapper shares
		/// the Java buffer rather than copying it, and length is passed on as given.
		/// </summary>
		static void n_ParseHeader_Ljava_nio_ByteBuffer_I (IntPtr jnienv, IntPtr native__this, IntPtr native_buffer, int length)
		{
			// DoNotTransfer leaves both incoming handles owned by the Java caller, so these
			// wrappers do not release them.
			global::CO.Garrotec.Surge.Client.IExtendedHeader __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.IExtendedHeader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Nio.ByteBuffer? buffer = global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (native_buffer, JniHandleOwnership.DoNotTransfer)!;
			__this.ParseHeader (buffer!, length);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes a null buffer to Java as a null handle; the KeepAlive after the call stops the
		/// buffer from being collected while Java reads it.
		/// </summary>
		public unsafe void ParseHeader (global::Java.Nio.ByteBuffer? buffer, int length)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((buffer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
			__args [1] = new JniArgumentValue (length);
			// Finds the Java method by its name and signature, where "(Ljava/nio/ByteBuffer;I)V"
			// means a ByteBuffer and an int go in and nothing comes back; it must match the Java
			// declaration exactly.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("parseHeader.(Ljava/nio/ByteBuffer;I)V", this, __args);
			GC.KeepAlive (buffer);
		}

		/// <summary>
		/// Built once from the Java class name and this invoker type, and shared by every member
		/// above.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/client/ExtendedHeader", typeof (IExtendedHeaderInvoker));
	}

	[Register ("co/garrotec/surge/client/ExtendedHeader", "", "CO.Garrotec.Surge.Client.IExtendedHeaderInvoker")]
	public interface IExtendedHeader : IJavaObject, IJavaPeerable {
		/// <summary>
		/// The connector string names the handler method and the assembly that holds it, so the
		/// runtime can route Java calls to a .NET implementation.
		/// </summary>
		[Register ("parseHeader", "(Ljava/nio/ByteBuffer;I)V", "GetParseHeader_Ljava_nio_ByteBuffer_IHandler:CO.Garrotec.Surge.Client.IExtendedHeaderInvoker, SurgeMauiAndroidBindings")]
		void ParseHeader (global::Java.Nio.ByteBuffer? buffer, int length);
	}
}
