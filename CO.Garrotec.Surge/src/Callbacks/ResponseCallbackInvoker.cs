/*
 * Binds the Java callback interface ResponseCallback, whose one method passes a Response object.
 * Managed callers go through IResponseCallbackInvoker.Response, which hands the Response peer's
 * existing handle to the Java implementation. Java callers reach a managed implementation through
 * the cached delegate from the handler getter and the n_ entry. That entry wraps both the receiver
 * and the argument without taking ownership of either.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Callbacks {
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.garrotec.surge.callbacks']/interface[@name='ResponseCallback']"
	[global::Android.Runtime.Register ("co/garrotec/surge/callbacks/ResponseCallback", DoNotGenerateAcw=true)]
	internal class IResponseCallbackInvoker : global::Java.Lang.Object, IResponseCallback {

		/// <summary>
		/// Java class handle of ResponseCallback, taken from _members.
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java callback object under the ownership rule given by transfer.
		/// </summary>
		public IResponseCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_response_Response_Lco_garrotec_surge_client_Response__V;
#pragma warning disable 0169
		/// <summary>
		/// Caches a _JniMarshal_PPL_V delegate: receiver plus one object handle, returning void.
		/// </summary>
		static Delegate GetResponse_Lco_garrotec_surge_client_Response_Handler ()
		{
			if (cb_response_Response_Lco_garrotec_surge_client_Response__V == null)
				cb_response_Response_Lco_garrotec_surge_client_Response__V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Response_Lco_garrotec_surge_client_Response_);
			return cb_response_Response_Lco_garrotec_surge_client_Response__V;
		}

		/// <summary>
		/// GetObject with DoNotTransfer finds or creates a managed peer for the Java Response
		/// without releasing the caller's reference; the ! adds no run-time null check.
		/// </summary>
		static void n_Response_Lco_garrotec_surge_client_Response_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			global::CO.Garrotec.Surge.Callbacks.IResponseCallback __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Callbacks.IResponseCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::CO.Garrotec.Surge.Client.Response? response = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Client.Response> (native_response, JniHandleOwnership.DoNotTransfer)!;
			__this.Response (response);
		}
#pragma warning restore 0169

		/// <summary>
		/// A null response is sent as IntPtr.Zero, which Java sees as null. Otherwise the peer's
		/// own handle is passed, so no new reference is created or deleted.
		/// </summary>
		public unsafe void Response (global::CO.Garrotec.Surge.Client.Response? response)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (response == null ? IntPtr.Zero : ((global::Java.Lang.Object) response).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("response.(Lco/garrotec/surge/client/Response;)V", this, __args);
			} finally {
				// Inside finally, so the managed peer, and with it the handle passed to Java,
				// stays alive until the Java call has returned or thrown.
				GC.KeepAlive (response);
			}
		}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/callbacks/ResponseCallback", typeof (IResponseCallbackInvoker));
	}

	[Register ("co/garrotec/surge/callbacks/ResponseCallback", "", "CO.Garrotec.Surge.Callbacks.IResponseCallbackInvoker")]
	public interface IResponseCallback : IJavaObject, IJavaPeerable {
		/// <summary>
		/// Maps the Java method response with a Response argument to the handler getter above.
		/// </summary>
		[Register ("response", "(Lco/garrotec/surge/client/Response;)V", "GetResponse_Lco_garrotec_surge_client_Response_Handler:CO.Garrotec.Surge.Callbacks.IResponseCallbackInvoker, SurgeMauiAndroidBindings")]
		void Response (global::CO.Garrotec.Surge.Client.Response? response);
	}
}
