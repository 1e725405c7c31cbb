/*
 * Connects the Java interface SurgeAuthenticator with .NET in both directions through JNI. When
 * managed code holds a Java implementation, it calls ISurgeAuthenticatorInvoker. The invoker turns
 * the two strings into Java local references, calls the abstract Java method by name and signature
 * through _members, and converts the result back. When Java holds a managed implementation, it
 * enters through the static n_ methods. The runtime reaches them through the handler getters named
 * in the interface's Register attributes. Those methods wrap the raw handles, call the managed
 * method and return its result as a new Java reference.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace CO.Garrotec.Surge.Authentication {

	// Metadata.xml XPath interface reference: path="/api/package[@name='co.garrotec.surge.authentication']/interface[@name='SurgeAuthenticator']"
	[global::Android.Runtime.Register ("co/garrotec/surge/authentication/SurgeAuthenticator", DoNotGenerateAcw=true)]
	internal class ISurgeAuthenticatorInvoker : global::Java.Lang.Object, ISurgeAuthenticator {

		/// <summary>
		/// Handle of the Java interface class, taken from the peer type that _members holds.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports _members to the Java.Lang.Object base, so every invocation on this peer resolves
		/// methods against the SurgeAuthenticator class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both come from _members, so they always name the same
		/// Java class and managed type that the registration string names.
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
		/// Wraps an existing Java object; transfer says who owns the incoming reference and whether
		/// the base should take it over.
		/// </summary>
		public ISurgeAuthenticatorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Cached marshaling delegate for Java-to-managed calls of
		/// firstBytesOnTheWireAuthentication; a static field keeps it reachable while native code
		/// may call it.
		/// </summary>
		static Delegate? cb_firstBytesOnTheWireAuthentication_FirstBytesOnTheWireAuthentication_Ljava_lang_String_Ljava_lang_String__arrayB;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the interface method names this getter, and the runtime calls
		/// it when it registers native methods for a managed implementation. The first call builds
		/// the delegate with JNINativeWrapper.CreateDelegate, and later calls return the cached
		/// one.
		/// </summary>
		static Delegate GetFirstBytesOnTheWireAuthentication_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_firstBytesOnTheWireAuthentication_FirstBytesOnTheWireAuthentication_Ljava_lang_String_Ljava_lang_String__arrayB == null)
				cb_firstBytesOnTheWireAuthentication_FirstBytesOnTheWireAuthentication_Ljava_lang_String_Ljava_lang_String__arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_FirstBytesOnTheWireAuthentication_Ljava_lang_String_Ljava_lang_String_);
			return cb_firstBytesOnTheWireAuthentication_FirstBytesOnTheWireAuthentication_Ljava_lang_String_Ljava_lang_String__arrayB;
		}

		/// <summary>
		/// Entry from Java. The two string handles still belong to the Java caller, so
		/// DoNotTransfer leaves them unreleased. The null-forgiving operators only silence warnings
		/// and check nothing at run time.
		/// </summary>
		static IntPtr n_FirstBytesOnTheWireAuthentication_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_username, IntPtr native_password)
		{
			global::CO.Garrotec.Surge.Authentication.ISurgeAuthenticator __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Authentication.ISurgeAuthenticator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? username = Android.Runtime.JNIEnv.GetString (native_username, JniHandleOwnership.DoNotTransfer);
			string? password = Android.Runtime.JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer);
			// Turns the managed byte[] into a new Java byte array reference, which is what the
			// native method hands back to Java.
			return JNIEnv.NewArray (__this.FirstBytesOnTheWireAuthentication (username!, password!));
		}
#pragma warning restore 0169

		/// <summary>
		/// Managed-to-Java call. Arguments go in signature order, username then password, to match
		/// (Ljava/lang/String;Ljava/lang/String;)[B, and the Java byte[] result comes back as a
		/// managed byte[] or null.
		/// </summary>
		public unsafe byte[]? FirstBytesOnTheWireAuthentication (string? username, string? password)
		{
			// Each NewString creates a local reference. The finally block deletes both, even when
			// the Java method throws, so repeated calls do not fill the local reference table.
			IntPtr native_username = JNIEnv.NewString (username);
			IntPtr native_password = JNIEnv.NewString (password);
			try {
				// One stack slot per Java parameter; the count must equal the number of parameters
				// in the signature string below.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_username);
				__args [1] = new JniArgumentValue (native_password);
				// Calls through the abstract Java method, so the Java object's own implementation
				// runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("firstBytesOnTheWireAuthentication.(Ljava/lang/String;Ljava/lang/String;)[B", this, __args);
				// TransferLocalRef gives GetArray ownership of the returned array reference, and
				// it releases the reference after building the managed array.
				return (byte[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				JNIEnv.DeleteLocalRef (native_username);
				JNIEnv.DeleteLocalRef (native_password);
			}
		}

		static Delegate? cb_generateAuthHeadersFor_GenerateAuthHeadersFor_Ljava_lang_String_Ljava_lang_String__Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetGenerateAuthHeadersFor_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_generateAuthHeadersFor_GenerateAuthHeadersFor_Ljava_lang_String_Ljava_lang_String__Ljava_util_List_ == null)
				cb_generateAuthHeadersFor_GenerateAuthHeadersFor_Ljava_lang_String_Ljava_lang_String__Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GenerateAuthHeadersFor_Ljava_lang_String_Ljava_lang_String_);
			return cb_generateAuthHeadersFor_GenerateAuthHeadersFor_Ljava_lang_String_Ljava_lang_String__Ljava_util_List_;
		}

		/// <summary>
		/// Java-to-managed entry for generateAuthHeadersFor. It passes username and password on
		/// without the ! operator, and JavaList.ToLocalJniHandle turns the returned
		/// IList&lt;string&gt; into a new local Java List reference.
		/// </summary>
		static IntPtr n_GenerateAuthHeadersFor_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_username, IntPtr native_password)
		{
			global::CO.Garrotec.Surge.Authentication.ISurgeAuthenticator __this = global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Authentication.ISurgeAuthenticator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? username = Android.Runtime.JNIEnv.GetString (native_username, JniHandleOwnership.DoNotTransfer);
			string? password = Android.Runtime.JNIEnv.GetString (native_password, JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.GenerateAuthHeadersFor (username, password));
		}
#pragma warning restore 0169

		/// <summary>
		/// Handles arguments the same way as FirstBytesOnTheWireAuthentication.
		/// JavaList&lt;string&gt;.FromJniHandle wraps the Java List result and takes over its local
		/// reference.
		/// </summary>
		public unsafe global::System.Collections.Generic.IList<string?>? GenerateAuthHeadersFor (string? username, string? password)
		{
			IntPtr native_username = JNIEnv.NewString (username);
			IntPtr native_password = JNIEnv.NewString (password);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_username);
				__args [1] = new JniArgumentValue (native_password);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("generateAuthHeadersFor.(Ljava/lang/String;Ljava/lang/String;)Ljava/util/List;", this, __args);
				return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_username);
				JNIEnv.DeleteLocalRef (native_password);
			}
		}

		/// <summary>
		/// Binds the Java interface name to this invoker type. Every InvokeAbstract call and the
		/// threshold properties above resolve through it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/authentication/SurgeAuthenticator", typeof (ISurgeAuthenticatorInvoker));
	}

	/// <summary>
	/// The third Register argument names the invoker type that wraps Java objects handed to managed
	/// code as ISurgeAuthenticator.
	/// </summary>
	[Register ("co/garrotec/surge/authentication/SurgeAuthenticator", "", "CO.Garrotec.Surge.Authentication.ISurgeAuthenticatorInvoker")]
	public interface ISurgeAuthenticator : IJavaObject, IJavaPeerable {
		/// <summary>
		/// The connector string has the form handler getter, colon, type, comma, assembly; renaming
		/// the getter or the invoker breaks registration of managed implementations.
		/// </summary>
		[Register ("firstBytesOnTheWireAuthentication", "(Ljava/lang/String;Ljava/lang/String;)[B", "GetFirstBytesOnTheWireAuthentication_Ljava_lang_String_Ljava_lang_String_Handler:CO.Garrotec.Surge.Authentication.ISurgeAuthenticatorInvoker, SurgeMauiAndroidBindings")]
		byte[]? FirstBytesOnTheWireAuthentication (string? username, string? password);

		/// <summary>
		/// Same connector pattern; the Java signature's Ljava/util/List; return maps to
		/// IList&lt;string?&gt; through JavaList.
		/// </summary>
		[Register ("generateAuthHeadersFor", "(Ljava/lang/String;Ljava/lang/String;)Ljava/util/List;", "GetGenerateAuthHeadersFor_Ljava_lang_String_Ljava_lang_String_Handler:CO.Garrotec.Surge.Authentication.ISurgeAuthenticatorInvoker, SurgeMauiAndroidBindings")]
		global::System.Collections.Generic.IList<string?>? GenerateAuthHeadersFor (string? username, string? password);
	}
}
