/*
 * Wraps a Java co.garrotec.surge.callbacks.ResponseCallback so managed code can invoke its
 * response method, and routes Java calls on a managed IResponseCallback into Response. The
 * constructor type-checks the handle and holds a global reference to the object's class, which
 * serves the cached method ID and is released in Dispose.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Callbacks
{
	[Register ("co/garrotec/surge/callbacks/ResponseCallback", DoNotGenerateAcw = true)]
	internal class IResponseCallbackInvoker : Java.Lang.Object, IResponseCallback
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/callbacks/ResponseCallback", typeof (IResponseCallbackInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static IResponseCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return GetObject<IResponseCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Throws InvalidCastException naming the object's real Java class when it does not
			// implement ResponseCallback.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'co.garrotec.surge.callbacks.ResponseCallback'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IResponseCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_response_Lco_garrotec_surge_client_Response_;

		static Delegate GetResponse_Lco_garrotec_surge_client_Response_Handler ()
		{
			if (cb_response_Lco_garrotec_surge_client_Response_ == null)
				cb_response_Lco_garrotec_surge_client_Response_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_Response_Lco_garrotec_surge_client_Response_));
			return cb_response_Lco_garrotec_surge_client_Response_;
		}

		static void n_Response_Lco_garrotec_surge_client_Response_ (IntPtr jnienv, IntPtr native__this, IntPtr native_response)
		{
			// Called from Java. Both the callback and the response are borrowed handles, so
			// neither is released here. GetObject finds or creates the managed Response peer for
			// native_response.
			var __this = GetObject<IResponseCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var response = GetObject<CO.Garrotec.Surge.Client.Response> (native_response, JniHandleOwnership.DoNotTransfer);
			__this.Response (response);
		}

		IntPtr id_response_Lco_garrotec_surge_client_Response_;

		public unsafe void Response (CO.Garrotec.Surge.Client.Response response)
		{
			// The ID for response(Response)V is resolved once against this object's class and kept
			// in the instance field.
			if (id_response_Lco_garrotec_surge_client_Response_ == IntPtr.Zero)
				id_response_Lco_garrotec_surge_client_Response_ = JNIEnv.GetMethodID (class_ref, "response", "(Lco/garrotec/surge/client/Response;)V");
			JValue* __args = stackalloc JValue [1];
			// A null response reaches Java as a null reference. Otherwise the Response's existing
			// handle is passed, so no local reference is created and none needs freeing.
			__args [0] = new JValue ((response == null) ? IntPtr.Zero : response.Handle);
			JNIEnv.CallVoidMethod (Handle, id_response_Lco_garrotec_surge_client_Response_, __args);
		}
	}
}
