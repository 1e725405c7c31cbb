/*
 * Connects the Java callback interface co.garrotec.surge.callbacks.PlayerCallback to .NET so that
 * an RtspErrorCode can be passed across JNI in either direction. IPlayerCallback is the managed
 * contract. IPlayerCallbackInvoker wraps a Java object that implements it, so a managed call to
 * Response is forwarded to the Java method. For calls coming from Java, the Register attribute
 * names a handler method that returns a cached delegate. That delegate runs n_Response_..., which
 * finds the managed peer and passes the error code to its Response. Each invoker holds a global
 * class reference from construction until Dispose.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using CO.Garrotec.Surge.Player;

namespace CO.Garrotec.Surge.Callbacks {
	[Register ("co/garrotec/surge/callbacks/PlayerCallback", "", "CO.Garrotec.Surge.Callbacks.IPlayerCallbackInvoker")]
	public interface IPlayerCallback : IJavaObject, IJavaPeerable {
		/// <summary>
		/// The third Register argument names the handler method, its type and its assembly, which
		/// the runtime uses to connect Java calls of response to managed code.
		/// </summary>
		[Register ("response", "(Lco/garrotec/surge/player/RtspErrorCode;)V", "GetResponse_Lco_garrotec_surge_player_RtspErrorCode_Handler:CO.Garrotec.Surge.Callbacks.IPlayerCallbackInvoker, SurgeXamarinAndroidBindings")]
		void Response (RtspErrorCode var0);
	}

	/// <summary>
	/// DoNotGenerateAcw means this class produces no Java type of its own; it only wraps existing
	/// Java objects that implement the interface.
	/// </summary>
	[Register ("co/garrotec/surge/callbacks/PlayerCallback", DoNotGenerateAcw = true)]
	internal class IPlayerCallbackInvoker : Java.Lang.Object, IPlayerCallback {
		/// <summary>
		/// Shared by every invoker; it supplies the interface class handle used by Validate and the
		/// peer type reported by ThresholdType.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/callbacks/PlayerCallback", typeof (IPlayerCallbackInvoker));

		/// <summary>
		/// Filled on the first handler lookup and then returned for every later lookup.
		/// </summary>
		static Delegate cb_response_Lco_garrotec_surge_player_RtspErrorCode_;

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not to the interface; the
		/// method ID for response is resolved against it.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Stays zero until the first Response call resolves it; later calls reuse it.
		/// </summary>
		IntPtr id_response_Lco_garrotec_surge_player_RtspErrorCode_;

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

		public static IPlayerCallback GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return Java.Lang.Object.GetObject<IPlayerCallback> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base constructor call, before any wrapper takes the handle, so an object
		/// that does not implement the interface is rejected with InvalidCastException.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
					JNIEnv.GetClassNameFromInstance (handle), "co.garrotec.surge.callbacks.PlayerCallback"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Resetting class_ref to zero afterwards means a repeated Dispose skips the delete
			// instead of freeing the same global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPlayerCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it outlives the current JNI
			// frame, and the local one is freed at once.
			IntPtr localRef = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (localRef);
			JNIEnv.DeleteLocalRef (localRef);
		}

		static Delegate GetResponse_Lco_garrotec_surge_player_RtspErrorCode_Handler ()
		{
			if (cb_response_Lco_garrotec_surge_player_RtspErrorCode_ == null)
				cb_response_Lco_garrotec_surge_player_RtspErrorCode_ = JNINativeWrapper.CreateDelegate ((Delegate) new _JniMarshal_PPL_V (n_Response_Lco_garrotec_surge_player_RtspErrorCode_));
			return cb_response_Lco_garrotec_surge_player_RtspErrorCode_;
		}

		/// <summary>
		/// Java reaches this method through the registered delegate; native__this is the calling
		/// Java object and native_p0 is the RtspErrorCode argument.
		/// </summary>
		static void n_Response_Lco_garrotec_surge_player_RtspErrorCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer is used because these references belong to the Java caller's frame and
			// must not be freed here.
			var callback = Java.Lang.Object.GetObject<IPlayerCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var errorCode = Java.Lang.Object.GetObject<RtspErrorCode> (native_p0, JniHandleOwnership.DoNotTransfer);
			callback.Response (errorCode);
		}

		public unsafe void Response (RtspErrorCode var0)
		{
			if (id_response_Lco_garrotec_surge_player_RtspErrorCode_ == IntPtr.Zero)
				id_response_Lco_garrotec_surge_player_RtspErrorCode_ = JNIEnv.GetMethodID (class_ref, "response", "(Lco/garrotec/surge/player/RtspErrorCode;)V");
			JValue* args = stackalloc JValue [1];
			// A null error code is passed to Java as a null reference, so no handle is read from a
			// null wrapper.
			args [0] = new JValue (var0 == null ? IntPtr.Zero : ((Java.Lang.Object) var0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_response_Lco_garrotec_surge_player_RtspErrorCode_, args);
		}
	}
}
