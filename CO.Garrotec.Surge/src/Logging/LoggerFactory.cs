/*
 * Binds a Java singleton that hands out Logger instances, either for a Java class or for a string
 * tag. There is no public constructor: the shared object is read from the Java static INSTANCE
 * field through the Instance property, and GetLogger is then called on it. Each lookup crosses JNI
 * on every call and wraps the returned Java reference in a managed Logger, or returns null when
 * Java returns null.
 */
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System;

namespace CO.Garrotec.Surge.Logging
{
	/// <summary>
	/// A class that provides easy access to logging functionality.
	/// </summary>
	[global::Android.Runtime.Register ("co/garrotec/surge/logging/LoggerFactory", DoNotGenerateAcw = true)]
	public sealed class LoggerFactory : global::Java.Lang.Object
	{
		/// <summary>
		/// Internal JNI handle of the bound factory class, read from _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base class share the static member cache used by Instance and GetLogger.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")] [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class reported to the Java.Lang.Object base for this binding.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")] [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type reported alongside ThresholdClass, from the same cache.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")] [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The only constructor; managed code gets the factory through Instance, which wraps the
		/// Java singleton with it.
		/// </summary>
		internal LoggerFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// Caches the Java class plus the INSTANCE field and getLogger method IDs named by the keys
		/// below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("co/garrotec/surge/logging/LoggerFactory", typeof (LoggerFactory));

		// Metadata.xml XPath field reference: path="/package[@name='co.garrotec.surge.logging']/class[@name='LoggerFactory']/field[@name='INSTANCE']"
		[Register ("INSTANCE")]
		public static global::CO.Garrotec.Surge.Logging.LoggerFactory Instance {
			get {
				// The key joins the field name and its JNI type, so it must match the Java field
				// exactly.
				const string __id = "INSTANCE.Lco/garrotec/surge/logging/LoggerFactory;";
				// Reads the static field on every access; the value is not cached on the managed
				// side.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Wraps the field's local reference and takes ownership of it; the ! only silences
				// nullability analysis.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Logging.LoggerFactory> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='co.garrotec.surge.logging']/class[@name='LoggerFactory']/method[@name='getLogger' and count(parameter)=1 and parameter[1][@type='java.lang.Class']]"
		[Register ("getLogger", "(Ljava/lang/Class;)Lco/garrotec/surge/logging/Logger;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1819:Properties should not return arrays", Justification = "Managed array represents Java array.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")] [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")]
		public unsafe global::CO.Garrotec.Surge.Logging.Logger? GetLogger (global::Java.Lang.Class? className)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sends the Class handle, or a Java null when className is null.
				__args [0] = new JniArgumentValue (className == null ? IntPtr.Zero : ((global::Java.Lang.Object) className).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLogger.(Ljava/lang/Class;)Lco/garrotec/surge/logging/Logger;", this, __args);
				// Unlike Instance there is no ! here: a null Java result comes back as a null
				// Logger.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Logging.Logger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Class wrapper reachable until getLogger returns.
				global::System.GC.KeepAlive (className);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='co.garrotec.surge.logging']/class[@name='LoggerFactory']/method[@name='getLogger' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getLogger", "(Ljava/lang/String;)Lco/garrotec/surge/logging/Logger;", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1819:Properties should not return arrays", Justification = "Managed array represents Java array.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")] [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "RS0060:Remove unused parameter", Justification = "https://github.com/xamarin/xamarin-android/issues/8343")]
		public unsafe global::CO.Garrotec.Surge.Logging.Logger? GetLogger (string? tag)
		{
			// The tag becomes a Java string only for this call; its local reference is deleted in
			// finally even if getLogger throws.
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tag);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getLogger.(Ljava/lang/String;)Lco/garrotec/surge/logging/Logger;", this, __args);
				// Wraps the returned logger and takes over its local reference, giving null when
				// the Java method returns null.
				return global::Java.Lang.Object.GetObject<global::CO.Garrotec.Surge.Logging.Logger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}
	}
}
