/*
 * Exposes a Java callback that receives one boolean to C#, as the IBooleanCallback interface and
 * an invoker class that wraps a Java object implementing it. When C# calls Response, the invoker
 * looks up the Java method id on first use and then calls the Java method through JNI. When Java
 * calls response on a managed implementation, the delegate from GetResponse_ZHandler routes the
 * call through n_Response_Z to the managed object. Each invoker holds a global reference to its
 * instance's Java class, which Dispose releases.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Callbacks {
	[Register ("co/garrotec/surge/callbacks/BooleanCallback", "", "CO.Garrotec.Surge.Callbacks.IBooleanCallbackInvoker")]
	public interface IBooleanCallback : IJavaObject, IJavaPeerable {
		[Register ("response", "(Z)V", "GetResponse_ZHandler:CO.Garrotec.Surge.Callbacks.IBooleanCallbackInvoker, SurgeXamarinAndroidBindings")]
		void Response (bool result);
	}

	[Register ("co/garrotec/surge/callbacks/BooleanCallback", DoNotGenerateAcw = true)]
	internal class IBooleanCallbackInvoker : Java.Lang.Object, IBooleanCallback {
		static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/callbacks/BooleanCallback", typeof (IBooleanCallbackInvoker));

		static Delegate cb_response_Z;

		IntPtr class_ref;
		IntPtr id_response_Z;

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

		public static IBooleanCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBooleanCallback> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// This check runs in the base-constructor argument, so a handle of the wrong Java type
			// throws before the wrapper takes it over.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'co.garrotec.surge.callbacks.BooleanCallback'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// The reference is zeroed after deletion, so a second Dispose does not delete it
			// again.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBooleanCallbackInvoker (IntPtr handle, JniHandleOwnership transfer)
			: base (Validate (handle), transfer)
		{
			// The local class reference is only valid in the current JNI frame, so it is promoted
			// to a global reference and the local one is freed.
			IntPtr localClass = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (localClass);
			JNIEnv.DeleteLocalRef (localClass);
		}

		static Delegate GetResponse_ZHandler ()
		{
			// The delegate is created on the first request and reused after that.
			if (cb_response_Z == null)
				cb_response_Z = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_V (n_Response_Z));
			return cb_response_Z;
		}

		static void n_Response_Z (IntPtr jnienv, IntPtr native__this, bool result)
		{
			// DoNotTransfer leaves ownership of the incoming handle with the Java caller.
			var callback = global::Java.Lang.Object.GetObject<IBooleanCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			callback.Response (result);
		}

		public unsafe void Response (bool result)
		{
			// The id is resolved against this instance's class on the first call and cached for
			// later calls.
			if (id_response_Z == IntPtr.Zero)
				id_response_Z = JNIEnv.GetMethodID (class_ref, "response", "(Z)V");
			JValue* arguments = stackalloc JValue [1];
			arguments [0] = new JValue (result);
			JNIEnv.CallVoidMethod (Handle, id_response_Z, arguments);
		}
	}
}
