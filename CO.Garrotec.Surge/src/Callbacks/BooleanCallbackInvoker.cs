/*
 * Binds the Java callback interface BooleanCallback, whose one method response(Z)V carries a
 * single boolean. IBooleanCallbackInvoker forwards managed calls to a Java implementation through
 * _members. For a managed implementation, Java enters through n_Response_Z, whose delegate
 * GetResponse_ZHandler builds once and caches.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Callbacks {
	// Metadata.xml XPath interface reference: path="/api/package[@name='co.garrotec.surge.callbacks']/interface[@name='BooleanCallback']"
	[global::Android.Runtime.Register ("co/garrotec/surge/callbacks/BooleanCallback", DoNotGenerateAcw=true)]
	internal class IBooleanCallbackInvoker : global::Java.Lang.Object, IBooleanCallback {

		/// <summary>
		/// Java class handle of the callback interface, read from _members.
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
		/// Wraps an existing Java callback object; transfer decides whether the base owns the
		/// reference.
		/// </summary>
		public IBooleanCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_response_Response_Z_V;
#pragma warning disable 0169
		/// <summary>
		/// Builds the _JniMarshal_PPZ_V delegate on first use and caches it; the Register attribute
		/// on Response names this getter.
		/// </summary>
		static Delegate GetResponse_ZHandler ()
		{
			if (cb_response_Response_Z_V == null)
				cb_response_Response_Z_V = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_Response_Z);
			return cb_response_Response_Z_V;
		}

		/// <summary>
		/// The boolean arrives as a plain value, so there is no argument handle to wrap or release.
		/// Only native__this is looked up, with DoNotTransfer because Java still owns it.
		/// </summary>
		static void n_Response_Z (IntPtr jnienv, IntPtr native__this, bool result)
		{
			global::CO.Garrotec.Surge.Callbacks.IBooleanCallback __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Callbacks.IBooleanCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Response (result);
		}
#pragma warning restore 0169

		public unsafe void Response (bool result)
		{
			// One stack slot for the Z parameter. No local references are created, so nothing has
			// to be deleted afterwards.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (result);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("response.(Z)V", this, __args);
		}

		/// <summary>
		/// Shared class lookup used by the Java call in Response and by the threshold properties.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/callbacks/BooleanCallback", typeof (IBooleanCallbackInvoker));
	}

	[Register ("co/garrotec/surge/callbacks/BooleanCallback", "", "CO.Garrotec.Surge.Callbacks.IBooleanCallbackInvoker")]
	public interface IBooleanCallback : IJavaObject, IJavaPeerable {
		/// <summary>
		/// Connects response(Z)V to GetResponse_ZHandler on the invoker, so managed implementations
		/// can be called from Java.
		/// </summary>
		[Register ("response", "(Z)V", "GetResponse_ZHandler:CO.Garrotec.Surge.Callbacks.IBooleanCallbackInvoker, SurgeMauiAndroidBindings")]
		void Response (bool result);
	}
}
