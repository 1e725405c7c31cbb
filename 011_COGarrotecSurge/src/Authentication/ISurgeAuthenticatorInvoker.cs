/*
 * Lets managed code call a Java co.garrotec.surge.authentication.SurgeAuthenticator through JNI,
 * and lets Java call into a managed ISurgeAuthenticator. The constructor checks the handle's type
 * and keeps the object's runtime class as a global reference. Each outbound method uses that class
 * to look up its method ID on first call and caches it. The method then converts username and
 * password to Java strings, makes the call, converts the returned array or list to managed form
 * and frees the strings. The static n_ methods handle the reverse direction and are reached
 * through cached delegates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Authentication
{
	[Register ("co/garrotec/surge/authentication/SurgeAuthenticator", DoNotGenerateAcw = true)]
	internal class ISurgeAuthenticatorInvoker : Java.Lang.Object, ISurgeAuthenticator
	{
		/// <summary>
		/// Resolves the Java type by its JNI name once per process; java_class_ref reads the class
		/// handle from it, so Validate checks against the interface rather than a concrete class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/authentication/SurgeAuthenticator", typeof (ISurgeAuthenticatorInvoker));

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

		/// <summary>
		/// Global reference to the wrapped object's actual class. It is set in the constructor and
		/// released only in Dispose, and every method-ID lookup in this instance depends on it.
		/// </summary>
		IntPtr class_ref;

		public static ISurgeAuthenticator GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return GetObject<ISurgeAuthenticator> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Because Validate runs as the base-constructor argument, a handle whose object does
			// not implement the interface throws InvalidCastException before the base constructor
			// runs.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'co.garrotec.surge.authentication.SurgeAuthenticator'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after the delete keeps a second Dispose from freeing the same global
			// reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ISurgeAuthenticatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which is valid only in the current JNI
			// frame, so it is promoted to a global one and the local copy is freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_firstBytesOnTheWireAuthentication_Ljava_lang_String_Ljava_lang_String_;

		static Delegate GetFirstBytesOnTheWireAuthentication_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_firstBytesOnTheWireAuthentication_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_firstBytesOnTheWireAuthentication_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_FirstBytesOnTheWireAuthentication_Ljava_lang_String_Ljava_lang_String_));
			return cb_firstBytesOnTheWireAuthentication_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_FirstBytesOnTheWireAuthentication_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_username, IntPtr native_password)
		{
			// Java-to-managed entry point. All incoming handles are borrowed (DoNotTransfer), so
			// none are released here; the result becomes a new Java byte array whose local
			// reference goes back to the caller.
			var __this = GetObject<ISurgeAuthenticator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string username = JNIEnv.GetString (native_username, JniHandleOwnership.DoNotTransfer);
			string password = JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewArray (__this.FirstBytesOnTheWireAuthentication (username, password));
		}

		IntPtr id_firstBytesOnTheWireAuthentication_Ljava_lang_String_Ljava_lang_String_;

		public unsafe byte[] FirstBytesOnTheWireAuthentication (string username, string password)
		{
			// Looked up once per instance against class_ref; the signature takes two Strings and
			// returns byte[].
			if (id_firstBytesOnTheWireAuthentication_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_firstBytesOnTheWireAuthentication_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "firstBytesOnTheWireAuthentication", "(Ljava/lang/String;Ljava/lang/String;)[B");
			IntPtr native_username = JNIEnv.NewString (username);
			IntPtr native_password = JNIEnv.NewString (password);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_username);
			__args [1] = new JValue (native_password);
			// TransferLocalRef lets GetArray release the returned local reference after converting
			// it to a managed byte array. The argument strings are deleted only after the call
			// because Java still reads them during it.
			var __ret = (byte[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_firstBytesOnTheWireAuthentication_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef, typeof (byte));
			JNIEnv.DeleteLocalRef (native_username);
			JNIEnv.DeleteLocalRef (native_password);
			return __ret;
		}

		static Delegate cb_generateAuthHeadersFor_Ljava_lang_String_Ljava_lang_String_;

		static Delegate GetGenerateAuthHeadersFor_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_generateAuthHeadersFor_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_generateAuthHeadersFor_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLL_L (n_GenerateAuthHeadersFor_Ljava_lang_String_Ljava_lang_String_));
			return cb_generateAuthHeadersFor_Ljava_lang_String_Ljava_lang_String_;
		}

		static IntPtr n_GenerateAuthHeadersFor_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_username, IntPtr native_password)
		{
			var __this = GetObject<ISurgeAuthenticator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string username = JNIEnv.GetString (native_username, JniHandleOwnership.DoNotTransfer);
			string password = JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list to a Java list and hands its local handle to the Java
			// caller.
			return JavaList<string>.ToLocalJniHandle (__this.GenerateAuthHeadersFor (username, password));
		}

		IntPtr id_generateAuthHeadersFor_Ljava_lang_String_Ljava_lang_String_;

		public unsafe IList<string> GenerateAuthHeadersFor (string username, string password)
		{
			if (id_generateAuthHeadersFor_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_generateAuthHeadersFor_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "generateAuthHeadersFor", "(Ljava/lang/String;Ljava/lang/String;)Ljava/util/List;");
			IntPtr native_username = JNIEnv.NewString (username);
			IntPtr native_password = JNIEnv.NewString (password);
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (native_username);
			__args [1] = new JValue (native_password);
			// JavaList<string>.FromJniHandle takes over the returned local reference of the
			// java.util.List and exposes it as IList<string>.
			IList<string> __ret = JavaList<string>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_generateAuthHeadersFor_Ljava_lang_String_Ljava_lang_String_, __args), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_username);
			JNIEnv.DeleteLocalRef (native_password);
			return __ret;
		}
	}
}
